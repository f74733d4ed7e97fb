/*
 * Models the network-layer-message part of a BACnet network PDU as an ASN.1 choice among eleven
 * message types. A nested descriptor class registers each alternative with its wire label, its tag
 * and the descriptor of the class that carries its content. The same descriptor also builds
 * instances that are bound to it. Typed properties call typed get and set methods, which turn an
 * enum member into an int index for the inherited choice helpers and cast the returned object back
 * to the alternative's class. The enum numbers follow the order of the AddField calls rather than
 * the tags, so the last alternative is index 10 but tag 128.
 */
using System;
using System.Linq;
using System.ComponentModel;
using BACnetLogger;

namespace BACnetDataModel
{
    public class BACnet_NetworkPduNetworkLayerMessage : Choice
    {
        #region AsnType creation
        /// <summary>
        /// One descriptor shared by every instance made with the public constructor. Building it
        /// runs the nested constructor, whose AddField calls read each alternative class's own
        /// static AsnType, so those descriptors are initialized by the time they are read.
        /// </summary>
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetNetwork-PDU.network-layer-message");

        /// <summary>
        /// Chains to the protected constructor with the shared AsnType, so ordinary instances all
        /// see the same list of registered alternatives.
        /// </summary>
        public BACnet_NetworkPduNetworkLayerMessage() : this(AsnType)
        {
        }

        /// <summary>
        /// Binds the instance to whichever descriptor is passed in; the nested factory passes
        /// itself here instead of relying on the static AsnType.
        /// </summary>
        protected BACnet_NetworkPduNetworkLayerMessage(TypeASN1 aTypeASN1) : base(aTypeASN1)
        {
        }

        public class TypeASN1 : Choice.TypeASN1 {
            /// <summary>
            /// Registers the alternatives with tags 0 through 9 and then 128; each call pairs the
            /// label and tag with the descriptor of the class that holds that alternative's
            /// content.
            /// </summary>
            public TypeASN1(string aClassName) : base(aClassName) {
                AddField("who-is-router-to-network", 0, BACnet_NetworkPduNetworkLayerMessageWhoIsRouterToNetwork.AsnType);
                AddField("i-am-router-to-network", 1, BACnet_NetworkPduNetworkLayerMessageIAmRouterToNetwork.AsnType);
                AddField("i-could-be-router-to-network", 2, BACnet_NetworkPduNetworkLayerMessageICouldBeRouterToNetwork.AsnType);
                AddField("reject-message-to-network", 3, BACnet_NetworkPduNetworkLayerMessageRejectMessageToNetwork.AsnType);
                AddField("router-busy-to-network", 4, BACnet_NetworkPduNetworkLayerMessageRouterBusyToNetwork.AsnType);
                AddField("router-available-to-network", 5, BACnet_NetworkPduNetworkLayerMessageRouterAvailableToNetwork.AsnType);
                AddField("initializing-routing-table", 6, BACnet_NetworkPduNetworkLayerMessageInitializingRoutingTable.AsnType);
                AddField("initializing-routing-table-ack", 7, BACnet_NetworkPduNetworkLayerMessageInitializingRoutingTableAck.AsnType);
                AddField("establish-connection-to-network", 8, BACnet_NetworkPduNetworkLayerMessageEstablishConnectionToNetwork.AsnType);
                AddField("disconnect-connection-to-network", 9, BACnet_NetworkPduNetworkLayerMessageDisconnectConnectionToNetwork.AsnType);
                // Tag 128 breaks the run of consecutive tags; this is the eleventh alternative
                // registered, and the enum below gives it the value 10.
                AddField("vendor-proprietary-message", 128, BACnet_NetworkPduNetworkLayerMessageVendorProprietaryMessage.AsnType);
            }
            public override ObjectASN1 NewObjectASN1() {
                // Passing this rather than AsnType keeps the new object tied to the descriptor
                // that created it, even when that descriptor was built under another class name.
                return new BACnet_NetworkPduNetworkLayerMessage(this);
            }
        }
        #endregion

