namespace BACnetAPIs
{
    using BACnetDataModel;
    using System;

    /// <summary>
    /// DeleteObjectResult implements response handling and processing for delete object service (public API layer)
    /// </summary>
    public class DeleteObjectResult : Response
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DeleteObjectResult" /> class.
        /// </summary>
        /// <param name="resultReceived">Result Pdu</param>
        /// <param name="serviceChoice">service choice</param>
        public DeleteObjectResult(BACnet_Pdu resultReceived, BACnet_ConfirmedServiceChoice.EnumChoice serviceChoice)
            : base(resultReceived, serviceChoice)
        {
            // Receive sets ResponseType and base.Error, which the check below reads. DeleteObject
            // has no ack body, so only errors are unpacked.
            this.Receive();
            if (this.ResponseType == ResponseType.Error && resultReceived.ErrorPdu != null)
            {
                this.Error = base.Error.DeleteObject;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DeleteObjectResult" /> class.
        /// </summary>
        /// <param name="requestReceived">Request Pdu</param>
        public DeleteObjectResult(IRequest requestReceived)
            : base(requestReceived, ResponseType.Ack, BACnet_ConfirmedServiceChoice.EnumChoice.DeleteObject)
        {
            // The ack carries no body; only the request type and service choice are checked.
            this.ValidateServiceRequest(requestReceived);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DeleteObjectResult" /> class.
        /// </summary>
        /// <param name="requestReceived">Request Pdu</param>
        /// <param name="rejectReason">Reject reason</param>
        public DeleteObjectResult(IRequest requestReceived, BACnet_RejectReason.EnumChoice rejectReason)
            : base(requestReceived, ResponseType.Reject, BACnet_ConfirmedServiceChoice.EnumChoice.DeleteObject)
        {
            this.ValidateServiceRequest(requestReceived);
            this.RejectReason = new BACnet_RejectReason();
            this.RejectReason.SetValue(rejectReason);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DeleteObjectResult" /> class.
        /// </summary>
        /// <param name="requestReceived">Request Pdu</param>
        /// <param name="abortReason">Abort reason</param>
        public DeleteObjectResult(IRequest requestReceived, BACnet_AbortReason.EnumChoice abortReason)
            : base(requestReceived, ResponseType.Abort, BACnet_ConfirmedServiceChoice.EnumChoice.DeleteObject)
        {
            this.ValidateServiceRequest(requestReceived);
            this.AbortReason = new BACnet_AbortReason();
            this.AbortReason.SetValue(abortReason);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DeleteObjectResult" /> class.
        /// </summary>
        /// <param name="requestReceived">Request Pdu</param>
        /// <param name="errorDetails">Error details</param>
        public DeleteObjectResult(IRequest requestReceived, BACnet_Error errorDetails)
            : base(requestReceived, ResponseType.Error, BACnet_ConfirmedServiceChoice.EnumChoice.DeleteObject)
        {
            this.ValidateServiceRequest(requestReceived);

            // The generic error is wrapped, then exposed as the typed DeleteObject error.
            base.Error = new BACnetErrors();
            base.Error.SetBACnetDeleteObject(errorDetails);
            this.Error = base.Error.DeleteObject;
        }

        /// <summary>
        /// Gets or sets Error PDU
        /// </summary>
        public new BACnet_Error Error { get; set; }
        
        /// <summary>
        /// Validates the Delete Object service request
        /// </summary>
        /// <param name="requestReceived">Request Pdu</param>
        private void ValidateServiceRequest(IRequest requestReceived)
        {
            DeleteObject test = requestReceived as DeleteObject;

            // The service choice is checked before the type, so a request of the wrong class fails
            // with the service-choice message whenever its choice differs.
            if (this.GetServiceChoice(requestReceived) != this.ServiceChoice)
            {
                throw new InvalidRequestParam("Invalid service request");
            }

            if (test == null)
            {
                throw new InvalidRequestParam("Request is not of type: DeleteObject");
            }
        }
    }
}
