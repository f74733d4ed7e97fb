/*
 * Defines the network-numbers list as an ASN.1 SEQUENCE OF 16-bit unsigned values. A single static
 * descriptor names BACnet_Unsigned16 as the element type, and the router-busy message reuses this
 * list as its field.
 */
namespace BACnetDataModel
{
    /// <summary>
    /// BACnetNetwork-PDU.network-layer-message.router-available-to-network.network-numbers: SEQUENCE OF BACnet_Unsigned16
    /// </summary>
    public class BACnet_NetworkPduNetworkLayerMessageRouterAvailableToNetworkNumbers : SequenceOf
    {
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetNetwork-PDU.network-layer-message.router-available-to-network.network-numbers");

        public BACnet_NetworkPduNetworkLayerMessageRouterAvailableToNetworkNumbers() : this(AsnType) { }
        protected BACnet_NetworkPduNetworkLayerMessageRouterAvailableToNetworkNumbers(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

        public BACnet_Unsigned16 GetBACnetElement(uint aIndex)
        {
            // The element at aIndex comes from the base GetIndexValue and is cast to
            // BACnet_Unsigned16. An element of another type makes the cast throw.
            return (BACnet_Unsigned16)GetIndexValue(aIndex);
        }

        public class TypeASN1 : SequenceOf.TypeASN1
        {
            /// <summary>
            /// The second base argument sets BACnet_Unsigned16 as the element type for every list
            /// item.
            /// </summary>
            public TypeASN1(string aClassName) : base(aClassName, BACnet_Unsigned16.AsnType, null)
            {
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_NetworkPduNetworkLayerMessageRouterAvailableToNetworkNumbers(this);
            }
        }
    }
}
