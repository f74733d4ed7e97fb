/*
 * Hands each incoming confirmed AtomicReadFile request to the static
 * ServerAtomicReadFileRequestEvent. The peer address goes as source, the local address as
 * destination, and the invoke id goes with them. No file is read here, so any reading is left to
 * subscribers.
 */
using BACnetDataModel;
using BACnetDataModel.Stack.Apdu;

namespace BACnet.Server
{
    public class BACnet_ServerAtomicReadFile : IClientExecuteConfirmedService
    {
        // Private members
        private readonly AbstractLocalDevice localDevice;

        // constructor
        public BACnet_ServerAtomicReadFile(AbstractLocalDevice aLocalDevice)
        {
            localDevice = aLocalDevice;
        }

        // the event handler delegate
        public delegate void ServerAtomicReadFileRequestEventHandler(BACnet_AtomicReadFileRequest requestData, BACnet_Address aSrcAddress, BACnet_Address aDstAddress, uint? invokeId);

        // the event 
        public static event ServerAtomicReadFileRequestEventHandler ServerAtomicReadFileRequestEvent;

        public bool ConfirmedServiceIndication(ApduIncomingData aIncomingRequest)
        {
            // A local copy means an unsubscribe on another thread between the null test and the
            // call cannot lead to a null invocation.
            ServerAtomicReadFileRequestEventHandler handler = ServerAtomicReadFileRequestEvent;
            if (handler != null)
            {
                var confirmedRequest = aIncomingRequest.GetBACnetConfirmedRequestPdu();
                var requestData = confirmedRequest.GetBACnetServiceRequest().GetBACnetAtomicReadFile();
                var invokeId = confirmedRequest.GetBACnetInvokeId();
                // An invoke id without a value arrives as null rather than as a default number.
                handler(requestData, aIncomingRequest.GetPeerAddress(), aIncomingRequest.GetLocalAddress(), invokeId.HasValue ? (uint?)invokeId.Value : null);
            }
            // True is reported even when no subscriber is attached.
            return true;
        }

        public bool AbortIndicationServer(ApduIncomingData aIncomingRequest, bool aServer, BACnet_AbortReason.EnumChoice aAbortReason)
        {
            // Abort indications are always answered with false.
            return false;
        }
    }
}
