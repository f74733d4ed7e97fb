/*
 * Holds the outcome of a reinitialize device request. ReinitializeDevice builds it from the
 * confirmation PDU in both its blocking send and its callback path, then fills in the addresses.
 * The other constructors build a reply locally from a ReinitializeDevice request as an Ack, Abort,
 * Reject or Error, and each validates that request before setting any reason or error.
 */
using BACnetDataModel;
namespace BACnetAPIs
{
    public class ReinitializeDeviceResult : Response
    {
        /// <summary>
        /// Constructor for sucessfully received Reinitialize Device response.
        /// </summary>
        /// <param name="resultReceived"></param>
        public ReinitializeDeviceResult(BACnet_Pdu resultReceived, BACnet_ConfirmedServiceChoice.EnumChoice serviceChoice)
            : base(resultReceived, serviceChoice)
        {
            Receive();
            // Both conditions must hold before the base container's reinitialize device entry is
            // read; otherwise Error stays null.
            if (ResponseType == ResponseType.Error &&
            resultReceived.ErrorPdu != null)
            {
                Error = base.Error.ReinitializeDevice;
            }
        }

        /// <summary>
        /// Constructor with null parameters
        /// </summary>
        /// <param name="requestReceived"></param>
        public ReinitializeDeviceResult(IRequest requestReceived)
            : base(requestReceived, ResponseType.Ack, BACnet_ConfirmedServiceChoice.EnumChoice.ReinitializeDevice)
        {
            ValidateServiceRequest(requestReceived);
            return;
        }

        /// <summary>
        /// Constructor with specified abort reason
        /// </summary>
        /// <param name="requestReceived"></param>
        /// <param name="abortReason"></param>
        public ReinitializeDeviceResult(IRequest requestReceived, BACnet_AbortReason.EnumChoice abortReason)
            : base(requestReceived, ResponseType.Abort, BACnet_ConfirmedServiceChoice.EnumChoice.ReinitializeDevice)
        {
            // A request that is not a ReinitializeDevice, or whose service choice differs, makes
            // this throw InvalidRequestParam before the abort reason is set.
            ValidateServiceRequest(requestReceived);
            AbortReason = new BACnet_AbortReason();
            AbortReason.SetValue(abortReason);
            return;
        }

        /// <summary>
        /// Constructor with specified reject reason
        /// </summary>
        /// <param name="requestReceived"></param>
        /// <param name="rejectReason"></param>
        public ReinitializeDeviceResult(IRequest requestReceived, BACnet_RejectReason.EnumChoice rejectReason)
            : base(requestReceived, ResponseType.Reject, BACnet_ConfirmedServiceChoice.EnumChoice.ReinitializeDevice)
        {
            ValidateServiceRequest(requestReceived);
            RejectReason = new BACnet_RejectReason();
            RejectReason.SetValue(rejectReason);
            return;
        }

        /// <summary>
        /// Constructor with specified error details
        /// </summary>
        public ReinitializeDeviceResult(IRequest requestReceived, BACnet_Error errorDetails)
            : base(requestReceived, ResponseType.Error, BACnet_ConfirmedServiceChoice.EnumChoice.ReinitializeDevice)
        {
            ValidateServiceRequest(requestReceived);
            // Unlike the other responses here, Error is a new object filled from errorDetails
            // rather than read back from the container. The container is then filled separately
            // from the same errorDetails.
            Error = new BACnet_Error();
            Error.SetValue(errorDetails);
            base.Error = new BACnetErrors();
            base.Error.SetBACnetReinitializeDevice(errorDetails);
        }

        /// <summary>
        /// Error response for the service
        /// </summary>
        public BACnet_Error Error { get; set; }

        //Validate request
        private void ValidateServiceRequest(IRequest requestReceived)
        {
            ReinitializeDevice reinitReq = requestReceived as ReinitializeDevice;

            // Service choice is compared first, so a wrong-service request gets "Invalid service
            // request" even when its type is also wrong.
            if (GetServiceChoice(requestReceived) != ServiceChoice)
            {
                throw new InvalidRequestParam("Invalid service request");
            }
            else if (reinitReq == null)
            {
                throw new InvalidRequestParam("Request is not of type: Reinitialize Device");
            }

            return;
        }
    }
}
