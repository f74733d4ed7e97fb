using System;

namespace BACnetDataModel
{
    /// <summary>
    /// Class type for 'BACnetLogData.log-data_element.bitstring-value'
    /// </summary>
    public partial class BACnet_LogDataLogDataElementBitstringValue : BACnet_BitString
    {
        // this BIT STRING has no named bits
        public enum EnumChoice : uint { }

        /// <summary>Property for <see cref="BACnet_LogDataLogDataElementBitstringValue"/> type</summary>
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetLogData.log-data_element.bitstring-value");

        /// <summary>
        /// Create new object of type <see cref="BACnet_LogDataLogDataElementBitstringValue"/> with ASN.1 Type definition: "BACnetLogData.log-data_element.bitstring-value"
        /// </summary>
        public BACnet_LogDataLogDataElementBitstringValue() : this(AsnType)
        {
        }

        /// <summary>
        /// Create new object of type <see cref="BACnet_LogDataLogDataElementBitstringValue"/> with given initialization value
        /// </summary>
        public BACnet_LogDataLogDataElementBitstringValue(object aObject) : this()
        {
            // This runs after the parameterless constructor, so the value is applied to an object
            // already bound to AsnType.
            SetValue(aObject);
        }

        /// <summary>
        /// Create new object of type <see cref="BACnet_LogDataLogDataElementBitstringValue"/> with given ASN.1 Type definition
        /// </summary>
        protected BACnet_LogDataLogDataElementBitstringValue(TypeASN1 aTypeASN1) : base(aTypeASN1)
        {
        }

        /// <summary>
        /// The enum number is used directly as the bit position passed to the base.
        /// </summary>
        public bool? GetIndexValue(EnumChoice aIndex)
        {
            return GetIndexValue((UInt32) aIndex);
        }

        /// <summary>
        /// Every EnumChoice member is set to the same value; bits whose numbers are not members are
        /// left unchanged.
        /// </summary>
        public void SetAllValues(bool aDefaultValue)
        {
            foreach(UInt32 vEnumNumber in Enum.GetValues(typeof (EnumChoice)))
            {
                SetIndexValue(vEnumNumber, aDefaultValue);
            }
        }

        /// <summary>
        /// The UInt32 cast selects the base bit setter, keeping the enum and the bit positions in
        /// step.
        /// </summary>
        public void SetIndexValue(EnumChoice aIndex, bool aValue)
        {
            SetIndexValue((UInt32) aIndex, aValue);
        }

        /// <summary>
        /// Class type for ASN.1 definition: "BACnetLogData.log-data_element.bitstring-value"
        /// </summary>
        public class TypeASN1 : BACnet_BitString.TypeASN1
        {
            /// <summary>
            /// Unlike BACnet_LimitEnable, this constructor registers no named bits.
            /// </summary>
            public TypeASN1(string aClassName) : base(aClassName)
            {
            }

            /// <summary>
            /// This factory is used when the log-data element creates its bit-string alternative.
            /// </summary>
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_LogDataLogDataElementBitstringValue(this);
            }
        }
    }
}
