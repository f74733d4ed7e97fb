using BACnetDataModel;
using BACnetDataModel.Stack.Apdu;

namespace BACnet.Server
{
    /// <summary>
    /// Raises an event for incoming DeleteObject requests; the device must implement
    /// IDeviceDeleteObjectItf or construction fails.
    /// </summary>
    public class BACnet_ServerDeleteObject : IClientExecuteConfirmedService
    {
        private readonly IDeviceDeleteObjectItf deviceDeleteObjectItf;

        // constructor
        public BACnet_ServerDeleteObject(AbstractLocalDevice aLocalDevice)
        {
            // A null device also throws here, because 'as' on null yields null, with the interface
            // message.
            deviceDeleteObjectItf = aLocalDevice as IDeviceDeleteObjectItf;
            if (deviceDeleteObjectItf == null)
            {
                throw new System.Exception("LocalDevice doesn't implement DeviceDeleteObjectInterface");
            }
        }

        // the event handler delegate
        public delegate void ServerDeleteObjectRequestEventHandler(BACnet_DeleteObjectRequest requestData, BACnet_Address aSrcAddress, BACnet_Address aDstAddress, uint? invokeId);

        // the event 
        public static event ServerDeleteObjectRequestEventHandler ServerDeleteObjectRequestEvent;

        public bool ConfirmedServiceIndication(ApduIncomingData aIncomingRequest)
        {
            // Local copy keeps the null check and the call on the same delegate instance under
            // concurrent unsubscription.
            ServerDeleteObjectRequestEventHandler handler = ServerDeleteObjectRequestEvent;
            if (handler != null)
            {
                var confirmedRequest = aIncomingRequest.GetBACnetConfirmedRequestPdu();
                var requestData = confirmedRequest.GetBACnetServiceRequest().GetBACnetDeleteObject();
                var invokeId = confirmedRequest.GetBACnetInvokeId();
                handler(requestData, aIncomingRequest.GetPeerAddress(), aIncomingRequest.GetLocalAddress(), invokeId.HasValue ? (uint?)invokeId.Value : null);
            }
            // True is returned whether or not a subscriber exists, so no object deletion happens
            // here.
            return true;
        }

        /// <summary>
        /// Process Abort PDU indication
        /// </summary>
        /// <param name="aIncomingRequest">PDU being Aborted</param>
        /// <param name="aServer">true if abort is from the server, false if from the client</param>
        /// <param name="aAbortReason">reason for abort</param>
        /// <returns>false if no negative response PDU should be sent.</returns>
        public bool AbortIndicationServer(ApduIncomingData aIncomingRequest, bool aServer, BACnet_AbortReason.EnumChoice aAbortReason)
        {
            return false;
        }
    }
}
