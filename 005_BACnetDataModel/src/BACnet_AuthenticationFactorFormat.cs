using System;
using System.Linq;
using System.Net.Sockets;
using BACnetLogger;
using BACnetDataModel;
using System.ComponentModel;


namespace BACnetDataModel
{
    public class BACnet_AuthenticationFactorFormat : Sequence
    {
        public BACnet_AuthenticationFactorFormat() : this(AsnType)
        {
        }

        protected BACnet_AuthenticationFactorFormat(TypeASN1 aTypeASN1) : base(aTypeASN1)
        {
        }

        #region ASN1 Set/Get methods 

        // Get/Set methods for element FormatType
        [BACnetLabel("FormatType")]
        [BACnetTag(0)]
        [PropertyOrder(0)]
        [RefreshProperties(RefreshProperties.All)]
        [Description("BACnet Type = BACnet_AuthenticationFactorType")]
        public BACnet_AuthenticationFactorType FormatType
        {
            get { return GetBACnetFormatType(); }
            set { SetBACnetFormatType(value); }
        }
        // Get/Set methods for element VendorFormat
        [BACnetLabel("VendorFormat")]
        [BACnetTag(2)]
        [BACnetOptional(true)]
        [DisplayName("VendorFormat*")]
        [PropertyOrder(2)]
        [RefreshProperties(RefreshProperties.All)]
        [Description("BACnet Type = BACnet_Unsigned16")]
        public BACnet_Unsigned16 VendorFormat
        {
            // VendorFormat is declared before VendorId in the source, but its tag, PropertyOrder
            // and EnumChoice value are all 2, so its position follows the tag.
            get { return GetBACnetVendorFormat(); }
            set { SetBACnetVendorFormat(value); }
        }
        // Get/Set methods for element VendorId
        [BACnetLabel("VendorId")]
        [BACnetTag(1)]
        [BACnetOptional(true)]
        [DisplayName("VendorId*")]
        [PropertyOrder(1)]
        [RefreshProperties(RefreshProperties.All)]
        [Description("BACnet Type = BACnet_Unsigned16")]
        public BACnet_Unsigned16 VendorId
        {
            get { return GetBACnetVendorId(); }
            set { SetBACnetVendorId(value); }
        }

        /// <summary>
        /// The values equal the AddField tags, so GetIndexValue can turn an EnumChoice straight
        /// into a field position. The member order here differs from the order of the property
        /// declarations above.
        /// </summary>
        public enum EnumChoice : uint
        {
            FormatType,
            VendorId,
            VendorFormat
        }

        public ObjectASN1 GetIndexValue(EnumChoice aIndex)
        {
            return InternalGetIndexValue((int)aIndex);
        }

        public void SetIndexValue(EnumChoice aIndex, Object aValue)
        {
            // The field at that index is updated through its own SetValue, so the same object
            // stays in place and only its content changes.
            InternalGetIndexValue((int)aIndex).SetValue(aValue);
        }

        public void SetBACnetFormatType(object aValue)
        {
            SetIndexValue(EnumChoice.FormatType, aValue);
        }

        public BACnet_AuthenticationFactorType GetBACnetFormatType()
        {
            return (BACnet_AuthenticationFactorType)GetIndexValue(EnumChoice.FormatType);
        }

        public void SetBACnetVendorId(object aValue)
        {
            SetIndexValue(EnumChoice.VendorId, aValue);
        }

        public BACnet_Unsigned16 GetBACnetVendorId()
        {
            // Casts the field at index 1; a mismatch between that field's registered type and
            // BACnet_Unsigned16 would throw InvalidCastException.
            return (BACnet_Unsigned16)GetIndexValue(EnumChoice.VendorId);
        }

        public void SetBACnetVendorFormat(object aValue)
        {
            SetIndexValue(EnumChoice.VendorFormat, aValue);
        }

        public BACnet_Unsigned16 GetBACnetVendorFormat()
        {
            return (BACnet_Unsigned16)GetIndexValue(EnumChoice.VendorFormat);
        }

        #endregion

        #region ASN1 type

        public class TypeASN1 : Sequence.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                AddField("FormatType", 0, BACnet_AuthenticationFactorType.AsnType, false);
                // The final true marks VendorId as optional, matching BACnetOptional(true) on its
                // property; VendorFormat below is flagged the same way.
                AddField("VendorId", 1, BACnet_Unsigned16.AsnType, true);
                AddField("VendorFormat", 2, BACnet_Unsigned16.AsnType, true);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_AuthenticationFactorFormat(this);
            }
        }
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetAuthenticationFactorFormat");
        #endregion

    }

}
