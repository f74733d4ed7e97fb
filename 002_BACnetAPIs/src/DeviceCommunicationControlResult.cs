using BACnetDataModel;

namespace BACnetAPIs
{
    /// <summary>
    /// DeviceCommunicationControlResult class is used to hold the response received for 
    /// DeviceCommunicationControl request or received from the network.
    /// </summary>
    public class DeviceCommunicationControlResult : Response
    {
        /// Initializes a new instance of the DeviceCommunicationControlResult class.
        public DeviceCommunicationControlResult(BACnet_Pdu resultReceived, BACnet_ConfirmedServiceChoice.EnumChoice serviceChoice)
            : base(resultReceived, serviceChoice)
        {
            // Receive fills ResponseType and base.Error from the PDU. It must run before the check
            // below.
            Receive();

            if ((ResponseType == ResponseType.Error) && (resultReceived.ErrorPdu != null))
            {
                // Keeps the DeviceCommunicationControl error in this class's own Error property,
                // which hides the base Error. Acks carry no data for this service, so nothing else
                // is extracted.
                Error = base.Error.DeviceCommunicationControl;
            }
        }

        /// <summary>
        /// Initializes a new instance of the DeviceCommunicationControlResult class.
        /// </summary>
        /// <param name="requestReceived">The request associated with the response.</param>
        public DeviceCommunicationControlResult(IRequest requestReceived)
            : base(requestReceived, ResponseType.Ack, BACnet_ConfirmedServiceChoice.EnumChoice.DeviceCommunicationControl)
        {
            // The ack carries no data. Only the request needs to be validated.
            ValidateServiceRequest(requestReceived);
        }

        /// <summary>
        /// Initializes a new instance of the DeviceCommunicationControlResult class.
        /// </summary>
        /// <param name="requestReceived">The request associated with the response.</param>
        /// <param name="abortReason">The abort reason for the service.</param>
        public DeviceCommunicationControlResult(IRequest requestReceived, BACnet_AbortReason.EnumChoice abortReason)
            : base(requestReceived, ResponseType.Abort, BACnet_ConfirmedServiceChoice.EnumChoice.DeviceCommunicationControl)
        {
            ValidateServiceRequest(requestReceived);
            AbortReason = new BACnet_AbortReason();
            AbortReason.SetValue(abortReason);
        }

        /// <summary>
        /// Initializes a new instance of the DeviceCommunicationControlResult class.
        /// </summary>
        /// <param name="requestReceived">The request associated with the response.</param>
        /// <param name="rejectReason">The RejectReason for the service.</param>
        public DeviceCommunicationControlResult(IRequest requestReceived, BACnet_RejectReason.EnumChoice rejectReason)
            : base(requestReceived, ResponseType.Reject, BACnet_ConfirmedServiceChoice.EnumChoice.DeviceCommunicationControl)
        {
            ValidateServiceRequest(requestReceived);
            RejectReason = new BACnet_RejectReason();
            RejectReason.SetValue(rejectReason);
        }

        /// <summary>
        /// Initializes a new instance of the DeviceCommunicationControlResult class.
        /// </summary>
        /// <param name="requestReceived">The request associated with the response.</param>
        /// <param name="errorDetails">Contains the error Information.</param>  
        public DeviceCommunicationControlResult(IRequest requestReceived, BACnet_Error errorDetails)
            : base(requestReceived, ResponseType.Error, BACnet_ConfirmedServiceChoice.EnumChoice.DeviceCommunicationControl)
        {
            ValidateServiceRequest(requestReceived);
            base.Error = new BACnetErrors();
            base.Error.SetBACnetDeviceCommunicationControl(errorDetails);
            // Exposes the error through the typed Error property that hides the base Error.
            Error = base.Error.DeviceCommunicationControl;
        }

        /// <summary>
        /// Get or set the device communication control error.
        /// </summary>
        public BACnet_Error Error { get; set; }

        void ValidateServiceRequest(IRequest requestReceived)
        {
            // The service choice is checked before the type, so a request for another service
            // fails with "Invalid service request" even if it is the right class.
            if (GetServiceChoice(requestReceived) != ServiceChoice)
            {
                throw new InvalidRequestParam("Invalid service request");
            }
            DeviceCommunicationControl request = requestReceived as DeviceCommunicationControl;
            if (request == null)
            {
                throw new InvalidRequestParam("Request is not of type: DeviceCommunicationControl");
            }
        }
    }
}
