using System;

namespace BACnetDataModel
{
    /// <summary>
    /// Class type for 'BACnetLoggingType'
    /// </summary>
    public class BACnet_LoggingType : BACnet_Enumerated
    {
        /// <summary>Property for <see cref="BACnet_LoggingType"/> type</summary>
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetLoggingType");

        /// <summary>
        /// Create new object of type <see cref="BACnet_LoggingType"/> with ASN.1 Type definition: "BACnetLoggingType"
        /// </summary>
        public BACnet_LoggingType() : this(AsnType)
        {
        }

        /// <summary>
        /// Create new object of type <see cref="BACnet_LoggingType"/> with given initialization value
        /// </summary>
        public BACnet_LoggingType(object aObject) : this()
        {
            // This runs after the parameterless constructor, so an EnumChoice argument goes
            // through the SetValue override.
            SetValue(aObject);
        }

        /// <summary>
        /// Create new object of type <see cref="BACnet_LoggingType"/> with given ASN.1 Type definition
        /// </summary>
        protected BACnet_LoggingType(TypeASN1 aTypeASN1) : base(aTypeASN1)
        {
        }

        public EnumChoice? GetEnumValue()
        {
            UInt32? vValue = GetUInt32Value();
            // There is no range check, so a stored 5 returns (EnumChoice)5; null comes back only
            // when no number is stored.
            return vValue == null ? default(EnumChoice?) : (EnumChoice) vValue.Value;
        }

        public override void SetValue(object aObject)
        {
            // An enum argument is turned into its UInt32 here. The recursive call then misses this
            // test and is handled by the base.
            if (aObject is EnumChoice)
            {
                EnumChoice vEnumChoice = (EnumChoice) aObject; //get enum of choice
                SetValue((UInt32) vEnumChoice); //set enum wrapper value
                return; //done
            }
            base.SetValue(aObject); //try set value with given object
        }

        /// <summary>
        /// Class type for ASN.1 definition: "BACnetLoggingType"
        /// </summary>
        public class TypeASN1 : BACnet_Enumerated.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                // The names pair with EnumChoice numbers 0, 1 and 2; these numbers, not the call
                // order, decide the encoded values.
                AddValue("polled", (uint) EnumChoice.Polled);
                AddValue("cov", (uint) EnumChoice.Cov);
                AddValue("triggered", (uint) EnumChoice.Triggered);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_LoggingType(this);
            }
        }

        /// <summary>
        /// Enum for ASN.1 BACnetLoggingType index elements
        /// </summary>
        public enum EnumChoice : uint
        {
            /// <summary>
            /// Corresponds to Enum: "polled"
            /// </summary>
            Polled = 0,

            /// <summary>
            /// Corresponds to Enum: "cov"
            /// </summary>
            Cov = 1,

            /// <summary>
            /// Corresponds to Enum: "triggered"
            /// </summary>
            Triggered = 2
        }
    }
}
