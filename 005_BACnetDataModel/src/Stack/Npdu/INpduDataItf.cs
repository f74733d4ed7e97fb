/*
 * Declares the contract for one network-layer data unit: its byte buffer, the link-layer unit
 * beneath it, the service that owns it, a factory for a new outgoing unit, and get/set pairs for
 * the reply flag, hop count, addresses, message type and priority.
 */
using BACnetDataModel.Stack.Lpdu;

namespace BACnetDataModel.Stack.Npdu
{
    public interface INpduDataItf
    {
        BACnet_Buffer GetBuffer ();
        ILpduDataItf GetDataLpdu ();
        INetworkLayerService GetNpduService ();
        INpduDataItf NewOutgoingNpdu(bool aNewTransaction);

        bool GetDataExpectingReply ();
        byte GetHopCount ();
        BACnet_Address GetLocalAddress ();
        /// <summary>
        /// The type is nullable, so an implementation can report that no network message type is
        /// set.
        /// </summary>
        byte? GetNetworkMessageType ();
        NetworkPriority GetNetworkPriority ();
        BACnet_Address GetPeerAddress ();

        void SetDataExpectingReply (bool aDataExpectingReply);
        void SetHopCount (byte aHopCount);
        void SetLocalAddress (BACnet_Address aLocalAddress);
        void SetRemoteAddressFlag(bool remoteAddFlag);
        bool GetRemoteAddressFlag();
        void SetNetworkMessageType (byte? aNetworkMessageType);
        void SetNetworkPriority (NetworkPriority aNetworkPriority);
        void SetPeerAddress (BACnet_Address aPeerAddress);
        BACnet_Unsigned8 GetPortId();
    }
}
