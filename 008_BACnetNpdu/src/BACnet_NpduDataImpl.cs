// ReSharper disable RedundantBoolCompare
// ReSharper disable CheckNamespace

namespace BACnetNpdu
{
    /// <summary>
    /// Holds the network-layer state of one NPDU (local and peer addresses, hop count, priority,
    /// expecting-reply flag, optional network message type, remote flag) and wraps the link-layer
    /// data item it travels in. The private constructors differ in how they treat the peer address:
    /// the outgoing one fills the object's own address through SetValue, while the incoming one
    /// leaves it at its default. NewNpduRequest and NewOutgoingNpdu use the incoming constructor.
    /// The interface method NewOutgoingNpdu builds a new item from this one by asking the wrapped
    /// LPDU for a new outgoing LPDU. The byte buffer is taken from the LPDU on first use and
    /// cached.
    /// </summary>
    internal class BACnet_NpduDataImpl : BACnetDataModel.Stack.Npdu.INpduDataItf
    {
        /// <summary>
        /// Stays null until the first GetBuffer call, which takes it from lpduData and keeps it for
        /// later calls.
        /// </summary>
        private BACnetDataModel.BACnet_Buffer buffer;
        private bool dataExpectingReply;
        private readonly BACnetDataModel.Stack.Lpdu.ILpduDataItf lpduData;
        private byte? networkMessageType;

        /// <summary>
        /// Filled with an "as" cast, so it is null when the service passed in is not a
        /// BACnet_NpduServiceImpl.
        /// </summary>
        private readonly BACnet_NpduServiceImpl serviceNpdu;
        private BACnetDataModel.BACnet_Address localAddress = new BACnetDataModel.BACnet_Address();
        private BACnetDataModel.Stack.Npdu.NetworkPriority networkPriority = default(BACnetDataModel.Stack.Npdu.NetworkPriority);
        private BACnetDataModel.BACnet_Address peerAddress = new BACnetDataModel.BACnet_Address();

        /// <summary>
        /// Starts at 0xFF, the largest byte value, until SetHopCount changes it.
        /// </summary>
        private byte hopCount = 0xFF;

        private bool IsRemote { get; set; }

        // Constructeurs
        private BACnet_NpduDataImpl(BACnetDataModel.Stack.Npdu.INetworkLayerService aServiceNpdu,
                                    BACnetDataModel.BACnet_Address aPeerAddress, BACnetDataModel.Stack.Lpdu.ILpduDataItf aOutgoingLpdu)
        {
            // With a null service the object keeps a null service, a null LPDU and the default
            // peer address.
            if (aServiceNpdu == null)
            {
                return;
            }

            serviceNpdu = aServiceNpdu as BACnet_NpduServiceImpl;
            lpduData = aOutgoingLpdu;
            peerAddress.SetValue(aPeerAddress);
        }

        private BACnet_NpduDataImpl(BACnetDataModel.Stack.Npdu.INetworkLayerService aServiceNpdu,
                                    BACnetDataModel.Stack.Lpdu.ILpduDataItf aIncomingLpdu)
        {
            // If either argument is null, the object is left empty. NewNpduRequest checks both
            // arguments first and returns null instead.
            if ((aServiceNpdu == null) || (aIncomingLpdu == null))
            {
                return;
            }

            serviceNpdu = aServiceNpdu as BACnet_NpduServiceImpl;
            lpduData = aIncomingLpdu;
        }

        // affiche
        public override string ToString()
        {

            // Requires a service, because GetNpduService() is dereferenced here.
            string s = "{networkNumber: " + GetNpduService().GetLocalNetworkNumber();
            s += ", Lpdu: " + GetDataLpdu();
            s += ", localAddress: " + GetLocalAddress();
            s += ", peerAddress: " + GetPeerAddress();
            s += "}";
            return s;
        }

        /// <summary>
        /// Returns null when no LPDU is attached. The new item gets the same peer and local address
        /// objects. Priority is carried over only when aNewTransaction is false; otherwise it keeps
        /// the default value. Hop count (0xFF), expecting-reply (false) and message type (null) are
        /// not copied.
        /// </summary>
        BACnetDataModel.Stack.Npdu.INpduDataItf BACnetDataModel.Stack.Npdu.INpduDataItf.NewOutgoingNpdu(bool aNewTransaction)
        {
            BACnetDataModel.Stack.Lpdu.ILpduDataItf lLpdu = lpduData;

            if (lLpdu == null)
            {
                return null;
            }

            BACnetDataModel.Stack.Lpdu.ILpduDataItf lLpduData = lLpdu.NewOutgoingLpdu();

            BACnet_NpduDataImpl npduOut = new BACnet_NpduDataImpl((BACnetDataModel.Stack.Npdu.INetworkLayerService) serviceNpdu, peerAddress, lLpduData);

            npduOut.SetLocalAddress(GetLocalAddress());
            if (!aNewTransaction)
            {
                npduOut.SetNetworkPriority(GetNetworkPriority());
            }

            return npduOut;
        }

