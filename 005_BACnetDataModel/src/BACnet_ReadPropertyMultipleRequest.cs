/*
 * Models the ReadPropertyMultiple request as a sequence holding one required field, the list of
 * read access specifications at position 0. The property getter casts the stored field object to
 * the list type, and the setter writes a new value into that same field object through SetValue.
 * TypeASN1 registers the field with a null tag and the list's shared descriptor, and NewObjectASN1
 * creates instances bound to that descriptor.
 */
using System;
using System.ComponentModel;

namespace BACnetDataModel {
	public class BACnet_ReadPropertyMultipleRequest : Sequence	{
		public static readonly BACnet_ReadPropertyMultipleRequest.TypeASN1 AsnType = new BACnet_ReadPropertyMultipleRequest.TypeASN1("ReadPropertyMultiple-Request");


		public BACnet_ReadPropertyMultipleRequest(): this(AsnType)
		{
		}
		protected BACnet_ReadPropertyMultipleRequest(BACnet_ReadPropertyMultipleRequest.TypeASN1 aTypeASN1) : base(aTypeASN1)
		{
		}
		#region BACnet properties
		[BACnetLabel("listOfReadAccessSpecs")]
		[PropertyOrder(0)]
		[Description("BACnet Type = BACnet_ReadPropertyMultiple_Request_listOfReadAccessSpecs")]
		[RefreshPropertiesAttribute(RefreshProperties.All)]
		public BACnet_ReadPropertyMultipleRequestListOfReadAccessSpecs ListOfReadAccessSpecs
		{
			get
			{
				return GetBACnetListOfReadAccessSpecs();
			}
			set
			{
				SetBACnetListOfReadAccessSpecs(value);
			}
		}
		public BACnet_ReadPropertyMultipleRequestListOfReadAccessSpecs GetBACnetListOfReadAccessSpecs() {
			return (BACnet_ReadPropertyMultipleRequestListOfReadAccessSpecs)GetIndexValue(EnumChoice.ListOfReadAccessSpecs);
		}
		public ObjectASN1 GetIndexValue(EnumChoice aIndex) {
			return InternalGetIndexValue((int)aIndex);
		}
		public void SetBACnetListOfReadAccessSpecs(Object aValue) {
			SetIndexValue(EnumChoice.ListOfReadAccessSpecs, aValue);
		}
		public void SetIndexValue(EnumChoice aIndex, Object aValue) {
			InternalGetIndexValue((int)aIndex).SetValue(aValue);
		}
		#endregion

		public class TypeASN1 : Sequence.TypeASN1	{
			public TypeASN1(string aClassName) : base(aClassName) {
				// Registered with the list type's static AsnType, so every request uses the same
				// list descriptor.
				AddField("listOfReadAccessSpecs", null, BACnet_ReadPropertyMultipleRequestListOfReadAccessSpecs.AsnType, false);
			}
			public override ObjectASN1 NewObjectASN1() {
				return new BACnet_ReadPropertyMultipleRequest(this);
			}
		}
		public enum EnumChoice : uint {
			ListOfReadAccessSpecs = 0
		}
	}
}
