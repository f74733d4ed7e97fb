/*
 * Wraps a BACnet enumerated network port command, with eight values from idle at 0 to restart-port
 * at 7. The static AsnType holds the name-to-number table and creates instances through
 * NewObjectASN1. EnumChoice mirrors the numbers, so typed code can read the stored value with
 * GetEnumValue and write it with SetValue.
 */
using BACnetLogger;
namespace BACnetDataModel
{
    public class BACnet_NetworkPortCommand : BACnet_Enumerated
    {
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetNetworkPortCommand");
        public class TypeASN1 : BACnet_Enumerated.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                AddValue("idle", 0);
                AddValue("discard-changes", 1);
                AddValue("renew-fd-registration", 2);
                AddValue("restart-slave-discovery", 3);
                AddValue("renew-dhcp", 4);
                AddValue("restart-autonegotiation", 5);
                AddValue("disconnect", 6);
                AddValue("restart-port", 7);
            }
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_NetworkPortCommand(this);
            }
        }
        public enum EnumChoice : uint
        {
            Idle = 0,
            DiscardChanges = 1,
            RenewFdRegistration = 2,
            RestartSlaveDiscovery = 3,
            RenewDhcp = 4,
            RestartAutonegotiation = 5,
            Disconnect = 6,
            /// <summary>
            /// restart-port at 7 is the highest number named, and these members must stay equal to
            /// the AddValue numbers above.
            /// </summary>
            RestartPort = 7,
        }
        public BACnet_NetworkPortCommand() : this(AsnType)
        {
        }
        /// <summary>
        /// Runs the parameterless constructor first to bind the object to AsnType, then stores the
        /// given value; for example, EnumChoice.RenewDhcp is stored as 4.
        /// </summary>
        public BACnet_NetworkPortCommand(object aObject)
            : this()
        {
            SetValue(aObject);
        }
        protected BACnet_NetworkPortCommand(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }
        public EnumChoice? GetEnumValue()
        {
            uint? vUint = GetUInt32Value();
            return (vUint == null) ? null : (EnumChoice?)vUint;
        }
        public override void SetValue(object aObject)
        {
            if (aObject is EnumChoice)
            {
                EnumChoice vEnumChoice = (EnumChoice)aObject;
                // The enum is converted to its underlying uint first, so EnumChoice.Disconnect is
                // stored as 6.
                SetValue((uint)vEnumChoice);
            }
            else
            {
                base.SetValue(aObject);
            }
        }
    }
}
