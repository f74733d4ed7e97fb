/*
 * Receives incoming I-Have replies and raises a static event with the decoded request plus the
 * peer and local addresses, returning true even when nobody listens.
 */
using BACnetDataModel;
using BACnetDataModel.Stack.Apdu;

namespace BACnet.Client
{
    public class ClientIHave : IClientExecuteUnconfirmedService
    {
        public delegate void ClientIhaveHandler(BACnet_IhaveRequest requestData, BACnet_Address aSrcAddress,
            BACnet_Address aDstAddress);

        /// <summary>
        /// Static, so every instance raises the same event and subscribers cannot tell which
        /// instance received a reply.
        /// </summary>
        public static event ClientIhaveHandler ClientIhaveEvent;
        private readonly AbstractLocalDevice localDevice;

        public ClientIHave(AbstractLocalDevice aLocalDevice)
        {
            localDevice = aLocalDevice;
        }

        #region IClientExecuteUnconfirmedService Members
        public bool UnconfirmedServiceIndication(ApduIncomingData aIncomingRequest)
        {
            // Decoding happens only when a subscriber exists; otherwise the message is simply
            // reported as handled.
            if (ClientIhaveEvent != null)
            {
                BACnet_IhaveRequest ihaveRequest = aIncomingRequest.GetBACnetUnconfirmedRequestPdu().GetBACnetServiceRequest().GetBACnetIHave();
                ClientIhaveEvent(ihaveRequest, aIncomingRequest.GetPeerAddress(), aIncomingRequest.GetLocalAddress());
            }
            return true;
        }

        #endregion
    }
}
