using System;

namespace BACnetDataModel
{
    /// <summary>
    /// Class type for 'BACnetLockStatus'
    /// </summary>
    public class BACnet_LockStatus : BACnet_Enumerated
    {
        /// <summary>Property for <see cref="BACnet_LockStatus"/> type</summary>
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetLockStatus");

        /// <summary>
        /// Create new object of type <see cref="BACnet_LockStatus"/> with ASN.1 Type definition: "BACnetLockStatus"
        /// </summary>
        public BACnet_LockStatus() : this(AsnType)
        {
        }

        /// <summary>
        /// Create new object of type <see cref="BACnet_LockStatus"/> with given initialization value
        /// </summary>
        public BACnet_LockStatus(object aObject) : this()
        {
            // This runs after the parameterless constructor, so an EnumChoice argument is routed
            // through the override below.
            SetValue(aObject);
        }

        /// <summary>
        /// Create new object of type <see cref="BACnet_LockStatus"/> with given ASN.1 Type definition
        /// </summary>
        protected BACnet_LockStatus(TypeASN1 aTypeASN1) : base(aTypeASN1)
        {
        }

        public EnumChoice? GetEnumValue()
        {
            UInt32? vValue = GetUInt32Value();
            // Any stored number is cast without a range check, for example a stored 7 yields
            // (EnumChoice)7; the result is null only when GetUInt32Value returns null.
            return vValue == null ? default(EnumChoice?) : (EnumChoice) vValue.Value;
        }

        public override void SetValue(object aObject)
        {
            // An EnumChoice value is converted to its number here. The UInt32 call below re-enters
            // this method once, fails this test and falls through to the base.
            if (aObject is EnumChoice)
            {
                EnumChoice vEnumChoice = (EnumChoice) aObject; //get enum of choice
                SetValue((UInt32) vEnumChoice); //set enum wrapper value
                return; //done
            }
            base.SetValue(aObject); //try set value with given object
        }

        /// <summary>
        /// Class type for ASN.1 definition: "BACnetLockStatus"
        /// </summary>
        public class TypeASN1 : BACnet_Enumerated.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                // Each text name is paired with its EnumChoice number, for example "lock-fault"
                // with 2; renumbering the enum changes the values on the wire.
                AddValue("locked", (uint) EnumChoice.Locked);
                AddValue("unlocked", (uint) EnumChoice.Unlocked);
                AddValue("lock-fault", (uint) EnumChoice.LockFault);
                AddValue("unused", (uint) EnumChoice.Unused);
                AddValue("unknown", (uint) EnumChoice.Unknown);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_LockStatus(this);
            }
        }

        /// <summary>
        /// Enum for ASN.1 BACnetLockStatus index elements
        /// </summary>
        public enum EnumChoice : uint
        {
            /// <summary>
            /// Corresponds to Enum: "locked"
            /// </summary>
            Locked = 0,

            /// <summary>
            /// Corresponds to Enum: "unlocked"
            /// </summary>
            Unlocked = 1,

            /// <summary>
            /// Corresponds to Enum: "lock-fault"
            /// </summary>
            LockFault = 2,

            /// <summary>
            /// Corresponds to Enum: "unused"
            /// </summary>
            Unused = 3,

            /// <summary>
            /// Corresponds to Enum: "unknown"
            /// </summary>
            Unknown = 4
        }
    }
}
