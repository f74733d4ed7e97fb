/*
 * Raises a static event for each incoming TimeSynchronization unconfirmed request, handing
 * subscribers the decoded request with the peer and local addresses; nothing is sent back.
 */
using BACnetDataModel;
using BACnetDataModel.Stack.Apdu;

namespace BACnet.Server
{
    public class ServerTimeSynchronization : IClientExecuteUnconfirmedService
    {
        public delegate void ServerTimeSyncHandler(BACnet_TimeSynchronizationRequest requestData, BACnet_Address aSrcAddress, BACnet_Address aDstAddress);

        public static event ServerTimeSyncHandler ServerTimeSyncEvent;

        public bool UnconfirmedServiceIndication(ApduIncomingData aIncomingRequest)
        {
            // Copying the event first keeps the check and the call on one delegate; the method
            // returns true even without a subscriber.
            ServerTimeSyncHandler handler = ServerTimeSyncEvent;
            if (handler != null)
            {
                BACnet_TimeSynchronizationRequest lTimeSync = aIncomingRequest.GetBACnetUnconfirmedRequestPdu().GetBACnetServiceRequest().GetBACnetTimeSynchronization();
                handler(lTimeSync, aIncomingRequest.GetPeerAddress(), aIncomingRequest.GetLocalAddress());
            }
            return true;
        }
    }
}
