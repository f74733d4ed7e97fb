/*
 * Receives incoming I-Am announcements and raises a static event with the decoded request and the
 * peer and local addresses. The indication returns true whether or not anyone is subscribed.
 */
using BACnetDataModel;
using BACnetDataModel.Stack.Apdu;

namespace BACnet.Client
{
    public class ClientIAm : IClientExecuteUnconfirmedService
    {
        public delegate void ClientIAmEventHandler(BACnet_IamRequest iAmRequest, BACnet_Address aSrcAddress, BACnet_Address aDstAddress);
        public static event ClientIAmEventHandler ClientIamEvent;

        #region IClientExecuteUnconfirmedService Members
        public bool UnconfirmedServiceIndication(ApduIncomingData aIncomingRequest)
        {
            // The request is decoded only when a subscriber exists, and no null check is made on
            // the incoming data.
            if (ClientIamEvent != null)
            {
                BACnet_IamRequest iAmRequest = aIncomingRequest.GetBACnetUnconfirmedRequestPdu().GetBACnetServiceRequest().GetBACnetIAm();
                ClientIamEvent(iAmRequest, aIncomingRequest.GetPeerAddress(), aIncomingRequest.GetLocalAddress());
            }
            return true;
        }
        
        #endregion
    }
}
