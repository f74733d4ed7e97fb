/*
 * Models the reject-message-to-network network-layer message as a two-field ASN.1 sequence: an
 * 8-bit reject reason followed by a 16-bit network number. The field order is the reverse of the
 * i-could-be-router message's unsigned types. A shared static AsnType holds the layout. The
 * properties and the GetBACnet/SetBACnet methods reach each slot through the enum-indexed
 * accessors and the base InternalGetIndexValue.
 */
using System.ComponentModel;

namespace BACnetDataModel
{
    /// <summary>
    /// BACnetNetwork-PDU.network-layer-message.reject-message-to-network ::= SEQUENCE
    /// </summary>
    public class BACnet_NetworkPduNetworkLayerMessageRejectMessageToNetwork : Sequence
    {
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetNetwork-PDU.network-layer-message.reject-message-to-network");

        public class TypeASN1 : Sequence.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                // In this descriptor reject-reason is slot 0 and network-number is slot 1. Neither
                // field is tagged (null) or optional (false).
                AddField("reject-reason", null, BACnet_Unsigned8.AsnType, false);
                AddField("network-number", null, BACnet_Unsigned16.AsnType, false);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                // This returns a new instance of this class bound to the descriptor that created
                // it, so generic code holding only the TypeASN1 still gets the typed class.
                return new BACnet_NetworkPduNetworkLayerMessageRejectMessageToNetwork(this);
            }
        }

        /// <summary>
        /// Positions of the AddField calls above.
        /// </summary>
        public enum EnumChoice : uint
        {
            RejectReason = 0,
            NetworkNumber = 1
        }

        public BACnet_NetworkPduNetworkLayerMessageRejectMessageToNetwork() : this(AsnType) { }
        protected BACnet_NetworkPduNetworkLayerMessageRejectMessageToNetwork(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

        [BACnetLabel("reject-reason")]
        [PropertyOrder(0)]
        [Description("BACnet Type = BACnet_Unsigned8")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned8 RejectReason
        {
            get { return GetBACnetRejectReason(); }
            set { SetBACnetRejectReason(value); }
        }

        [BACnetLabel("network-number")]
        [PropertyOrder(1)]
        [Description("BACnet Type = BACnet_Unsigned16")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned16 NetworkNumber
        {
            get { return GetBACnetNetworkNumber(); }
            set { SetBACnetNetworkNumber(value); }
        }

        public BACnet_Unsigned8 GetBACnetRejectReason()
        {
            // The cast throws InvalidCastException if slot 0 holds anything but a
            // BACnet_Unsigned8.
            return (BACnet_Unsigned8)GetIndexValue(EnumChoice.RejectReason);
        }

        public BACnet_Unsigned16 GetBACnetNetworkNumber()
        {
            // This reads slot 1. The same field name sits at slot 0 in the i-could-be-router
            // message, so the indices cannot be shared between the two classes.
            return (BACnet_Unsigned16)GetIndexValue(EnumChoice.NetworkNumber);
        }

        public void SetBACnetRejectReason(object aValue)
        {
            SetIndexValue(EnumChoice.RejectReason, aValue);
        }

        public void SetBACnetNetworkNumber(object aValue)
        {
            // The value is typed as object, and conversion is left to the existing slot object's
            // SetValue.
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
            // The int cast relies on each EnumChoice value matching its field's AddField position.
            InternalGetIndexValue((int)aIndex).SetValue(aValue);
        }
    }
}
