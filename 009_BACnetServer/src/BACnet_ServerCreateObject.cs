/*
 * Requires the local device to implement IDeviceCreateObjectItf. For each incoming CreateObject
 * request it raises the static ServerCreateObjectRequestEvent with the decoded request, the peer
 * and local addresses and the invoke id. No object is created in this class; creation is left to
 * subscribers.
 */
using BACnetDataModel;
using BACnetDataModel.Stack.Apdu;

namespace BACnet.Server
{
    /// <summary>
    /// Service CreateObject is performed by any server can process ConfirmedRequests can create one or more
    /// objects.  This BACnet_ServerCreateObject listen to CreateObjectRequest service and call the 
    /// ServerCreateObjectRequestEvent
    /// </summary>
    public class BACnet_ServerCreateObject : IClientExecuteConfirmedService
    {
        /// <summary>
        /// Set once in the constructor and never null in a constructed instance.
        /// </summary>
        private readonly IDeviceCreateObjectItf deviceCreateObjectItf;

        // constructor
        public BACnet_ServerCreateObject(AbstractLocalDevice aLocalDevice)
        {
            // There is no separate null test: a null device also gives null from the cast and ends
            // in the same "doesn't implement" exception.
            deviceCreateObjectItf = aLocalDevice as IDeviceCreateObjectItf;
            if (deviceCreateObjectItf == null)
            {
                throw new System.Exception("LocalDevice doesn't implement DeviceCreateObjectInterface");
            }
        }

        public delegate void ServerCreateObjectRequestEventHandler(BACnet_CreateObjectRequest requestData, BACnet_Address aSrcAddress, BACnet_Address aDstAddress, uint? invokeId);

        // the event 
        public static event ServerCreateObjectRequestEventHandler ServerCreateObjectRequestEvent;

        /// <summary>
        /// Process the create object service
        /// </summary>
        public bool ConfirmedServiceIndication(ApduIncomingData aIncomingRequest)
        {
            // Copied to a local so that a subscriber removed on another thread cannot leave the
            // call with a null delegate.
            ServerCreateObjectRequestEventHandler handler = ServerCreateObjectRequestEvent;
            if (handler != null)
            {
                var confirmedRequest = aIncomingRequest.GetBACnetConfirmedRequestPdu();
                var requestData = confirmedRequest.GetBACnetServiceRequest().GetBACnetCreateObject();
                var invokeId = confirmedRequest.GetBACnetInvokeId();
                // Subscribers receive the invoke id as null when the PDU has none.
                handler(requestData, aIncomingRequest.GetPeerAddress(), aIncomingRequest.GetLocalAddress(), invokeId.HasValue ? (uint?)invokeId.Value : null);
            }
            // The result is true with or without a subscriber.
            return true;
        }

        public bool AbortIndicationServer(ApduIncomingData aIncomingRequest, bool aServer, BACnet_AbortReason.EnumChoice aAbortReason)
        {
            // Aborts are answered with false regardless of their reason.
            return false;
        }
    }
}
