/*
 * Restricts a BACnet unsigned value to the network-priority range 0 to 3. It hides the base
 * AsnType and TypeASN1 with new ones, so this class gets its own named descriptor with those
 * limits.
 */
namespace BACnetDataModel
{
    public class BACnet_NetworkPduNetworkPriority : BACnet_Unsigned
    {
        public static readonly new TypeASN1 AsnType = new TypeASN1("BACnetNetwork-PDU.network-priority");

        public new class TypeASN1 : BACnet_Unsigned.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                // 0 normal, 1 urgent, 2 critical equipment, 3 life safety (Stack.Npdu.NetworkPriority)
                SetMinValue(0);
                // Both bounds are inclusive, so valid priorities are 0, 1, 2 and 3.
                SetMaxValue(3);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_NetworkPduNetworkPriority(this);
            }
        }

        public BACnet_NetworkPduNetworkPriority() : this(AsnType) { }
        /// <summary>
        /// This calls the default constructor first, so the value is stored into an object already
        /// bound to the 0 to 3 descriptor. For example, new BACnet_NetworkPduNetworkPriority(2)
        /// sets priority 2.
        /// </summary>
        public BACnet_NetworkPduNetworkPriority(object aObject) : this() { SetValue(aObject); }
        protected BACnet_NetworkPduNetworkPriority(TypeASN1 aTypeASN1) : base(aTypeASN1) { }
    }
}
