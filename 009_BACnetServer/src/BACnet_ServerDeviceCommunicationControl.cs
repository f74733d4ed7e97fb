/*
 * Relays incoming DeviceCommunicationControl requests to the static
 * ServerDeviceCommunicationControlRequestEvent with their addresses and invoke id, and answers
 * every abort with false. Acting on the request is left to subscribers.
 */
using BACnetDataModel;
using BACnetDataModel.Stack.Apdu;

namespace BACnet.Server
{
    public class BACnet_ServerDeviceCommunicationControl : IClientExecuteConfirmedService
    {
        // Private members
        private readonly AbstractLocalDevice localDevice;

        // Constructor
        public BACnet_ServerDeviceCommunicationControl(AbstractLocalDevice aLocalDevice)
        {
            // Stored as given, with no null or interface check, so a null device is accepted here.
            localDevice = aLocalDevice;
        }

        // the event handler delegate
        public delegate void ServerDeviceCommunicationControlRequestEventHandler(BACnet_DeviceCommunicationControlRequest requestData, BACnet_Address aSrcAddress, BACnet_Address aDstAddress, uint? invokeId);

        // the event
        public static event ServerDeviceCommunicationControlRequestEventHandler ServerDeviceCommunicationControlRequestEvent;

        public bool AbortIndicationServer(ApduIncomingData aIncomingRequest, bool aServer, BACnet_AbortReason.EnumChoice aAbortReason)
        {
            // Ignores all three arguments and returns false.
            return false;
        }

        public bool ConfirmedServiceIndication(ApduIncomingData aIncomingRequest)
        {
            // A local copy guards against the event being cleared between the check and the call.
            ServerDeviceCommunicationControlRequestEventHandler handler = ServerDeviceCommunicationControlRequestEvent;
            if (handler != null)
            {
                var confirmedRequest = aIncomingRequest.GetBACnetConfirmedRequestPdu();
                var requestData = confirmedRequest.GetBACnetServiceRequest().GetBACnetDeviceCommunicationControl();
                var invokeId = confirmedRequest.GetBACnetInvokeId();
                // The peer address goes in as source, the local address as destination, and an
                // invoke id without a value as null.
                handler(requestData, aIncomingRequest.GetPeerAddress(), aIncomingRequest.GetLocalAddress(), invokeId.HasValue ? (uint?)invokeId.Value : null);
            }
            // Reports true even if no subscriber received the request.
            return true;
        }
    }
}
