/*
 * Forwards incoming LifeSafetyOperation confirmed requests to handlers of a static event with the
 * decoded request, the peer and local addresses and the invoke id. Any response is up to the
 * handler.
 */
using BACnetDataModel;
using BACnetDataModel.Stack.Apdu;

namespace BACnet.Server
{
    public class BACnet_ServerLifeSafetyOperation : IClientExecuteConfirmedService
    {
        public static event ServerLifeSafetyOperationRequestEventHandler ServerLifeSafetyOperationRequestEvent;

        public delegate void ServerLifeSafetyOperationRequestEventHandler(BACnet_LifeSafetyOperationRequest requestData, BACnet_Address aSrcAddress, BACnet_Address aDstAddress, uint? invokeId);

        private AbstractLocalDevice localDevice;

        public BACnet_ServerLifeSafetyOperation(AbstractLocalDevice aLocalDevice)
        {
            localDevice = aLocalDevice;
        }

        public bool ConfirmedServiceIndication(ApduIncomingData aIncomingRequest)
        {
            // The local copy of the static event guards against it becoming null between the check
            // and the call when a handler unsubscribes concurrently.
            ServerLifeSafetyOperationRequestEventHandler lEvent = ServerLifeSafetyOperationRequestEvent;
            if (lEvent != null)
            {
                BACnet_ConfirmedRequestPdu lRequest = aIncomingRequest.GetBACnetConfirmedRequestPdu();
                BACnet_LifeSafetyOperationRequest lData = lRequest.GetBACnetServiceRequest().GetBACnetLifeSafetyOperation();
                BACnet_ConfirmedRequestPduInvokeId lInvokeId = lRequest.GetBACnetInvokeId();
                // An invoke id without a value is passed as null.
                uint? lId = lInvokeId.HasValue ? (uint?)lInvokeId.Value : null;
                lEvent(lData, aIncomingRequest.GetPeerAddress(), aIncomingRequest.GetLocalAddress(), lId);
            }
            // True comes back even if no handler was subscribed and the request went undecoded.
            return true;
        }

        public bool AbortIndicationServer(ApduIncomingData aIncomingRequest, bool aServer, BACnet_AbortReason.EnumChoice aAbortReason)
        {
            return false;
        }
    }
}
