namespace BACnetAPIs
{
    using BACnetDataModel;
    using System;

    /// <summary>
    /// CreateObjectResult implements response handling and processing for create object service (public API layer)
    /// </summary>
    public class CreateObjectResult : Response
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CreateObjectResult" /> class.
        /// </summary>
        /// <param name="resultReceived">Result Pdu</param>
        /// <param name="serviceChoice">service choice</param>
        public CreateObjectResult(BACnet_Pdu resultReceived, BACnet_ConfirmedServiceChoice.EnumChoice serviceChoice)
            : base(resultReceived, serviceChoice)
        {
            // Receive must run first because it sets ResponseType and base.Error, which
            // ProcessResponseData reads.
            this.Receive();

            this.ProcessResponseData(resultReceived);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CreateObjectResult" /> class.
        /// </summary>
        /// <param name="requestReceived">Request Pdu</param>
        /// <param name="objectIdentifierValue">Object identifier</param>
        public CreateObjectResult(IRequest requestReceived, IDataTypeObject objectIdentifierValue)
            : base(requestReceived, ResponseType.Ack, BACnet_ConfirmedServiceChoice.EnumChoice.CreateObject)
        {
            // The type and service choice are checked before the ack is built, so a mismatched
            // request throws without a response.
            this.ValidateServiceRequest(requestReceived);

            BACnet_CreateObjectAck CreateObjectAck = new BACnet_CreateObjectAck();

            CreateObjectAck.SetValue(objectIdentifierValue);

            // The complex ack is built on a fresh PDU object; the ack body carries the identifier
            // of the new object.
            BACnet_ConfirmedRequestPdu confirmedRequestPdu = new BACnet_ConfirmedRequestPdu();

            this.ResponsePdu.SetBACnetComplexAckPdu(confirmedRequestPdu).SetBACnetCreateObject(CreateObjectAck);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CreateObjectResult" /> class.
        /// </summary>
        /// <param name="requestReceived">Request Pdu</param>
        /// <param name="abortReason">Abort reason</param>
        public CreateObjectResult(IRequest requestReceived, BACnet_AbortReason.EnumChoice abortReason)
            : base(requestReceived, ResponseType.Abort, BACnet_ConfirmedServiceChoice.EnumChoice.CreateObject)
        {
            this.ValidateServiceRequest(requestReceived);
            this.AbortReason = new BACnet_AbortReason();
            this.AbortReason.SetValue(abortReason);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CreateObjectResult" /> class.
        /// </summary>
        /// <param name="requestReceived">Request Pdu</param>
        /// <param name="rejectReason">Reject reason</param>
        public CreateObjectResult(IRequest requestReceived, BACnet_RejectReason.EnumChoice rejectReason)
            : base(requestReceived, ResponseType.Reject, BACnet_ConfirmedServiceChoice.EnumChoice.CreateObject)
        {
            this.ValidateServiceRequest(requestReceived);
            this.RejectReason = new BACnet_RejectReason();
            this.RejectReason.SetValue(rejectReason);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CreateObjectResult" /> class.
        /// </summary>
        /// <param name="requestReceived">Request Pdu</param>
        /// <param name="errorDetails">Error details</param>
        public CreateObjectResult(IRequest requestReceived, BACnet_CreateObjectError errorDetails)
            : base(requestReceived, ResponseType.Error, BACnet_ConfirmedServiceChoice.EnumChoice.CreateObject)
        {
            this.ValidateServiceRequest(requestReceived);

            // The error is wrapped in BACnetErrors, then the typed CreateObject error is exposed
            // through the shadowing Error property.
            base.Error = new BACnetErrors();
            base.Error.SetBACnetCreateObject(errorDetails);
            this.Error = base.Error.CreateObject;
        }
        
        /// <summary>
        /// Gets or sets Ack Pdu
        /// </summary>
        public BACnet_CreateObjectAck Ack { get; set; }

        /// <summary>
        /// Gets or sets Error PDU
        /// </summary>
        public new BACnet_CreateObjectError Error { get; set; }

        /// <summary>
        /// Process response data received
        /// </summary>
        /// <param name="resultReceived">Result Pdu</param>
        private void ProcessResponseData(BACnet_Pdu resultReceived)
        {
            // Ack stays null for Error, Reject and Abort replies, and Error stays null for
            // anything but an error reply that has an error PDU.
            if (this.ResponseType == ResponseType.Error && resultReceived.ErrorPdu != null)
            {
                this.Error = base.Error.CreateObject;
            }
            else if (this.ResponseType == ResponseType.Ack && resultReceived.ComplexAckPdu != null)
            {
                this.Ack = this.ResponsePdu.GetBACnetComplexAckPdu().ServiceAck.GetBACnetCreateObject();
            }
        }

        /// <summary>
        /// Validates the Create Object service request
        /// </summary>
        /// <param name="requestReceived">Request Pdu</param>
        private void ValidateServiceRequest(IRequest requestReceived)
        {
            CreateObject test = requestReceived as CreateObject;

            if (test == null)
            {
                throw new InvalidRequestParam("Request is not of type: CreateObject");
            }

            // Even a CreateObject instance fails here if its service choice is not CREATEOBJECT.
            if (this.GetServiceChoice(requestReceived) != this.ServiceChoice)
            {
                throw new InvalidRequestParam("Invalid service request");
            }
        }
    }
}
