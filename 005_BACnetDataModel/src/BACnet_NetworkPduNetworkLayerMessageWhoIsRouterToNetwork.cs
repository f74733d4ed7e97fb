/*
 * Models the who-is-router-to-network message as a sequence with one optional field, a 16-bit
 * network number. The static AsnType holds the layout. The NetworkNumber property, the
 * GetBACnet/SetBACnet pair and the enum-indexed accessors reach slot 0 through
 * InternalGetIndexValue.
 */
using System.ComponentModel;

namespace BACnetDataModel
{
    /// <summary>
    /// BACnetNetwork-PDU.network-layer-message.who-is-router-to-network ::= SEQUENCE
    /// </summary>
    public class BACnet_NetworkPduNetworkLayerMessageWhoIsRouterToNetwork : Sequence
    {
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetNetwork-PDU.network-layer-message.who-is-router-to-network");

        public class TypeASN1 : Sequence.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                // The true flag marks network-number as optional in the ASN.1 sense, so the
                // message may omit it. It is the only field, at slot 0.
                AddField("network-number", null, BACnet_Unsigned16.AsnType, true);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_NetworkPduNetworkLayerMessageWhoIsRouterToNetwork(this);
            }
        }

        /// <summary>
        /// Positions of the AddField calls above.
        /// </summary>
        public enum EnumChoice : uint
        {
            NetworkNumber = 0
        }

        public BACnet_NetworkPduNetworkLayerMessageWhoIsRouterToNetwork() : this(AsnType) { }
        protected BACnet_NetworkPduNetworkLayerMessageWhoIsRouterToNetwork(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

        /// <summary>
        /// BACnetOptional(true) and the asterisk in DisplayName mirror the true optional flag
        /// passed to AddField, so all three must change together.
        /// </summary>
        [BACnetLabel("network-number")]
        [BACnetOptional(true)]
        [DisplayName("NetworkNumber*")]
        [PropertyOrder(0)]
        [Description("BACnet Type = BACnet_Unsigned16")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned16 NetworkNumber
        {
            get { return GetBACnetNetworkNumber(); }
            set { SetBACnetNetworkNumber(value); }
        }

        public BACnet_Unsigned16 GetBACnetNetworkNumber()
        {
            // The cast throws InvalidCastException if slot 0 holds an object that is not a
            // BACnet_Unsigned16.
            return (BACnet_Unsigned16)GetIndexValue(EnumChoice.NetworkNumber);
        }

        public void SetBACnetNetworkNumber(object aValue)
        {
            // The parameter is typed as object, and conversion is left to the slot's SetValue.
            SetIndexValue(EnumChoice.NetworkNumber, aValue);
        }

        public ObjectASN1 GetIndexValue(EnumChoice aIndex)
        {
            return InternalGetIndexValue((int)aIndex);
        }

        /// <summary>
        /// Writes into the existing slot object rather than replacing it.
        /// </summary>
        public void SetIndexValue(EnumChoice aIndex, object aValue)
        {
            InternalGetIndexValue((int)aIndex).SetValue(aValue);
        }
    }
}
