namespace BACnetAPIs
{
    #region using

    using BACnetDataModel;
    using BACnetLogger;

    #endregion

    /// <summary>
    /// This represents the BACnet AtomicWriteFile Service Response.
    /// </summary>
    public class AtomicWriteFileResult :
        Response
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="BACnetAPIs.AtomicWriteFileResult"/> class.
        /// </summary>
        /// <param name="resultReceived">Response of a request.</param>
        /// <param name="serviceChoice">Service type of a response to process.</param>
        public AtomicWriteFileResult(
            BACnet_Pdu resultReceived,
            BACnet_ConfirmedServiceChoice.EnumChoice
                serviceChoice)
            :
                base(resultReceived, serviceChoice)
        {
            // Receive runs before ProcessResponseData, which relies on ResponseType, ResponsePdu
            // and base.Error that this constructor expects Receive to set.
            Receive();
            // Fills Ack or Error only when the PDU part matches the response type. Reject and
            // abort leave both null.
            ProcessResponseData(resultReceived);
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="BACnetAPIs.AtomicWriteFileResult"/> class.
        /// </summary>
        /// <param name="requestReceived">Request received.</param>
        /// <param name="ackValue">Ack Data.</param>
        public AtomicWriteFileResult(
            IRequest requestReceived,
            IDataTypeObject
                ackValue)
            :
                base(requestReceived, ResponseType.Ack, BACnet_ConfirmedServiceChoice.EnumChoice.
                    AtomicWriteFile)
        {
            // Fails fast on a request of the wrong service or class before any ack data is built.
            ValidateServiceRequest(requestReceived);
            BACnet_AtomicWriteFileAck atomicWriteFileAck = new BACnet_AtomicWriteFileAck();
            atomicWriteFileAck.SetValue(ackValue);

            BACnet_ConfirmedRequestPdu confirmedRequestPdu = new BACnet_ConfirmedRequestPdu();
            // The ack is stored in the base ResponsePdu for sending. The Ack property stays null.
            ResponsePdu.SetBACnetComplexAckPdu(confirmedRequestPdu).SetBACnetAtomicWriteFile(atomicWriteFileAck);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BACnetAPIs.AtomicWriteFileResult"/> class.
        /// </summary>
        /// <param name="requestReceived">Request received.</param>
        /// <param name="abortReason"> [BACnet_AbortReason] abortReason.</param>
        public AtomicWriteFileResult(
            IRequest requestReceived,
            BACnet_AbortReason.EnumChoice
                abortReason)
            :
                base(requestReceived, ResponseType.Abort, BACnet_ConfirmedServiceChoice.EnumChoice.
                    AtomicWriteFile)
        {
            ValidateServiceRequest(requestReceived);
            AbortReason = new BACnet_AbortReason();
            // Only the reason is recorded. Ack and Error stay null.
            AbortReason.SetValue(abortReason);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BACnetAPIs.AtomicWriteFileResult"/> class.
        /// </summary>
        /// <param name="requestReceived">Request received.</param>
        /// <param name="rejectReason">BACnet_RejectReason.</param>
        public AtomicWriteFileResult(
            IRequest requestReceived,
            BACnet_RejectReason.EnumChoice
                rejectReason)
            :
                base(requestReceived, ResponseType.Reject, BACnet_ConfirmedServiceChoice.EnumChoice.
                    AtomicWriteFile)
        {
            ValidateServiceRequest(requestReceived);
            RejectReason = new BACnet_RejectReason();
            // Only the reason is recorded. Ack and Error stay null.
            RejectReason.SetValue(rejectReason);
        }


        /// <summary>
        /// Initializes a new instance of the <see cref="BACnetAPIs.AtomicWriteFileResult"/> class.
        /// </summary>
        /// <param name="requestReceived">Request received.</param>
        /// <param name="errorDetails">BACnet_Error.</param>
        public AtomicWriteFileResult(
            IRequest requestReceived,
            BACnet_Error errorDetails)
            :
                base(requestReceived, ResponseType.Error, BACnet_ConfirmedServiceChoice.EnumChoice.
                    AtomicWriteFile)
        {
            ValidateServiceRequest(requestReceived);
            // This property hides the base member called Error. It is filled for callers of
            // AtomicWriteFileResult.Error.
            Error = new BACnet_Error();
            Error.SetValue(errorDetails);

            // The base error container has to be set as well, because the response to the peer is
            // built from base.Error.
            base.Error = new BACnetErrors();
            base.Error.SetBACnetAtomicWriteFile(errorDetails);
        }

        #endregion
        #region properties
        /// <summary>
        /// Gets or sets the ack in BACnet_AtomicWriteFileAck.
        /// </summary>
        /// <value>The ack.</value>
        public BACnet_AtomicWriteFileAck Ack { get; set; }
        /// <summary>
        /// Gets or sets the error in BACnet_Error.
        /// </summary>
        /// <value>The error.</value>
        public BACnet_Error Error { get; set; }

        #endregion

        #region Private methods
        /// <summary>
        /// Processes the response data.
        /// </summary>
        /// <param name="resultReceived">Result received.</param>
        private void ProcessResponseData(BACnet_Pdu resultReceived)
        {
            // Error is read only when both the response type and the error PDU agree. Otherwise it
            // stays null.
            if (ResponseType == ResponseType.Error && resultReceived.ErrorPdu != null)
            {
                Error = base.Error.AtomicWriteFile;
            }
            else if (ResponseType == ResponseType.Ack && resultReceived.ComplexAckPdu != null)
            {
                // The ack is taken from the base ResponsePdu and not from resultReceived directly.
                Ack = ResponsePdu.GetBACnetComplexAckPdu().ServiceAck.GetBACnetAtomicWriteFile();
            }
        }

        /// <summary>
        /// Validates the service request.
        /// </summary>
        /// <param name="requestReceived">Request received.</param>
        ///<exception cref="BACnetAPIs.InvalidRequestParam">Invalid service request</exception>
        ///<exception cref="BACnetAPIs.InvalidRequestParam">Request is not of type: AtomicWriteFile</exception>
        private void ValidateServiceRequest(IRequest requestReceived)
        {
            AtomicWriteFile serviceRequest = requestReceived as AtomicWriteFile;

            // The service choice is checked before the class, so that message takes precedence
            // when both are wrong.
            if (GetServiceChoice(requestReceived) != ServiceChoice)
            {
                throw new InvalidRequestParam("Invalid service request");
            }

            if (serviceRequest == null)
            {
                throw new InvalidRequestParam("Request is not of type: AtomicWriteFile");
            }
        }
        #endregion
    }
}
