/*
 * Models the vendor-proprietary network message as an ASN.1 sequence of three fields: an 8-bit
 * message type, a 16-bit vendor id and an octet-string apdu. A nested descriptor registers the
 * fields in that order and creates instances bound to it. Typed properties and get/set methods
 * reach each field by position through an enum whose numbers 0 to 2 follow the registration order.
 */
using System;
using System.Linq;
using System.ComponentModel;
using BACnetLogger;

namespace BACnetDataModel
{
    public class BACnet_NetworkPduNetworkLayerMessageVendorProprietaryMessage : Sequence {
        #region AsnType creation
        /// <summary>
        /// A shared descriptor for every instance made with the public constructor; building it
        /// reads the AsnType of the three field classes.
        /// </summary>
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetNetwork-PDU.network-layer-message.vendor-proprietary-message");

        public BACnet_NetworkPduNetworkLayerMessageVendorProprietaryMessage() : this(AsnType)
        {
        }

        protected BACnet_NetworkPduNetworkLayerMessageVendorProprietaryMessage(TypeASN1 aTypeASN1) : base(aTypeASN1)
        {
        }

        public class TypeASN1 : Sequence.TypeASN1 {
            /// <summary>
            /// Registers the fields in wire order, each with a null tag argument and false as its
            /// last argument; the enum below depends on this order.
            /// </summary>
            public TypeASN1(string aClassName) : base(aClassName) {
                AddField("message-type", null, BACnet_Unsigned8.AsnType, false);
                AddField("vendor-id", null, BACnet_Unsigned16.AsnType, false);
                AddField("apdu", null, BACnet_OctetString.AsnType, false);
            }
            /// <summary>
            /// Builds an instance through the protected constructor so that it is bound to this
            /// descriptor object.
            /// </summary>
            public override ObjectASN1 NewObjectASN1() {
                return new BACnet_NetworkPduNetworkLayerMessageVendorProprietaryMessage(this);
            }
        }
        #endregion

        #region  External interface for labels BACnet-Network-PDU.network-layer-message.vendor-proprietary-message
        /// <summary>
        /// Backed by uint. Each value is a field's position in the AddField list: MessageType is 0,
        /// VendorId is 1 and Apdu is 2.
        /// </summary>
        public enum EnumChoice:uint
        {
            MessageType = 0,
            VendorId = 1,
            Apdu = 2,
        }

        public ObjectASN1 GetIndexValue(EnumChoice aIndex)
        {
            // Convert.ToInt32 on a uint throws OverflowException only above int.MaxValue, a value
            // no member reaches.
            return InternalGetIndexValue(Convert.ToInt32((uint)aIndex));
        }

        public void SetIndexValue(EnumChoice aIndex, object aValue)
        {
            // The value goes to SetValue on the element object returned by the lookup, rather than
            // to a base index setter as in the choice wrapper.
            InternalGetIndexValue(Convert.ToInt32((uint)aIndex)).SetValue(aValue);
        }

        /// <summary>
        /// PropertyOrder 0 to 2 matches the enum and registration order; RefreshProperties.All
        /// makes a property grid re-read every field after an edit.
        /// </summary>
        [Category("BACnet")]
        [DefaultValue("Undefined")]
        [Description("BACnet Type = UNSIGNED8")]
        [PropertyOrder(0)]
        [RefreshProperties(RefreshProperties.All)]
        [BACnetLabel("message-type")]
        public BACnet_Unsigned8 MessageType
        {
            get { return GetBACnetMessageType();}
            set { SetBACnetMessageType(value); }
        }

        public BACnet_Unsigned8 GetBACnetMessageType()
        {
            // The cast passes null through and throws InvalidCastException if the element at
            // position 0 is not a BACnet_Unsigned8.
            return (BACnet_Unsigned8)GetIndexValue(EnumChoice.MessageType);
        }

        public void SetBACnetMessageType(object aValue)
        {
            // Accepts object; the value is handed to the element's SetValue without a cast.
            SetIndexValue(EnumChoice.MessageType, aValue);
        }

        [Category("BACnet")]
        [DefaultValue("Undefined")]
        [Description("BACnet Type = UNSIGNED16")]
        [PropertyOrder(1)]
        [RefreshProperties(RefreshProperties.All)]
        [BACnetLabel("vendor-id")]
        public BACnet_Unsigned16 VendorId
        {
            get { return GetBACnetVendorId();}
            set { SetBACnetVendorId(value); }
        }

        public BACnet_Unsigned16 GetBACnetVendorId()
        {
            return (BACnet_Unsigned16)GetIndexValue(EnumChoice.VendorId);
        }

        public void SetBACnetVendorId(object aValue)
        {
            // Writes position 1 through the element's SetValue, so the 16-bit element receives
            // whatever object the caller passes.
            SetIndexValue(EnumChoice.VendorId, aValue);
        }

        [Category("BACnet")]
        [DefaultValue("Undefined")]
        [Description("BACnet Type = OCTET_STRING")]
        [PropertyOrder(2)]
        [RefreshProperties(RefreshProperties.All)]
        [BACnetLabel("apdu")]
        public BACnet_OctetString Apdu
        {
            get { return GetBACnetApdu();}
            set { SetBACnetApdu(value); }
        }

        public BACnet_OctetString GetBACnetApdu()
        {
            // Position 2; the cast to BACnet_OctetString follows the same rule as the other two
            // getters.
            return (BACnet_OctetString)GetIndexValue(EnumChoice.Apdu);
        }

        public void SetBACnetApdu(object aValue)
        {
            SetIndexValue(EnumChoice.Apdu, aValue);
        }

        #endregion

    }
}
