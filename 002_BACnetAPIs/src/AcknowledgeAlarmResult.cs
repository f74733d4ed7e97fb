/*
 * Represents the answer to an AcknowledgeAlarm request. The first constructor decodes a received
 * PDU through the base Response and, for an error reply, exposes the AcknowledgeAlarm-specific
 * error. The other constructors build an outgoing ack, abort, reject or error for a received
 * request. Each of them first checks that the request is an AcknowledgeAlarm whose service choice
 * matches this result's choice.
 */
using BACnetDataModel;

namespace BACnetAPIs
{
    /// <summary>
    ///  This AcknowledgeAlarmResult inherits Response
    /// </summary>
    public class AcknowledgeAlarmResult : Response
    {
        public AcknowledgeAlarmResult(
            BACnet_Pdu resultReceived, BACnet_ConfirmedServiceChoice.EnumChoice serviceChoice)
            : base(resultReceived, serviceChoice)
        {
            // Receive decodes the PDU into the base state and must run before ResponseType is
            // read.
            Receive();

            // Error is set only when the type is Error and an error PDU is present; otherwise it
            // stays null.
            if (this.ResponseType == ResponseType.Error && resultReceived.ErrorPdu != null)
            {
                // base.Error is the base class's error set, while this class's Error property
                // hides it and holds only the AcknowledgeAlarm entry.
                Error = base.Error.AcknowledgeAlarm;
            }
        }

        public AcknowledgeAlarmResult(IRequest requestReceived)
            : base(requestReceived, ResponseType.Ack,
                   BACnet_ConfirmedServiceChoice.EnumChoice.AcknowledgeAlarm)
        {
            // Throws InvalidRequestParam for a request of the wrong type, even though the base
            // constructor has already run.
            ValidateServiceRequest(requestReceived);
        }

        public AcknowledgeAlarmResult(IRequest requestReceived, BACnet_AbortReason.EnumChoice abortReason)
            : base(requestReceived, ResponseType.Abort,
                   BACnet_ConfirmedServiceChoice.EnumChoice.AcknowledgeAlarm)
        {
            ValidateServiceRequest(requestReceived);
            // The reason enum is wrapped in a new BACnet_AbortReason, since the base stores the
            // wrapper type.
            AbortReason = new BACnet_AbortReason();
            AbortReason.SetValue(abortReason);
        }

        public AcknowledgeAlarmResult(IRequest requestReceived, BACnet_RejectReason.EnumChoice rejectReason)
            : base(requestReceived, ResponseType.Reject,
                   BACnet_ConfirmedServiceChoice.EnumChoice.AcknowledgeAlarm)
        {
            ValidateServiceRequest(requestReceived);
            RejectReason = new BACnet_RejectReason();
            RejectReason.SetValue(rejectReason);
        }

        public AcknowledgeAlarmResult(IRequest requestReceived, BACnet_Error errorDetails)
            : base(requestReceived, ResponseType.Error,
                   BACnet_ConfirmedServiceChoice.EnumChoice.AcknowledgeAlarm)
        {
            ValidateServiceRequest(requestReceived);
            // A fresh BACnetErrors replaces whatever the base held, then its AcknowledgeAlarm slot
            // is filled and copied to Error.
            base.Error = new BACnetErrors();

            base.Error.SetBACnetAcknowledgeAlarm(errorDetails);
            Error = base.Error.AcknowledgeAlarm;
        }

        /// <summary>
        /// Property Error
        /// </summary>
        public BACnet_Error Error { get; set; }

        private void ValidateServiceRequest(IRequest requestReceived)
        {
            var ackparam = requestReceived as AcknowledgeAlarm;
            if (ackparam == null)
            {
                throw new InvalidRequestParam("Request is not of type: AcknowledgeAlarm");
            }

            // Compares the request's service choice with the one passed to the base constructor,
            // which is always AcknowledgeAlarm here.
            if (GetServiceChoice(requestReceived) != ServiceChoice)
            {
                throw new InvalidRequestParam("Invalid service request");
            }
        }
    }
}
