/*
 * Hands each incoming GetAlarmSummary confirmed request to the handlers subscribed to a static
 * event, passing the decoded request, the peer and local addresses and the invoke id. No reply is
 * built here, so answering is up to a subscriber.
 */
using BACnetDataModel;
using BACnetDataModel.Stack.Apdu;

namespace BACnet.Server
{
    public class BACnet_ServerGetAlarmSummary : IClientExecuteConfirmedService
    {
        public static event ServerGetAlarmSummaryRequestEventHandler ServerGetAlarmSummaryRequestEvent;

        private readonly AbstractLocalDevice localDevice;

        public delegate void ServerGetAlarmSummaryRequestEventHandler(BACnet_GetAlarmSummaryRequest requestData, BACnet_Address aSrcAddress, BACnet_Address aDstAddress, uint? invokeId);

        public BACnet_ServerGetAlarmSummary(AbstractLocalDevice aLocalDevice)
        {
            localDevice = aLocalDevice;
        }

        public bool ConfirmedServiceIndication(ApduIncomingData aIncomingRequest)
        {
            // The local copy keeps the null check and the call on the same delegate even if
            // another thread unsubscribes in between.
            ServerGetAlarmSummaryRequestEventHandler lEvent = ServerGetAlarmSummaryRequestEvent;
            if (lEvent != null)
            {
                BACnet_ConfirmedRequestPdu lRequest = aIncomingRequest.GetBACnetConfirmedRequestPdu();
                BACnet_GetAlarmSummaryRequest lData = lRequest.GetBACnetServiceRequest().GetBACnetGetAlarmSummary();
                BACnet_ConfirmedRequestPduInvokeId lInvokeId = lRequest.GetBACnetInvokeId();
                // An invoke id without a value is passed on as null.
                uint? lId = lInvokeId.HasValue ? (uint?)lInvokeId.Value : null;
                lEvent(lData, aIncomingRequest.GetPeerAddress(), aIncomingRequest.GetLocalAddress(), lId);
            }
            // True is returned whether or not any handler ran.
            return true;
        }

        /// <summary>
        /// Abort indications are not acted on; false is returned.
        /// </summary>
        public bool AbortIndicationServer(ApduIncomingData aIncomingRequest, bool aServer, BACnet_AbortReason.EnumChoice aAbortReason)
        {
            return false;
        }
    }
}
