/*
 * Decodes incoming GetEventInformation confirmed requests and raises a static event with the
 * request data, the source and destination addresses and the invoke id. When no handler is
 * subscribed, the request is not decoded at all, yet the method still returns true.
 */
using BACnetDataModel;
using BACnetDataModel.Stack.Apdu;

namespace BACnet.Server
{
    public class BACnet_ServerGetEventInformation : IClientExecuteConfirmedService
    {
        public static event ServerGetEventInformationRequestEventHandler ServerGetEventInformationRequestEvent;

        private readonly AbstractLocalDevice localDevice;

        public delegate void ServerGetEventInformationRequestEventHandler(BACnet_GetEventInformationRequest requestData, BACnet_Address aSrcAddress, BACnet_Address aDstAddress, uint? invokeId);

        public BACnet_ServerGetEventInformation(AbstractLocalDevice aLocalDevice)
        {
            localDevice = aLocalDevice;
        }

        public bool ConfirmedServiceIndication(ApduIncomingData aIncomingRequest)
        {
            // Reading the event once into a local keeps the null check and the invocation on the
            // same delegate under concurrent unsubscription.
            ServerGetEventInformationRequestEventHandler lEvent = ServerGetEventInformationRequestEvent;
            if (lEvent != null)
            {
                BACnet_ConfirmedRequestPdu lRequest = aIncomingRequest.GetBACnetConfirmedRequestPdu();
                BACnet_GetEventInformationRequest lData = lRequest.GetBACnetServiceRequest().GetBACnetGetEventInformation();
                BACnet_ConfirmedRequestPduInvokeId lInvokeId = lRequest.GetBACnetInvokeId();
                // The invoke id is nullable: an invoke id without a value maps to null.
                uint? lId = lInvokeId.HasValue ? (uint?)lInvokeId.Value : null;
                lEvent(lData, aIncomingRequest.GetPeerAddress(), aIncomingRequest.GetLocalAddress(), lId);
            }
            return true;
        }

        /// <summary>
        /// Returns false without handling the abort.
        /// </summary>
        public bool AbortIndicationServer(ApduIncomingData aIncomingRequest, bool aServer, BACnet_AbortReason.EnumChoice aAbortReason)
        {
            return false;
        }
    }
}
