/*
 * Decodes each incoming UtcTimeSynchronization unconfirmed request and, if any handler is
 * subscribed, raises a static event with it and the peer and local addresses.
 */
using BACnetDataModel;
using BACnetDataModel.Stack.Apdu;

namespace BACnet.Server
{
    public class ServerUtcTimeSynchronization : IClientExecuteUnconfirmedService
    {
        public delegate void ServerUtcTimeSyncHandler(BACnet_UtcTimeSynchronizationRequest requestData, BACnet_Address aSrcAddress, BACnet_Address aDstAddress);

        public static event ServerUtcTimeSyncHandler ServerUtcTimeSyncEvent;

        public bool UnconfirmedServiceIndication(ApduIncomingData aIncomingRequest)
        {
            // The handler is read once into a local so a concurrent unsubscribe cannot null it
            // after the check; true is returned either way.
            ServerUtcTimeSyncHandler handler = ServerUtcTimeSyncEvent;
            if (handler != null)
            {
                BACnet_UtcTimeSynchronizationRequest lUtcTimeSync = aIncomingRequest.GetBACnetUnconfirmedRequestPdu().GetBACnetServiceRequest().GetBACnetUtcTimeSynchronization();
                handler(lUtcTimeSync, aIncomingRequest.GetPeerAddress(), aIncomingRequest.GetLocalAddress());
            }
            return true;
        }
    }
}
