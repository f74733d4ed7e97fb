using BACnetDataModel;

namespace BACnetAPIs
{
    /// <summary>
    /// ConfirmedPrivateTransferResult class represents the response of ConfirmedPrivateTransfer or holds the data got from the network.
    /// </summary>
    public class ConfirmedPrivateTransferResult : Response
    {
        /// <summary>
        /// Initializes a new instance of the ConfirmedPrivateTransferResult class.
        /// </summary>
        /// <param name="resultReceived">The result from which the object need to be constructed.</param> 
        /// <param name="serviceChoice">The service choice.</param>
        public ConfirmedPrivateTransferResult(BACnet_Pdu resultReceived, BACnet_ConfirmedServiceChoice.EnumChoice serviceChoice)
            : base(resultReceived, serviceChoice)
        {
            // Receive must run before GetResponseData, which depends on the ResponseType and
            // base.Error that the base class fills in from the PDU.
            Receive();
            GetResponseData(resultReceived);
        }

        /// <summary>
        /// Initializes a new instance of the ConfirmedPrivateTransferResult class.
        /// </summary>
        /// <param name="requestReceived">The request associated with the response.</param>
        /// <param name="resultBlock">The result block of the response.</param>
        public ConfirmedPrivateTransferResult(IRequest requestReceived, IDataTypeObject resultBlock)
            : base(requestReceived, ResponseType.Ack, BACnet_ConfirmedServiceChoice.EnumChoice.ConfirmedPrivateTransfer)
        {
            // Validates the request before it is used. The "as" cast below would otherwise leave
            // request null and fail at request.ServiceNumber.
            ValidateServiceRequest(requestReceived);
            ConfirmedPrivateTransfer request = requestReceived as ConfirmedPrivateTransfer;
            BACnet_ComplexAckPdu complexAck = new BACnet_ComplexAckPdu();
            complexAck.SetBACnetPduType(BACnet_Pdu.EnumChoice.ComplexAckPdu.GetHashCode());
            complexAck.SetBACnetReserved(0);
            // The invoke ID comes from the base class, which takes it from the request, so the ack
            // pairs with the original confirmed request.
            complexAck.SetBACnetInvokeId(InvokeId);
            complexAck.SetBACnetServiceAckChoice(ServiceChoice);
            BACnet_ConfirmedPrivateTransferAck privateTransferAck = new BACnet_ConfirmedPrivateTransferAck();
            privateTransferAck.SetBACnetServiceNumber(request.ServiceNumber);
            privateTransferAck.SetBACnetVendorId(request.VendorId);
            privateTransferAck.SetBACnetResultBlock(resultBlock);
            BACnet_ConfirmedRequestPdu confirmedRequestPdu = new BACnet_ConfirmedRequestPdu();
            // Attaches the private-transfer ack to ResponsePdu, which the base class creates for
            // ResponseType.Ack.
            ResponsePdu.SetBACnetComplexAckPdu(confirmedRequestPdu).SetBACnetConfirmedPrivateTransfer(privateTransferAck);
        }

        /// <summary>
        /// Initializes a new instance of the ConfirmedPrivateTransferResult class.
        /// </summary>
        /// <param name="requestReceived">The request associated with the response.</param>
        /// <param name="abortReason">The abort reason for the service.</param>
        public ConfirmedPrivateTransferResult(IRequest requestReceived, BACnet_AbortReason.EnumChoice abortReason)
            : base(requestReceived, ResponseType.Abort, BACnet_ConfirmedServiceChoice.EnumChoice.ConfirmedPrivateTransfer)
        {
            ValidateServiceRequest(requestReceived);
            AbortReason = new BACnet_AbortReason();
            AbortReason.SetValue(abortReason);
        }

        /// <summary>
        /// Initializes a new instance of the ConfirmedPrivateTransferResult class.
        /// </summary>
        /// <param name="requestReceived">The request associated with the response.</param>
        /// <param name="rejectReason">The reject reason for the service.</param>
        public ConfirmedPrivateTransferResult(IRequest requestReceived, BACnet_RejectReason.EnumChoice rejectReason)
            : base(requestReceived, ResponseType.Reject, BACnet_ConfirmedServiceChoice.EnumChoice.ConfirmedPrivateTransfer)
        {
            ValidateServiceRequest(requestReceived);
            RejectReason = new BACnet_RejectReason();
            RejectReason.SetValue(rejectReason);
        }

