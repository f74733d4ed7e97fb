namespace BACnetAPIs
{
    using BACnetDataModel;
    using BACnetLogger;

    /// <summary>
    /// This represents the BACnet AtomicReadFile Service Response.
    /// </summary>
    public class AtomicReadFileResult :
        Response
    {
        #region properties
        /// <summary>
        /// Gets or sets the ack as BACnet_AtomicReadFileAck.
        /// </summary>
        /// <value>The ack.</value>
        public BACnet_AtomicReadFileAck Ack { get; set; }
        /// <summary>
        /// Gets or sets the error as BACnet_Error.
        /// </summary>
        /// <value>The error.</value>
        public BACnet_Error Error { get; set; }

        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="BACnetAPIs.AtomicReadFileResult"/> class.
        /// </summary>
        /// <param name="resultReceived">Response of a request.</param>
        /// <param name="serviceChoice">Service type of a response to process.</param>
        public AtomicReadFileResult(
            BACnet_Pdu resultReceived,
            BACnet_ConfirmedServiceChoice.EnumChoice
                serviceChoice)
            :
                base(resultReceived, serviceChoice)
        {
            // Receive must run before ProcessResponseData, since that method reads ResponseType,
            // ResponsePdu and base.Error, which this constructor expects Receive to fill.
            Receive();
            // Ack or Error is filled only when the PDU matches the response type. Reject and abort
            // leave both null.
            ProcessResponseData(resultReceived);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BACnetAPIs.AtomicReadFileResult"/> class.
        /// </summary>
        /// <param name="requestReceived">Request received.</param>
        /// <param name="ackValue">Ack Data.</param>
        public AtomicReadFileResult(
            IRequest requestReceived,
            IDataTypeObject
                ackValue)
            :
                base(requestReceived, ResponseType.Ack, BACnet_ConfirmedServiceChoice.EnumChoice.
                    AtomicReadFile)
        {
            // Rejects a request of the wrong service or class before any ack data is built.
            ValidateServiceRequest(requestReceived);
            AtomicReadFile serviceRequest = requestReceived as AtomicReadFile;
            BACnet_AtomicReadFileAck atomicReadFileAck = new BACnet_AtomicReadFileAck();
            // The ack value is copied into a new ack object and not kept by reference.
            atomicReadFileAck.SetValue(ackValue);

            BACnet_ConfirmedRequestPdu confirmedRequestPdu = new BACnet_ConfirmedRequestPdu();
            // Places the ack in the base ResponsePdu, so an ack built for an incoming request is
            // sent as a complex ack. The Ack property stays null.
            ResponsePdu.SetBACnetComplexAckPdu(confirmedRequestPdu).SetBACnetAtomicReadFile(atomicReadFileAck);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BACnetAPIs.AtomicReadFileResult"/> class.
        /// </summary>
        /// <param name="requestReceived">Request received.</param>
        /// <param name="abortReason"> [BACnet_AbortReason] abortReason.</param>
        public AtomicReadFileResult(
            IRequest requestReceived,
            BACnet_AbortReason.EnumChoice
                abortReason)
            :
                base(requestReceived, ResponseType.Abort, BACnet_ConfirmedServiceChoice.EnumChoice.
                    AtomicReadFile)
        {
            ValidateServiceRequest(requestReceived);
            AbortReason = new BACnet_AbortReason();
            // Only the reason is recorded. Ack and Error stay null.
            AbortReason.SetValue(abortReason);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BACnetAPIs.AtomicReadFileResult"/> class.
        /// </summary>
        /// <param name="requestReceived">Request received.</param>
        /// <param name="rejectReason"> [BACnet_RejectReason] rejectReason.</param>
        public AtomicReadFileResult(
            IRequest requestReceived,
            BACnet_RejectReason.EnumChoice
                rejectReason)
            :
                base(requestReceived, ResponseType.Reject, BACnet_ConfirmedServiceChoice.EnumChoice.
                    AtomicReadFile)
        {
            ValidateServiceRequest(requestReceived);
            RejectReason = new BACnet_RejectReason();
            // Only the reason is recorded. Ack and Error stay null.
            RejectReason.SetValue(rejectReason);
        }


        /// <summary>
        /// Initializes a new instance of the <see cref="BACnetAPIs.AtomicReadFileResult"/> class.
        /// </summary>
        /// <param name="requestReceived">Request received.</param>
        /// <param name="errorDetails">BACnet_Error.</param>
        public AtomicReadFileResult(
            IRequest requestReceived,
            BACnet_Error errorDetails)
            :
                base(requestReceived, ResponseType.Error, BACnet_ConfirmedServiceChoice.EnumChoice.
                    AtomicReadFile)
        {
            ValidateServiceRequest(requestReceived);
            // This class's own Error property hides the base member of the same name. It is filled
            // here for callers that read AtomicReadFileResult.Error.
            this.Error = new BACnet_Error();
            Error.SetValue(errorDetails);

            // The base error container has to be set as well, because the response built for the
            // peer is created from base.Error and not from the hiding property.
            base.Error = new BACnetErrors();
            base.Error.SetBACnetAtomicReadFile(errorDetails);
        }

        #endregion

        #region private methods
        /// <summary>
        /// Processes the response data.
        /// </summary>
        /// <param name="resultReceived">Result received.</param>
        private void ProcessResponseData(BACnet_Pdu resultReceived)
        {
            // Both the response type and the matching PDU part must agree. Otherwise Error stays
            // null and nothing is dereferenced.
            if (ResponseType == ResponseType.Error && resultReceived.ErrorPdu != null)
            {
                Error = base.Error.AtomicReadFile;
            }
            else if (ResponseType == ResponseType.Ack && resultReceived.ComplexAckPdu != null)
            {
                // Reads the ack through ResponsePdu, set up by the base class, and not through
                // resultReceived directly.
                Ack = ResponsePdu.GetBACnetComplexAckPdu().ServiceAck.GetBACnetAtomicReadFile();
            }
        }

        /// <summary>
        /// Validates the service request.
        /// </summary>
        /// <param name="requestReceived">Request received.</param>
        ///<exception cref="BACnetAPIs.InvalidRequestParam">Invalid service request</exception>
        ///<exception cref="BACnetAPIs.InvalidRequestParam">Request is not of type: AtomicReadFile</exception>
        private void ValidateServiceRequest(IRequest requestReceived)
        {
            AtomicReadFile serviceRequest = requestReceived as AtomicReadFile;

            // The service choice is checked first, so a wrong service is reported as "Invalid
            // service request" even when the class is also wrong.
            if (GetServiceChoice(requestReceived) != ServiceChoice)
            {
                throw new InvalidRequestParam("Invalid service request");
            }

            if (serviceRequest == null)
            {
                throw new InvalidRequestParam("Request is not of type: AtomicReadFile");
            }
        }
        #endregion
    }
}
