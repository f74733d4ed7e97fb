/*
 * Models the ReadPropertyMultiple acknowledgement as a sequence with one field, the list of read
 * access results, reached at position 0 through typed get and set accessors. The setter writes
 * into the existing list object with SetValue rather than replacing it. TypeASN1 registers the
 * field with a null tag, matching the missing BACnetTag attribute on the property.
 */
using System;
using System.ComponentModel;

namespace BACnetDataModel {
	public class BACnet_ReadPropertyMultipleAck : Sequence	{
		public static readonly BACnet_ReadPropertyMultipleAck.TypeASN1 AsnType = new BACnet_ReadPropertyMultipleAck.TypeASN1("ReadPropertyMultiple-ACK");


		public BACnet_ReadPropertyMultipleAck(): this(AsnType)
		{
		}
		protected BACnet_ReadPropertyMultipleAck(BACnet_ReadPropertyMultipleAck.TypeASN1 aTypeASN1) : base(aTypeASN1)
		{
		}
		#region BACnet properties
		[BACnetLabel("listOfReadAccessResults")]
		[PropertyOrder(0)]
		[Description("BACnet Type = BACnet_ReadPropertyMultiple_ACK_listOfReadAccessResults")]
		[RefreshPropertiesAttribute(RefreshProperties.All)]
		public BACnet_ReadPropertyMultipleAckListOfReadAccessResults ListOfReadAccessResults
		{
			get
			{
				return GetBACnetListOfReadAccessResults();
			}
			set
			{
				SetBACnetListOfReadAccessResults(value);
			}
		}
		public BACnet_ReadPropertyMultipleAckListOfReadAccessResults GetBACnetListOfReadAccessResults() {
			return (BACnet_ReadPropertyMultipleAckListOfReadAccessResults)GetIndexValue(EnumChoice.ListOfReadAccessResults);
		}
		public ObjectASN1 GetIndexValue(EnumChoice aIndex) {
			return InternalGetIndexValue((int)aIndex);
		}
		public void SetBACnetListOfReadAccessResults(Object aValue) {
			SetIndexValue(EnumChoice.ListOfReadAccessResults, aValue);
		}
		public void SetIndexValue(EnumChoice aIndex, Object aValue) {
			InternalGetIndexValue((int)aIndex).SetValue(aValue);
		}
		#endregion

		public class TypeASN1 : Sequence.TypeASN1	{
			public TypeASN1(string aClassName) : base(aClassName) {
				// The null tag matches the property having no BACnetTag; false marks the list as
				// not optional, unlike the array index in ReadProperty-ACK, which is registered
				// with true.
				AddField("listOfReadAccessResults", null, BACnet_ReadPropertyMultipleAckListOfReadAccessResults.AsnType, false);
			}
			public override ObjectASN1 NewObjectASN1() {
				return new BACnet_ReadPropertyMultipleAck(this);
			}
		}
		public enum EnumChoice : uint {
			ListOfReadAccessResults = 0
		}
	}
}
