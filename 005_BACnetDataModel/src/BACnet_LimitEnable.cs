using System;

namespace BACnetDataModel
{
    /// <summary>
    /// Class type for 'BACnetLimitEnable'
    /// </summary>
    public class BACnet_LimitEnable : BACnet_BitString
    {
        /// <summary>Property for <see cref="BACnet_LimitEnable"/> type</summary>
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetLimitEnable");

        /// <summary>
        /// Create new object of type <see cref="BACnet_LimitEnable"/> with ASN.1 Type definition: "BACnetLimitEnable"
        /// </summary>
        public BACnet_LimitEnable() : this(AsnType)
        {
        }

        /// <summary>
        /// Create new object of type <see cref="BACnet_LimitEnable"/> with given initialization value
        /// </summary>
        public BACnet_LimitEnable(object aObject) : this()
        {
            // This runs after the parameterless constructor, so the value is applied to an object
            // already bound to AsnType and its two named bits.
            SetValue(aObject);
        }

        /// <summary>
        /// Create new object of type <see cref="BACnet_LimitEnable"/> with given ASN.1 Type definition
        /// </summary>
        protected BACnet_LimitEnable(TypeASN1 aTypeASN1) : base(aTypeASN1)
        {
        }

        /// <summary>
        /// The nullable result from the bit-string base is passed through unchanged.
        /// </summary>
        public bool? GetBACnetHighLimitEnable()
        {
            return GetIndexValue(EnumChoice.HighLimitEnable);
        }

        public bool? GetBACnetLowLimitEnable()
        {
            return GetIndexValue(EnumChoice.LowLimitEnable);
        }

        /// <summary>
        /// The enum number is the bit position: LowLimitEnable is 0 and HighLimitEnable is 1.
        /// </summary>
        public bool? GetIndexValue(EnumChoice aIndex)
        {
            return GetIndexValue((UInt32) aIndex);
        }

        /// <summary>
        /// This iterates every EnumChoice member, so both bit 0 and bit 1 receive the value, and
        /// any member added later is covered without editing this loop.
        /// </summary>
        public void SetAllValues(bool aDefaultValue)
        {
            foreach(UInt32 vEnumNumber in Enum.GetValues(typeof (EnumChoice)))
            {
                SetIndexValue(vEnumNumber, aDefaultValue);
            }
        }

        public void SetBacnetHighLimitEnable(bool aValue)
        {
            SetIndexValue(EnumChoice.HighLimitEnable, aValue);
        }

        public void SetBacnetLowLimitEnable(bool aValue)
        {
            SetIndexValue(EnumChoice.LowLimitEnable, aValue);
        }

        /// <summary>
        /// The enum is cast to its number so the UInt32 overload on the base addresses the same bit
        /// position that the getters read.
        /// </summary>
        public void SetIndexValue(EnumChoice aIndex, bool aValue)
        {
            SetIndexValue((UInt32) aIndex, aValue);
        }

        /// <summary>
        /// Class type for ASN.1 definition: "BACnetLimitEnable"
        /// </summary>
        public class TypeASN1 : BACnet_BitString.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                // These registered names must stay paired with the EnumChoice numbers, because the
                // bit positions come from the enum and not from the order of these calls.
                AddValue("lowLimitEnable", (uint) EnumChoice.LowLimitEnable);
                AddValue("highLimitEnable", (uint) EnumChoice.HighLimitEnable);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_LimitEnable(this);
            }
        }

        /// <summary>
        /// Enum for ASN.1 BACnetLimitEnable index elements
        /// </summary>
        public enum EnumChoice : uint
        {
            /// <summary>
            /// Corresponds to Enum: "lowLimitEnable"
            /// </summary>
            LowLimitEnable = 0,

            /// <summary>
            /// Corresponds to Enum: "highLimitEnable"
            /// </summary>
            HighLimitEnable = 1
        }
    }
}
