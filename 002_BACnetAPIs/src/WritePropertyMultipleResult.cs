using BACnetDataModel;

namespace BACnetAPIs
{
    /// <summary>
    /// Response type for Write Property Multiple operation
    /// </summary>
    public class WritePropertyMultipleResult : Response
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="resultReceived">BACnet_Pdu parsed from the Complex Aknolwedgemeetn PDU</param>
        public WritePropertyMultipleResult(BACnet_Pdu resultReceived, BACnet_ConfirmedServiceChoice.EnumChoice serviceChoice)
            : base(resultReceived, serviceChoice)
        {
            // Receive runs before the error check because ResponseType is only examined after it;
            // the derived Error stays null unless the response is an error.
            Receive();

            // Both conditions are needed: an error response type without a parsed error PDU leaves
            // Error null instead of reading from an empty PDU.
            if ((ResponseType == ResponseType.Error) && (resultReceived.ErrorPdu != null))
            {
                // The base Error holds errors for every service; only its write-property-multiple
                // part is copied into this class's own Error property.
                Error = base.Error.WritePropertyMultiple;
            }
        }

        /// <summary>
        /// Default constructor for Response type: Acknowledgement
        /// </summary>
        /// <param name="requestReceived">Matching service request</param>
        public WritePropertyMultipleResult(IRequest requestReceived)
            : base(requestReceived, ResponseType.Ack, BACnet_ConfirmedServiceChoice.EnumChoice.WritePropertyMultiple)
        {
            // A request of another service or type throws InvalidRequestParam, so no
            // acknowledgement is built for a mismatched request.
            ValidateServiceRequest(requestReceived);
        }

        /// <summary>
        /// Constructor for Response type: Abort
        /// </summary>
        /// <param name="requestReceived">Matching service request</param>
        /// <param name="abortReason">specific Abort reason</param>
        public WritePropertyMultipleResult(IRequest requestReceived, BACnet_AbortReason.EnumChoice abortReason)
            : base(requestReceived, ResponseType.Abort, BACnet_ConfirmedServiceChoice.EnumChoice.WritePropertyMultiple)
        {
            ValidateServiceRequest(requestReceived);

            // A fresh reason object is created per response, so the caller's enum value is stored
            // rather than a shared instance.
            AbortReason = new BACnet_AbortReason();
            AbortReason.SetValue(abortReason);
        }

        /// <summary>
        /// Constructor for Response type: Reject
        /// </summary>
        /// <param name="requestReceived">Matching service request</param>
        /// <param name="rejectReason">specific Reject reason</param>
        public WritePropertyMultipleResult(IRequest requestReceived, BACnet_RejectReason.EnumChoice rejectReason)
            : base(requestReceived, ResponseType.Reject, BACnet_ConfirmedServiceChoice.EnumChoice.WritePropertyMultiple)
        {
            ValidateServiceRequest(requestReceived);

            RejectReason = new BACnet_RejectReason();
            RejectReason.SetValue(rejectReason);
        }

        /// <summary>
        /// Constructor for Response type: Error
        /// </summary>
        /// <param name="requestReceived">Matching service request</param>
        /// <param name="errorDetails">BACnet_WritePropertyMultipleError Error</param>
        public WritePropertyMultipleResult(IRequest requestReceived, BACnet_WritePropertyMultipleError errorDetails)
            : base(requestReceived, ResponseType.Error, BACnet_ConfirmedServiceChoice.EnumChoice.WritePropertyMultiple)
        {
            ValidateServiceRequest(requestReceived);

            // This fills the base Error, not the hidden Error property declared below, so the
            // derived Error stays null on this path.
            base.Error = new BACnetErrors();
            base.Error.SetBACnetWritePropertyMultiple(errorDetails);
        }

        /// <summary>
        /// Error
        /// </summary>
        public new BACnet_WritePropertyMultipleError Error { get; set; }

        /// <summary>
        /// Check if we have received a valid request
        /// </summary>
        /// <param name="requestReceived">Received request</param>
        private void ValidateServiceRequest(IRequest requestReceived)
        {
            // The cast yields null rather than throwing, so a request of the wrong type is caught
            // by the null check below.
            WritePropertyMultiple request = requestReceived as WritePropertyMultiple;

            // The service-choice check comes first, so a request that fails both checks reports
            // the service mismatch.
            if (GetServiceChoice(requestReceived) != ServiceChoice)
                throw new InvalidRequestParam("Invalid service request");

            if (request == null)
                throw new InvalidRequestParam("Request is not of type: WritePropertyMultiple");
        }
    }
}