        public BACnetDataModel.Stack.Npdu.INetworkLayerService GetNpduService()
        {
            return serviceNpdu;
        }

        public BACnetDataModel.Stack.Lpdu.ILpduDataItf GetDataLpdu()
        {
            return lpduData;
        }

        public BACnetDataModel.BACnet_Buffer GetBuffer()
        {
            // Needs an attached LPDU the first time it is called, since lpduData is dereferenced
            // before anything has been cached.
            return buffer ?? (buffer = lpduData.GetBuffer());
        }

        public byte? GetNetworkMessageType()
        {
            return networkMessageType;
        }

        public void SetNetworkMessageType(byte? aNetworkMessageType)
        {
            networkMessageType = aNetworkMessageType;
        }

        public BACnetDataModel.BACnet_Address GetLocalAddress()
        {
            // L'adresse locale n'est pas significative
            return localAddress;
        }

        public BACnetDataModel.BACnet_Address GetPeerAddress()
        {
            return peerAddress;
        }

        public byte GetHopCount()
        {
            return hopCount;
        }

        public void SetHopCount(byte aHopCount)
        {
            hopCount = aHopCount;
        }

        public bool GetDataExpectingReply()
        {
            return dataExpectingReply;
        }

        public void SetDataExpectingReply(bool aDataExpectingReply)
        {
            dataExpectingReply = aDataExpectingReply;
        }

        public BACnetDataModel.Stack.Npdu.NetworkPriority GetNetworkPriority()
        {
            return networkPriority;
        }

        public void SetNetworkPriority(BACnetDataModel.Stack.Npdu.NetworkPriority aNetworkPriority)
        {
            networkPriority = aNetworkPriority;
        }

        public void SetLocalAddress(BACnetDataModel.BACnet_Address aLocalAddress)
        {
            // Stores the caller's reference, so later changes to that object are seen here.
            // SetPeerAddress works the same way.
            localAddress = aLocalAddress;
        }

        public void SetRemoteAddressFlag(bool remoteAddFlag)
        {
            IsRemote = remoteAddFlag;
        }
        public bool GetRemoteAddressFlag()
        {
            return IsRemote;
        }

        public void SetPeerAddress(BACnetDataModel.BACnet_Address aPeerAddress)
        {
            peerAddress = aPeerAddress;
        }

        internal static BACnet_NpduDataImpl NewNpduRequest(BACnetDataModel.Stack.Npdu.INetworkLayerService aNpduservice,
            BACnetDataModel.Stack.Lpdu.ILpduDataItf aLpdurequest)
        {
            BACnet_NpduDataImpl lOutgoingData = null;
            if ((aNpduservice != null) && (aLpdurequest != null))
            {
                lOutgoingData = new BACnet_NpduDataImpl(aNpduservice, aLpdurequest);
            }

            return lOutgoingData;
        }

        internal static BACnet_NpduDataImpl NewOutgoingNpdu(BACnetDataModel.Stack.Npdu.INetworkLayerService aNpduservice,
            BACnetDataModel.Stack.Lpdu.ILpduDataItf aLpdurequest,
            BACnetDataModel.BACnet_Address aSourceAddress, BACnetDataModel.BACnet_Address aPeerAddress)
        {
            // The initializer runs even when the constructor returned early on a null argument, so
            // peerAddress is always replaced, possibly with null.
            BACnet_NpduDataImpl lOutgoingData = new BACnet_NpduDataImpl(aNpduservice, aLpdurequest)
            {
                peerAddress = aPeerAddress
            };

            // L'adresse locale a une signification si envois avec routage
            if (aSourceAddress != null)
            {
                // If no source address is given, the default empty local address stays in place.
                lOutgoingData.localAddress = aSourceAddress;
            }

            return lOutgoingData;
        }

        public BACnetDataModel.BACnet_Unsigned8 GetPortId()
        {
            // Passes the request to the wrapped LPDU, so an LPDU must be attached.
            return lpduData.GetPortId();
        }
    }
}
