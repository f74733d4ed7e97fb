using System;
using System.Linq;
using System.Net.Sockets;
using BACnetLogger;
using BACnetDataModel;
using System.ComponentModel;


namespace BACnetDataModel
{
    public class BACnet_AuthenticationFactor : Sequence
    {
        public BACnet_AuthenticationFactor() : this(AsnType)
        {
        }

        protected BACnet_AuthenticationFactor(TypeASN1 aTypeASN1) : base(aTypeASN1)
        {
        }

        #region ASN1 Set/Get methods 

        // Get/Set methods for element FormatClass
        [BACnetLabel("FormatClass")]
        [BACnetTag(1)]
        [PropertyOrder(1)]
        [RefreshProperties(RefreshProperties.All)]
        [Description("BACnet Type = BACnet_Unsigned")]
        public BACnet_Unsigned FormatClass
        {
            // The property is declared first in the source, but BACnetTag(1) and PropertyOrder(1)
            // place it second, matching its AddField tag.
            get { return GetBACnetFormatClass(); }
            set { SetBACnetFormatClass(value); }
        }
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
        // Get/Set methods for element Value
        [BACnetLabel("Value")]
        [BACnetTag(2)]
        [PropertyOrder(2)]
        [RefreshProperties(RefreshProperties.All)]
        [Description("BACnet Type = BACnet_OctetString")]
        public BACnet_OctetString Value
        {
            get { return GetBACnetValue(); }
            set { SetBACnetValue(value); }
        }

        /// <summary>
        /// The order follows the AddField tags (FormatType 0, FormatClass 1, Value 2), not the
        /// property declarations above; the integer cast in GetIndexValue depends on that match.
        /// </summary>
        public enum EnumChoice : uint
        {
            FormatType,
            FormatClass,
            Value
        }

        public ObjectASN1 GetIndexValue(EnumChoice aIndex)
        {
            return InternalGetIndexValue((int)aIndex);
        }

        public void SetIndexValue(EnumChoice aIndex, Object aValue)
        {
            // Writes into the field already held at that index rather than replacing it, so the
            // object keeps the type registered for it in TypeASN1.
            InternalGetIndexValue((int)aIndex).SetValue(aValue);
        }

        public void SetBACnetFormatType(object aValue)
        {
            SetIndexValue(EnumChoice.FormatType, aValue);
        }

        public BACnet_AuthenticationFactorType GetBACnetFormatType()
        {
            // The cast throws InvalidCastException if the stored field has another type, which
            // would happen if EnumChoice and the AddField order drifted apart.
            return (BACnet_AuthenticationFactorType)GetIndexValue(EnumChoice.FormatType);
        }

        public void SetBACnetFormatClass(object aValue)
        {
            SetIndexValue(EnumChoice.FormatClass, aValue);
        }

        public BACnet_Unsigned GetBACnetFormatClass()
        {
            return (BACnet_Unsigned)GetIndexValue(EnumChoice.FormatClass);
        }

        public void SetBACnetValue(object aValue)
        {
            SetIndexValue(EnumChoice.Value, aValue);
        }

        public BACnet_OctetString GetBACnetValue()
        {
            return (BACnet_OctetString)GetIndexValue(EnumChoice.Value);
        }

        #endregion

        #region ASN1 type

        public class TypeASN1 : Sequence.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                // All three fields pass false and are mandatory.
                AddField("FormatType", 0, BACnet_AuthenticationFactorType.AsnType, false);
                AddField("FormatClass", 1, BACnet_Unsigned.AsnType, false);
                AddField("Value", 2, BACnet_OctetString.AsnType, false);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_AuthenticationFactor(this);
            }
        }
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetAuthenticationFactor");
        #endregion

    }

}
