/*
 * Passes each incoming GetEnrollmentSummary confirmed request to subscribers of a static event,
 * along with the peer address, the local address and the invoke id. Because the event is static,
 * it receives requests from every instance, and building and sending any reply is left to the
 * subscriber.
 */
using BACnetDataModel;
using BACnetDataModel.Stack.Apdu;

namespace BACnet.Server
{
    public class BACnet_ServerGetEnrollmentSummary : IClientExecuteConfirmedService
    {
        public static event ServerGetEnrollmentSummaryRequestEventHandler ServerGetEnrollmentSummaryRequestEvent;

        public delegate void ServerGetEnrollmentSummaryRequestEventHandler(BACnet_GetEnrollmentSummaryRequest requestData, BACnet_Address aSrcAddress, BACnet_Address aDstAddress, uint? invokeId);

        private readonly AbstractLocalDevice localDevice;

        public BACnet_ServerGetEnrollmentSummary(AbstractLocalDevice aLocalDevice)
        {
            localDevice = aLocalDevice;
        }

        public bool ConfirmedServiceIndication(ApduIncomingData aIncomingRequest)
        {
            // The handler is taken into a local so that an unsubscribe on another thread cannot
            // empty it between the check and the call.
            ServerGetEnrollmentSummaryRequestEventHandler lEvent = ServerGetEnrollmentSummaryRequestEvent;
            if (lEvent != null)
            {
                BACnet_ConfirmedRequestPdu lRequest = aIncomingRequest.GetBACnetConfirmedRequestPdu();
                BACnet_GetEnrollmentSummaryRequest lData = lRequest.GetBACnetServiceRequest().GetBACnetGetEnrollmentSummary();
                BACnet_ConfirmedRequestPduInvokeId lInvokeId = lRequest.GetBACnetInvokeId();
                // A missing invoke id becomes null.
                uint? lId = lInvokeId.HasValue ? (uint?)lInvokeId.Value : null;
                lEvent(lData, aIncomingRequest.GetPeerAddress(), aIncomingRequest.GetLocalAddress(), lId);
            }
            return true;
        }

        /// <summary>
        /// Abort indications are not acted on here; false is returned.
        /// </summary>
        public bool AbortIndicationServer(ApduIncomingData aIncomingRequest, bool aServer, BACnet_AbortReason.EnumChoice aAbortReason)
        {
            return false;
        }
    }
}