        #region  External interface for labels BACnet-Network-PDU.network-layer-message
        /// <summary>
        /// Numbers the alternatives 0 to 10 in the same order as the AddField calls above, from
        /// who-is-router-to-network to vendor-proprietary-message. These numbers, not the BACnet
        /// tags, are what the index helpers pass to the base class.
        /// </summary>
        public enum EnumChoice
        {
            WhoIsRouterToNetwork = 0,
            IAmRouterToNetwork = 1,
            ICouldBeRouterToNetwork = 2,
            RejectMessageToNetwork = 3,
            RouterBusyToNetwork = 4,
            RouterAvailableToNetwork = 5,
            InitializingRoutingTable = 6,
            InitializingRoutingTableAck = 7,
            EstablishConnectionToNetwork = 8,
            DisconnectConnectionToNetwork = 9,
            /// <summary>
            /// The value is 10 while the tag is 128, so a tag read from the wire cannot be cast
            /// straight to this enum: (EnumChoice)128 names no member.
            /// </summary>
            VendorProprietaryMessage = 10,
        }

        public ObjectASN1 GetIndexValue(EnumChoice aIndex)
        {
            // The enum is cast to its int value; for example, RouterBusyToNetwork passes 4. The
            // flag false is the only difference from the parameterless SetIndexValue below.
            return InternalGetSetIndexValue((int)aIndex, false);
        }

        public void SetIndexValue(EnumChoice aIndex, object aValue)
        {
            // Every typed SetBACnet method that takes an argument ends here; the value goes to the
            // base index setter without a cast.
            base.SetIndexValue((int)aIndex, aValue);
        }

        public ObjectASN1 SetIndexValue(EnumChoice aIndex)
        {
            // Uses the same helper as GetIndexValue but with the flag true. The typed
            // parameterless SetBACnet methods cast the object this returns.
            return InternalGetSetIndexValue((int)aIndex, true);
        }

