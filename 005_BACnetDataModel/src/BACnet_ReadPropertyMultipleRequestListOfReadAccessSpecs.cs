/*
 * Typed list of read access specifications forming the request's only field. TypeASN1 gives the
 * SequenceOf base BACnet_ReadAccessSpecification as the element type. GetBACnetElement returns the
 * element at an index cast to that type, so callers walk the list without casting themselves.
 */
namespace BACnetDataModel {
	public class BACnet_ReadPropertyMultipleRequestListOfReadAccessSpecs : SequenceOf	{
		public static readonly BACnet_ReadPropertyMultipleRequestListOfReadAccessSpecs.TypeASN1 AsnType = new BACnet_ReadPropertyMultipleRequestListOfReadAccessSpecs.TypeASN1("ReadPropertyMultiple-Request.listOfReadAccessSpecs");

		public BACnet_ReadPropertyMultipleRequestListOfReadAccessSpecs(): this(AsnType)
		{
		}
		protected BACnet_ReadPropertyMultipleRequestListOfReadAccessSpecs(BACnet_ReadPropertyMultipleRequestListOfReadAccessSpecs.TypeASN1 aTypeASN1) : base(aTypeASN1)
		{
		}
		public BACnet_ReadAccessSpecification GetBACnetElement(uint aIndex) {
			return (BACnet_ReadAccessSpecification)GetIndexValue(aIndex);
		}
		public class TypeASN1 : SequenceOf.TypeASN1	{
			public TypeASN1(string aClassName) : base(aClassName, BACnet_ReadAccessSpecification.AsnType, null) {
			}
			public override ObjectASN1 NewObjectASN1() {
				return new BACnet_ReadPropertyMultipleRequestListOfReadAccessSpecs(this);
			}
		}
	}
}
