/*
 * Accepts incoming ConfirmedPrivateTransfer requests for a local device that must implement
 * IConfirmedPrivateTransferItf, and publishes each one through a static event with its addresses
 * and invoke id. Construction throws a plain exception if the device is null or lacks the
 * interface, so every constructed instance has both fields set.
 */
using BACnetDataModel;
using BACnetDataModel.Stack.Apdu;

namespace BACnet.Server
{
    public class BACnet_ServerConfirmedPrivateTransfer : IClientExecuteConfirmedService
    {
        // Private members
        private readonly IConfirmedPrivateTransferItf confirmedPrivateTransferItf;
        private readonly AbstractLocalDevice localDevice;

        public BACnet_ServerConfirmedPrivateTransfer(AbstractLocalDevice aLocalDevice)
        {
            localDevice = aLocalDevice;
            // Tested before the cast so that a null device gets its own message rather than the
            // interface error.
            if (localDevice == null)
            {
                throw new System.Exception("LocalDevice is null");
            }
            // A device without IConfirmedPrivateTransferItf gives null here and stops construction
            // just below.
            confirmedPrivateTransferItf = localDevice as IConfirmedPrivateTransferItf;
            if (confirmedPrivateTransferItf == null)
            {
                throw new System.Exception("LocalDevice doesn't implement CONFIRMED_PRIVATE_TRANSFER_ITF");
            }
        }

        // the event handler delegate
        public delegate void ServerConfirmedPrivateTransferReqEventHandler(BACnet_ConfirmedPrivateTransferRequest requestData, BACnet_Address aSrcAddress, BACnet_Address aDstAddress, uint? invokeId);

        // the event 
        public static event ServerConfirmedPrivateTransferReqEventHandler ServerConfirmedPrivateTransferReqEvent;

        public bool ConfirmedServiceIndication(ApduIncomingData aIncomingRequest)
        {
            // A local snapshot of the event lets the null check and the call see the same
            // subscriber list.
            ServerConfirmedPrivateTransferReqEventHandler handler = ServerConfirmedPrivateTransferReqEvent;
            if (handler != null)
            {
                var confirmedRequest = aIncomingRequest.GetBACnetConfirmedRequestPdu();
                var requestData = confirmedRequest.GetBACnetServiceRequest().GetBACnetConfirmedPrivateTransfer();
                var invokeId = confirmedRequest.GetBACnetInvokeId();
                // Addresses are passed peer first, then local; an invoke id with no value becomes
                // null.
                handler(requestData, aIncomingRequest.GetPeerAddress(), aIncomingRequest.GetLocalAddress(), invokeId.HasValue ? (uint?)invokeId.Value : null);
            }
            // True comes back even when nothing was subscribed.
            return true;
        }

        public bool AbortIndicationServer(ApduIncomingData aIncomingRequest, bool aServer, BACnet_AbortReason.EnumChoice aAbortReason)
        {
            // No abort is ever acted on; the answer is always false.
            return false;
        }
    }
}
