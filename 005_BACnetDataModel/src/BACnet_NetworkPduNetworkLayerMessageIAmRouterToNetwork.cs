/*
 * Models the i-am-router-to-network network message as a Sequence holding one untagged, required
 * field of network numbers. The field reuses the network-numbers type declared for the
 * router-available-to-network message, so both messages carry the same list type. The property and
 * the GetBACnet/SetBACnet pair reach position 0 through the EnumChoice-keyed index methods.
 */
using System.ComponentModel;

namespace BACnetDataModel
{
    /// <summary>
    /// BACnetNetwork-PDU.network-layer-message.i-am-router-to-network ::= SEQUENCE
    /// </summary>
    public class BACnet_NetworkPduNetworkLayerMessageIAmRouterToNetwork : Sequence
    {
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetNetwork-PDU.network-layer-message.i-am-router-to-network");

        public class TypeASN1 : Sequence.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                // The field name keeps its hyphen, matching the BACnetLabel attribute; the null
                // tag and false flag make the field untagged and required.
                AddField("network-numbers", null, BACnet_NetworkPduNetworkLayerMessageRouterAvailableToNetworkNumbers.AsnType, false);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_NetworkPduNetworkLayerMessageIAmRouterToNetwork(this);
            }
        }

        /// <summary>
        /// Positions of the AddField calls above.
        /// </summary>
        public enum EnumChoice : uint
        {
            NetworkNumbers = 0
        }

        public BACnet_NetworkPduNetworkLayerMessageIAmRouterToNetwork() : this(AsnType) { }
        protected BACnet_NetworkPduNetworkLayerMessageIAmRouterToNetwork(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

        [BACnetLabel("network-numbers")]
        [PropertyOrder(0)]
        [Description("BACnet Type = BACnet_NetworkPduNetworkLayerMessageRouterAvailableToNetworkNumbers")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_NetworkPduNetworkLayerMessageRouterAvailableToNetworkNumbers NetworkNumbers
        {
            get { return GetBACnetNetworkNumbers(); }
            set { SetBACnetNetworkNumbers(value); }
        }

        public BACnet_NetworkPduNetworkLayerMessageRouterAvailableToNetworkNumbers GetBACnetNetworkNumbers()
        {
            // The cast throws InvalidCastException if the slot object is not the network numbers
            // type.
            return (BACnet_NetworkPduNetworkLayerMessageRouterAvailableToNetworkNumbers)GetIndexValue(EnumChoice.NetworkNumbers);
        }

        public void SetBACnetNetworkNumbers(object aValue)
        {
            SetIndexValue(EnumChoice.NetworkNumbers, aValue);
        }

        public ObjectASN1 GetIndexValue(EnumChoice aIndex)
        {
            // The enum-to-int conversion ties EnumChoice.NetworkNumbers to the single AddField
            // position, 0.
            return InternalGetIndexValue((int)aIndex);
        }

        /// <summary>
        /// Writes into the existing slot object rather than replacing it.
        /// </summary>
        public void SetIndexValue(EnumChoice aIndex, object aValue)
        {
            // The NetworkNumbers setter ends here; the value goes to SetValue on the slot at
            // position 0.
            InternalGetIndexValue((int)aIndex).SetValue(aValue);
        }
    }
}
