/*
 * Typed list of read access results used as the acknowledgement's only field: TypeASN1 passes
 * BACnet_ReadAccessResult to the SequenceOf base as the element type, and GetBACnetElement casts
 * the element at a given index to that type.
 */
namespace BACnetDataModel {
	public class BACnet_ReadPropertyMultipleAckListOfReadAccessResults : SequenceOf	{
		public static readonly BACnet_ReadPropertyMultipleAckListOfReadAccessResults.TypeASN1 AsnType = new BACnet_ReadPropertyMultipleAckListOfReadAccessResults.TypeASN1("ReadPropertyMultiple-ACK.listOfReadAccessResults");

		public BACnet_ReadPropertyMultipleAckListOfReadAccessResults(): this(AsnType)
		{
		}
		protected BACnet_ReadPropertyMultipleAckListOfReadAccessResults(BACnet_ReadPropertyMultipleAckListOfReadAccessResults.TypeASN1 aTypeASN1) : base(aTypeASN1)
		{
		}
		public BACnet_ReadAccessResult GetBACnetElement(uint aIndex) {
			return (BACnet_ReadAccessResult)GetIndexValue(aIndex);
		}
		public class TypeASN1 : SequenceOf.TypeASN1	{
			public TypeASN1(string aClassName) : base(aClassName, BACnet_ReadAccessResult.AsnType, null) {
			}
			public override ObjectASN1 NewObjectASN1() {
				return new BACnet_ReadPropertyMultipleAckListOfReadAccessResults(this);
			}
		}
	}
}
