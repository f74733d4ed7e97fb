/*
 * Models the ReadProperty acknowledgement as an ASN.1 sequence of four fields: object identifier,
 * property identifier, an optional array index and the property value. Typed properties forward to
 * getters, which cast the field object stored at an EnumChoice position. They also forward to
 * setters, which write a new value into that existing field object rather than replacing it. The
 * nested TypeASN1 registers the fields in tag order and marks only the array index optional.
 */
using System;
using System.ComponentModel;

namespace BACnetDataModel {
	public class BACnet_ReadPropertyAck : Sequence	{
		public static readonly BACnet_ReadPropertyAck.TypeASN1 AsnType = new BACnet_ReadPropertyAck.TypeASN1("ReadProperty-ACK");


		public BACnet_ReadPropertyAck(): this(AsnType)
		{
		}
		protected BACnet_ReadPropertyAck(BACnet_ReadPropertyAck.TypeASN1 aTypeASN1) : base(aTypeASN1)
		{
		}
		#region BACnet properties

		[BACnetLabel("objectIdentifier")]
		[BACnetTag(0)]
		[PropertyOrder(0)]
		[Description("BACnet Type = BACnet_ObjectIdentifier")]
		[RefreshPropertiesAttribute(RefreshProperties.All)]
		public BACnet_ObjectIdentifier ObjectIdentifier
		{
			get
			{
				return GetBACnetObjectIdentifier();
			}
			set
			{
				SetBACnetObjectIdentifier(value);
			}
		}

		/// <summary>
		/// Declared before PropertyIdentifier but shown third through PropertyOrder(2); the
		/// asterisk in the display name marks it optional, matching the true flag in TypeASN1.
		/// </summary>
		[BACnetLabel("propertyArrayIndex")]
		[BACnetTag(2)]
		[BACnetOptional(true)]
		[DisplayName("PropertyArrayIndex*")]
		[PropertyOrder(2)]
		[Description("BACnet Type = BACnet_Unsigned")]
		[RefreshPropertiesAttribute(RefreshProperties.All)]
		public BACnet_Unsigned PropertyArrayIndex
		{
			get
			{
				return GetBACnetPropertyArrayIndex();
			}
			set
			{
				SetBACnetPropertyArrayIndex(value);
			}
		}

		[BACnetLabel("propertyIdentifier")]
		[BACnetTag(1)]
		[PropertyOrder(1)]
		[Description("BACnet Type = BACnet_PropertyIdentifier")]
		[RefreshPropertiesAttribute(RefreshProperties.All)]
		public BACnet_PropertyIdentifier PropertyIdentifier
		{
			get
			{
				return GetBACnetPropertyIdentifier();
			}
			set
			{
				SetBACnetPropertyIdentifier(value);
			}
		}

		[BACnetLabel("propertyValue")]
		[BACnetTag(3)]
		[PropertyOrder(3)]
		[Description("BACnet Type = BACnet_Any")]
		[RefreshPropertiesAttribute(RefreshProperties.All)]
		public BACnet_Any PropertyValue
		{
			get
			{
				return GetBACnetPropertyValue();
			}
			set
			{
				SetBACnetPropertyValue(value);
			}
		}

		public BACnet_ObjectIdentifier GetBACnetObjectIdentifier() {
			return (BACnet_ObjectIdentifier)GetIndexValue(EnumChoice.ObjectIdentifier);
		}
		public BACnet_Unsigned GetBACnetPropertyArrayIndex() {
			return (BACnet_Unsigned)GetIndexValue(EnumChoice.PropertyArrayIndex);
		}
		public BACnet_PropertyIdentifier GetBACnetPropertyIdentifier() {
			return (BACnet_PropertyIdentifier)GetIndexValue(EnumChoice.PropertyIdentifier);
		}
		public BACnet_Any GetBACnetPropertyValue() {
			return (BACnet_Any)GetIndexValue(EnumChoice.PropertyValue);
		}
		/// <summary>
		/// Sequence fields are fetched by position with InternalGetIndexValue; the position is the
		/// EnumChoice value, which equals both the registration order and the BACnetTag.
		/// </summary>
		public ObjectASN1 GetIndexValue(EnumChoice aIndex) {
			return InternalGetIndexValue((int)aIndex);
		}
		public void SetBACnetObjectIdentifier(Object aValue) {
			SetIndexValue(EnumChoice.ObjectIdentifier, aValue);
		}
		public void SetBACnetPropertyArrayIndex(Object aValue) {
			SetIndexValue(EnumChoice.PropertyArrayIndex, aValue);
		}
		public void SetBACnetPropertyIdentifier(Object aValue) {
			SetIndexValue(EnumChoice.PropertyIdentifier, aValue);
		}
		public void SetBACnetPropertyValue(Object aValue) {
			SetIndexValue(EnumChoice.PropertyValue, aValue);
		}
		/// <summary>
		/// Writes through the field object already held at that position with SetValue, so the
		/// field object is kept and only its value changes.
		/// </summary>
		public void SetIndexValue(EnumChoice aIndex, Object aValue) {
			InternalGetIndexValue((int)aIndex).SetValue(aValue);
		}
		#endregion

		public class TypeASN1 : Sequence.TypeASN1	{
			public TypeASN1(string aClassName) : base(aClassName) {
				AddField("objectIdentifier", (uint)EnumChoice.ObjectIdentifier, BACnet_ObjectIdentifier.AsnType, false);
				AddField("propertyIdentifier", (uint)EnumChoice.PropertyIdentifier, BACnet_PropertyIdentifier.AsnType, false);
				AddField("propertyArrayIndex", (uint)EnumChoice.PropertyArrayIndex, BACnet_Unsigned.AsnType, true);
				AddField("propertyValue", (uint)EnumChoice.PropertyValue, BACnet_Any.AsnType, false);
			}
			public override ObjectASN1 NewObjectASN1() {
				return new BACnet_ReadPropertyAck(this);
			}
		}
		/// <summary>
		/// Positions 0 to 3, matching both the AddField order and the BACnetTag values on the
		/// properties.
		/// </summary>
		public enum EnumChoice : uint {
			ObjectIdentifier = 0,
			PropertyIdentifier = 1,
			PropertyArrayIndex = 2,
			PropertyValue = 3
		}
	}
}
