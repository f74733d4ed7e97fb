using BACnetDataModel;
using System;
using System.Linq;

namespace BACnetAPIs
{
    /// <summary>
    /// Result of a WriteProperty service. It is either decoded from a received PDU or built on the
    /// server side as an Ack, Abort, Reject or Error reply to a received request.
    /// </summary>
    public class WritePropertyResult : Response
    {
        #region Constructor
        /// <summary>
        /// Constructor for WritePropertyResult from a received pdu.
        /// </summary>
        /// <param name="resultReceived"></param>
        /// <param name="serviceChoice"></param>
        public WritePropertyResult(BACnet_Pdu resultReceived, BACnet_ConfirmedServiceChoice.EnumChoice serviceChoice) : base(resultReceived, serviceChoice)
        {
            // Receive must run before ResponseType is read, because the base class sets the
            // response type while decoding.
            this.Receive();
            if (ResponseType == ResponseType.Error && resultReceived.ErrorPdu != null)
            {                
                // The hiding Error property exposes only the WriteProperty-specific error detail
                // of the base error set.
                Error = base.Error.WriteProperty;
            }
        }

        /// <summary>
        /// Constructor to send Write property response with Ack
        /// </summary>
        /// <param name="requestReceived"></param>
        public WritePropertyResult(IRequest requestReceived) : base(requestReceived, ResponseType.Ack, BACnet_ConfirmedServiceChoice.EnumChoice.WriteProperty)
        {
            // Reply constructors accept only a WriteProperty request whose service choice matches
            // WRITE_PROPERTY. Otherwise they throw InvalidRequestParam.
            ValidateServiceRequest(requestReceived);
        }

        /// <summary>
        /// Constructor to send Write property response with Abort
        /// </summary>
        /// <param name="requestReceived"></param>
        /// <param name="abortReason"></param>
        public WritePropertyResult(IRequest requestReceived, BACnet_AbortReason.EnumChoice abortReason)
            : base(requestReceived, ResponseType.Abort, BACnet_ConfirmedServiceChoice.EnumChoice.WriteProperty)
        {
            ValidateServiceRequest(requestReceived);
            AbortReason = new BACnet_AbortReason();
            AbortReason.SetValue(abortReason);

        }

        /// <summary>
        /// Constructor to send Write property response with Reject
        /// </summary>
        /// <param name="requestReceived"></param>
        /// <param name="rejectReason"></param>
        public WritePropertyResult(IRequest requestReceived, BACnet_RejectReason.EnumChoice rejectReason)
            : base(requestReceived, ResponseType.Reject, BACnet_ConfirmedServiceChoice.EnumChoice.WriteProperty)
        {
            ValidateServiceRequest(requestReceived);
            RejectReason = new BACnet_RejectReason();
            RejectReason.SetValue(rejectReason);
        }

        /// <summary>
        /// Constructor to send Write property response with Error
        /// </summary>
        /// <param name="requestReceived"></param>
        /// <param name="errorDetails"></param>
        public WritePropertyResult(IRequest requestReceived, BACnet_Error errorDetails)
            : base(requestReceived, ResponseType.Error, BACnet_ConfirmedServiceChoice.EnumChoice.WriteProperty)
        {
            ValidateServiceRequest(requestReceived);
            // This fills the base Error and leaves the hiding Error property null on replies the
            // application builds itself.
            base.Error = new BACnetErrors();
            base.Error.SetBACnetWriteProperty(errorDetails);
        }

        /// <summary>
        /// Validate service request
        /// </summary>
        /// <param name="requestReceived"></param>
        private void ValidateServiceRequest(IRequest requestReceived)
        {
            WriteProperty request = requestReceived as WriteProperty;
            // The service choice is checked before the type. A non-WriteProperty request with a
            // different service choice reports "Invalid service request".
            if (GetServiceChoice(requestReceived) != this.ServiceChoice)
            {
                throw new InvalidRequestParam("Invalid service request");
            }

            if (request == null)
            {
                throw new InvalidRequestParam("Request is not of type: WriteProperty");
            }
        }

        #endregion

        #region Public Properties
        /// <summary>
        /// Gets or sets BACnet error response pdu
        /// </summary>
        public new BACnet_Error Error { get; set; }
        /// <summary>
        /// Gets or sets the BACnet Object Identifier 
        /// </summary>
        /// <remarks>Required</remarks>
        public BACnet_ObjectIdentifier ObjectIdentifier { get; set; }
        /// <summary>
        /// Gets or sets the array index of the property
        /// </summary>
        public uint? PropertyArrayIndex { get; set; }
        /// <summary>
        /// Gets or sets the BACnet property identifier
        /// </summary>
        /// <remarks>Required</remarks>
        public BACnet_PropertyIdentifier PropertyIdentifier { get; set; }
        #endregion
    }
}