        /// <summary>
        /// Initializes a new instance of the ConfirmedPrivateTransferResult class.
        /// </summary>
        /// <param name="requestReceived">The request associated with the response.</param>   
        /// <param name="errorDetails">The error details.</param>
        public ConfirmedPrivateTransferResult(IRequest requestReceived, BACnet_ConfirmedPrivateTransferError errorDetails)
            : base(requestReceived, ResponseType.Error, BACnet_ConfirmedServiceChoice.EnumChoice.ConfirmedPrivateTransfer)
        {
            ValidateServiceRequest(requestReceived);
            base.Error = new BACnetErrors();
            base.Error.SetBACnetConfirmedPrivateTransfer(errorDetails);
            // Also keeps the typed error in this class's own Error property, which hides the base
            // Error, so callers get the ConfirmedPrivateTransfer error without casting.
            Error = base.Error.ConfirmedPrivateTransfer;
        }

        /// <summary>
        /// Initializes a new instance of the ConfirmedPrivateTransferResult class.
        /// </summary>
        /// <param name="requestReceived">The request associated with the response.</param>
        /// <param name="errorType">The error details.</param> 
        /// <param name="errorParameters">The error parameters.</param>
        /// <param name="serviceNumber">The service number.</param>
        /// <param name="vendorId">The vendor Id.</param>
        public ConfirmedPrivateTransferResult(IRequest requestReceived, BACnet_Error errorType, BACnet_Any errorParameters, uint serviceNumber, uint vendorId)
            : base(requestReceived, ResponseType.Error, BACnet_ConfirmedServiceChoice.EnumChoice.ConfirmedPrivateTransfer)
        {
            ValidateServiceRequest(requestReceived);
            // Builds the error from loose parts. vendorId is stored as a 16-bit unsigned value, so
            // the accepted range depends on how BACnet_Unsigned16 handles larger inputs.
            BACnet_ConfirmedPrivateTransferError transferError = new BACnet_ConfirmedPrivateTransferError
            {
                ErrorParameters = errorParameters,
                ErrorType = errorType,
                ServiceNumber = new BACnet_Unsigned(serviceNumber),
                VendorId = new BACnet_Unsigned16(vendorId)
            };
            base.Error = new BACnetErrors();
            base.Error.SetBACnetConfirmedPrivateTransfer(transferError);
            Error = base.Error.ConfirmedPrivateTransfer;
        }

        /// <summary>
        /// Copies typed data out of a received PDU. For Abort or Reject, or for an Error without an
        /// ErrorPdu, nothing is set here and Error and ServiceParameters stay null.
        /// </summary>
        private void GetResponseData(BACnet_Pdu resultReceived)
        {
            if ((ResponseType == ResponseType.Error) && resultReceived.ErrorPdu != null)
            {
                Error = base.Error.ConfirmedPrivateTransfer;
            }
            else if (ResponseType == ResponseType.Ack)
            {
                BACnet_ComplexAckPdu complexAck = resultReceived.GetBACnetComplexAckPdu();
                BACnet_ConfirmedPrivateTransferAck confirmedPrivateTransferAck = complexAck.GetBACnetServiceAck().ConfirmedPrivateTransfer;
                if (confirmedPrivateTransferAck != null)
                {
                    // On an ack, the result block is exposed through ServiceParameters. It stays
                    // null if the ack carries no private-transfer part.
                    ServiceParameters = confirmedPrivateTransferAck.GetBACnetResultBlock();
                }
            }
        }

        void ValidateServiceRequest(IRequest requestReceived)
        {
            ConfirmedPrivateTransfer request = requestReceived as ConfirmedPrivateTransfer;
            // The service choice is checked before the type. A request for another service fails
            // with "Invalid service request" even if it is the right class.
            if (GetServiceChoice(requestReceived) != ServiceChoice)
            {
                throw new InvalidRequestParam("Invalid service request");
            }
            if (request == null)
            {
                throw new InvalidRequestParam("Request is not of type: ConfirmedPrivateTransfer");
            }
        }

        /// <summary>
        /// Gets and sets the error information of the Confirmed Private Transfer.
        /// </summary>
        public BACnet_ConfirmedPrivateTransferError Error { get; set; }

        /// <summary>
        /// Gets or sets the service number of the request.
        /// </summary>
        public uint ServiceNumber { get; set; }

        /// <summary>
        /// Gets or sets the expected data of the request.
        /// </summary>
        public IDataTypeObject ServiceParameters { get; set; }

           /// <summary>
        /// Gets or sets the vendor ID of the request.
        /// </summary>
        public uint VendorId { get; set; }
    }
}