        /// <summary>
        /// The label and tag attributes repeat what AddField registered for this alternative.
        /// RefreshProperties.All makes a property grid re-read every property after an edit, so all
        /// eleven alternatives are redisplayed when one is set.
        /// </summary>
        [BACnetLabel("who-is-router-to-network")]
        [BACnetTag(0)]
        [Description("BACnet Type = BACNET_NETWORK_PDU_NETWORK_LAYER_MESSAGE_WHO_IS_ROUTER_TO_NETWORK")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_NetworkPduNetworkLayerMessageWhoIsRouterToNetwork WhoIsRouterToNetwork
        {
            // The getter and setter only forward to the typed methods, so the property and the
            // methods share one code path.
            get { return GetBACnetWhoIsRouterToNetwork();}
            set { SetBACnetWhoIsRouterToNetwork(value); }
        }

        public BACnet_NetworkPduNetworkLayerMessageWhoIsRouterToNetwork GetBACnetWhoIsRouterToNetwork()
        {
            // The explicit cast passes null through and throws InvalidCastException if the object
            // at index 0 is of another class.
            return (BACnet_NetworkPduNetworkLayerMessageWhoIsRouterToNetwork)GetIndexValue(EnumChoice.WhoIsRouterToNetwork);
        }

        /// <summary>
        /// Takes object rather than the alternative class, so the value reaches the base setter
        /// uncast and any type check happens there.
        /// </summary>
        public void SetBACnetWhoIsRouterToNetwork(object aValue)
        {
            SetIndexValue(EnumChoice.WhoIsRouterToNetwork, aValue);
        }

        public BACnet_NetworkPduNetworkLayerMessageWhoIsRouterToNetwork SetBACnetWhoIsRouterToNetwork()
        {
            // This overload takes no value. It calls the helper with the flag true for index 0 and
            // returns the resulting object cast to the who-is-router class.
            return (BACnet_NetworkPduNetworkLayerMessageWhoIsRouterToNetwork)SetIndexValue(EnumChoice.WhoIsRouterToNetwork);
        }

        [BACnetLabel("i-am-router-to-network")]
        [BACnetTag(1)]
        [Description("BACnet Type = BACNET_NETWORK_PDU_NETWORK_LAYER_MESSAGE_I_AM_ROUTER_TO_NETWORK")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_NetworkPduNetworkLayerMessageIAmRouterToNetwork IamRouterToNetwork
        {
            get { return GetBACnetIAmRouterToNetwork();}
            set { SetBACnetIAmRouterToNetwork(value); }
        }

        public BACnet_NetworkPduNetworkLayerMessageIAmRouterToNetwork GetBACnetIAmRouterToNetwork()
        {
            // Index 1 matches tag 1; for every alternative from 0 to 9, the enum value and the tag
            // coincide.
            return (BACnet_NetworkPduNetworkLayerMessageIAmRouterToNetwork)GetIndexValue(EnumChoice.IAmRouterToNetwork);
        }

        public void SetBACnetIAmRouterToNetwork(object aValue)
        {
            // Forwards to the enum overload with index 1.
            SetIndexValue(EnumChoice.IAmRouterToNetwork, aValue);
        }

        public BACnet_NetworkPduNetworkLayerMessageIAmRouterToNetwork SetBACnetIAmRouterToNetwork()
        {
            // Same flag-true path as the other parameterless setters, here for index 1, returning
            // the i-am-router object.
            return (BACnet_NetworkPduNetworkLayerMessageIAmRouterToNetwork)SetIndexValue(EnumChoice.IAmRouterToNetwork);
        }

        [BACnetLabel("i-could-be-router-to-network")]
        [BACnetTag(2)]
        [Description("BACnet Type = BACNET_NETWORK_PDU_NETWORK_LAYER_MESSAGE_I_COULD_BE_ROUTER_TO_NETWORK")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_NetworkPduNetworkLayerMessageICouldBeRouterToNetwork IcouldBeRouterToNetwork
        {
            get { return GetBACnetICouldBeRouterToNetwork();}
            set { SetBACnetICouldBeRouterToNetwork(value); }
        }

        public BACnet_NetworkPduNetworkLayerMessageICouldBeRouterToNetwork GetBACnetICouldBeRouterToNetwork()
        {
            // Index 2. The cast fails with InvalidCastException if the stored object is not an
            // i-could-be-router message.
            return (BACnet_NetworkPduNetworkLayerMessageICouldBeRouterToNetwork)GetIndexValue(EnumChoice.ICouldBeRouterToNetwork);
        }

        public void SetBACnetICouldBeRouterToNetwork(object aValue)
        {
            SetIndexValue(EnumChoice.ICouldBeRouterToNetwork, aValue);
        }

        public BACnet_NetworkPduNetworkLayerMessageICouldBeRouterToNetwork SetBACnetICouldBeRouterToNetwork()
        {
            // Returns the object selected at index 2, cast to its alternative class.
            return (BACnet_NetworkPduNetworkLayerMessageICouldBeRouterToNetwork)SetIndexValue(EnumChoice.ICouldBeRouterToNetwork);
        }

        [BACnetLabel("reject-message-to-network")]
        [BACnetTag(3)]
        [Description("BACnet Type = BACNET_NETWORK_PDU_NETWORK_LAYER_MESSAGE_REJECT_MESSAGE_TO_NETWORK")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_NetworkPduNetworkLayerMessageRejectMessageToNetwork RejectMessageToNetwork
        {
            get { return GetBACnetRejectMessageToNetwork();}
            set { SetBACnetRejectMessageToNetwork(value); }
        }

        public BACnet_NetworkPduNetworkLayerMessageRejectMessageToNetwork GetBACnetRejectMessageToNetwork()
        {
            // Index 3; the same get path as the other alternatives.
            return (BACnet_NetworkPduNetworkLayerMessageRejectMessageToNetwork)GetIndexValue(EnumChoice.RejectMessageToNetwork);
        }

        public void SetBACnetRejectMessageToNetwork(object aValue)
        {
            SetIndexValue(EnumChoice.RejectMessageToNetwork, aValue);
        }

        public BACnet_NetworkPduNetworkLayerMessageRejectMessageToNetwork SetBACnetRejectMessageToNetwork()
        {
            // Flag-true path for index 3, returning the reject-message object.
            return (BACnet_NetworkPduNetworkLayerMessageRejectMessageToNetwork)SetIndexValue(EnumChoice.RejectMessageToNetwork);
        }

        [BACnetLabel("router-busy-to-network")]
        [BACnetTag(4)]
        [Description("BACnet Type = BACNET_NETWORK_PDU_NETWORK_LAYER_MESSAGE_ROUTER_BUSY_TO_NETWORK")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_NetworkPduNetworkLayerMessageRouterBusyToNetwork RouterBusyToNetwork
        {
            get { return GetBACnetRouterBusyToNetwork();}
            set { SetBACnetRouterBusyToNetwork(value); }
        }

        public BACnet_NetworkPduNetworkLayerMessageRouterBusyToNetwork GetBACnetRouterBusyToNetwork()
        {
            // Index 4, cast to the router-busy class.
            return (BACnet_NetworkPduNetworkLayerMessageRouterBusyToNetwork)GetIndexValue(EnumChoice.RouterBusyToNetwork);
        }

        public void SetBACnetRouterBusyToNetwork(object aValue)
        {
            SetIndexValue(EnumChoice.RouterBusyToNetwork, aValue);
        }

        public BACnet_NetworkPduNetworkLayerMessageRouterBusyToNetwork SetBACnetRouterBusyToNetwork()
        {
            // Flag-true path for index 4.
            return (BACnet_NetworkPduNetworkLayerMessageRouterBusyToNetwork)SetIndexValue(EnumChoice.RouterBusyToNetwork);
        }

        [BACnetLabel("router-available-to-network")]
        [BACnetTag(5)]
        [Description("BACnet Type = BACNET_NETWORK_PDU_NETWORK_LAYER_MESSAGE_ROUTER_AVAILABLE_TO_NETWORK")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_NetworkPduNetworkLayerMessageRouterAvailableToNetwork RouterAvailableToNetwork
        {
            get { return GetBACnetRouterAvailableToNetwork();}
            set { SetBACnetRouterAvailableToNetwork(value); }
        }

        public BACnet_NetworkPduNetworkLayerMessageRouterAvailableToNetwork GetBACnetRouterAvailableToNetwork()
        {
            // Index 5, cast to the router-available class.
            return (BACnet_NetworkPduNetworkLayerMessageRouterAvailableToNetwork)GetIndexValue(EnumChoice.RouterAvailableToNetwork);
        }

        public void SetBACnetRouterAvailableToNetwork(object aValue)
        {
            SetIndexValue(EnumChoice.RouterAvailableToNetwork, aValue);
        }

        public BACnet_NetworkPduNetworkLayerMessageRouterAvailableToNetwork SetBACnetRouterAvailableToNetwork()
        {
            // Flag-true path for index 5.
            return (BACnet_NetworkPduNetworkLayerMessageRouterAvailableToNetwork)SetIndexValue(EnumChoice.RouterAvailableToNetwork);
        }

        [BACnetLabel("initializing-routing-table")]
        [BACnetTag(6)]
        [Description("BACnet Type = BACNET_NETWORK_PDU_NETWORK_LAYER_MESSAGE_INITIALIZING_ROUTING_TABLE")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_NetworkPduNetworkLayerMessageInitializingRoutingTable InitializingRoutingTable
        {
            get { return GetBACnetInitializingRoutingTable();}
            set { SetBACnetInitializingRoutingTable(value); }
        }

        public BACnet_NetworkPduNetworkLayerMessageInitializingRoutingTable GetBACnetInitializingRoutingTable()
        {
            // Index 6, cast to the initializing-routing-table class.
            return (BACnet_NetworkPduNetworkLayerMessageInitializingRoutingTable)GetIndexValue(EnumChoice.InitializingRoutingTable);
        }

        public void SetBACnetInitializingRoutingTable(object aValue)
        {
            SetIndexValue(EnumChoice.InitializingRoutingTable, aValue);
        }

        public BACnet_NetworkPduNetworkLayerMessageInitializingRoutingTable SetBACnetInitializingRoutingTable()
        {
            // Flag-true path for index 6.
            return (BACnet_NetworkPduNetworkLayerMessageInitializingRoutingTable)SetIndexValue(EnumChoice.InitializingRoutingTable);
        }

        [BACnetLabel("initializing-routing-table-ack")]
        [BACnetTag(7)]
        [Description("BACnet Type = BACNET_NETWORK_PDU_NETWORK_LAYER_MESSAGE_INITIALIZING_ROUTING_TABLE_ACK")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_NetworkPduNetworkLayerMessageInitializingRoutingTableAck InitializingRoutingTableAck
        {
            get { return GetBACnetInitializingRoutingTableAck();}
            set { SetBACnetInitializingRoutingTableAck(value); }
        }

        public BACnet_NetworkPduNetworkLayerMessageInitializingRoutingTableAck GetBACnetInitializingRoutingTableAck()
        {
            // Index 7; the ack has its own class, separate from index 6, and the cast depends on
            // that distinction.
            return (BACnet_NetworkPduNetworkLayerMessageInitializingRoutingTableAck)GetIndexValue(EnumChoice.InitializingRoutingTableAck);
        }

        public void SetBACnetInitializingRoutingTableAck(object aValue)
        {
            SetIndexValue(EnumChoice.InitializingRoutingTableAck, aValue);
        }

        public BACnet_NetworkPduNetworkLayerMessageInitializingRoutingTableAck SetBACnetInitializingRoutingTableAck()
        {
            // Flag-true path for index 7.
            return (BACnet_NetworkPduNetworkLayerMessageInitializingRoutingTableAck)SetIndexValue(EnumChoice.InitializingRoutingTableAck);
        }

        [BACnetLabel("establish-connection-to-network")]
        [BACnetTag(8)]
        [Description("BACnet Type = BACNET_NETWORK_PDU_NETWORK_LAYER_MESSAGE_ESTABLISH_CONNECTION_TO_NETWORK")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_NetworkPduNetworkLayerMessageEstablishConnectionToNetwork EstablishConnectionToNetwork
        {
            get { return GetBACnetEstablishConnectionToNetwork();}
            set { SetBACnetEstablishConnectionToNetwork(value); }
        }

        public BACnet_NetworkPduNetworkLayerMessageEstablishConnectionToNetwork GetBACnetEstablishConnectionToNetwork()
        {
            // Index 8, cast to the establish-connection class.
            return (BACnet_NetworkPduNetworkLayerMessageEstablishConnectionToNetwork)GetIndexValue(EnumChoice.EstablishConnectionToNetwork);
        }

        public void SetBACnetEstablishConnectionToNetwork(object aValue)
        {
            SetIndexValue(EnumChoice.EstablishConnectionToNetwork, aValue);
        }

        public BACnet_NetworkPduNetworkLayerMessageEstablishConnectionToNetwork SetBACnetEstablishConnectionToNetwork()
        {
            // Flag-true path for index 8.
            return (BACnet_NetworkPduNetworkLayerMessageEstablishConnectionToNetwork)SetIndexValue(EnumChoice.EstablishConnectionToNetwork);
        }

        [BACnetLabel("disconnect-connection-to-network")]
        [BACnetTag(9)]
        [Description("BACnet Type = BACNET_NETWORK_PDU_NETWORK_LAYER_MESSAGE_DISCONNECT_CONNECTION_TO_NETWORK")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_NetworkPduNetworkLayerMessageDisconnectConnectionToNetwork DisconnectConnectionToNetwork
        {
            get { return GetBACnetDisconnectConnectionToNetwork();}
            set { SetBACnetDisconnectConnectionToNetwork(value); }
        }

        public BACnet_NetworkPduNetworkLayerMessageDisconnectConnectionToNetwork GetBACnetDisconnectConnectionToNetwork()
        {
            // Index 9, the last alternative whose enum value equals its tag.
            return (BACnet_NetworkPduNetworkLayerMessageDisconnectConnectionToNetwork)GetIndexValue(EnumChoice.DisconnectConnectionToNetwork);
        }

        public void SetBACnetDisconnectConnectionToNetwork(object aValue)
        {
            SetIndexValue(EnumChoice.DisconnectConnectionToNetwork, aValue);
        }

        public BACnet_NetworkPduNetworkLayerMessageDisconnectConnectionToNetwork SetBACnetDisconnectConnectionToNetwork()
        {
            // Flag-true path for index 9.
            return (BACnet_NetworkPduNetworkLayerMessageDisconnectConnectionToNetwork)SetIndexValue(EnumChoice.DisconnectConnectionToNetwork);
        }

        /// <summary>
        /// The tag attribute says 128, matching AddField, while the methods below pass the enum
        /// value 10.
        /// </summary>
        [BACnetLabel("vendor-proprietary-message")]
        [BACnetTag(128)]
        [Description("BACnet Type = BACNET_NETWORK_PDU_NETWORK_LAYER_MESSAGE_VENDOR_PROPRIETARY_MESSAGE")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_NetworkPduNetworkLayerMessageVendorProprietaryMessage VendorProprietaryMessage
        {
            get { return GetBACnetVendorProprietaryMessage();}
            set { SetBACnetVendorProprietaryMessage(value); }
        }

        public BACnet_NetworkPduNetworkLayerMessageVendorProprietaryMessage GetBACnetVendorProprietaryMessage()
        {
            // The call passes 10, the position, not the tag 128.
            return (BACnet_NetworkPduNetworkLayerMessageVendorProprietaryMessage)GetIndexValue(EnumChoice.VendorProprietaryMessage);
        }

        public void SetBACnetVendorProprietaryMessage(object aValue)
        {
            SetIndexValue(EnumChoice.VendorProprietaryMessage, aValue);
        }

        public BACnet_NetworkPduNetworkLayerMessageVendorProprietaryMessage SetBACnetVendorProprietaryMessage()
        {
            // Returns the object selected at index 10, cast to the vendor-proprietary class, whose
            // fields are message-type, vendor-id and apdu.
            return (BACnet_NetworkPduNetworkLayerMessageVendorProprietaryMessage)SetIndexValue(EnumChoice.VendorProprietaryMessage);
        }

        #endregion

    }
}
