/*
 * Represents the answer to a ConfirmedCovNotification request. The first constructor decodes a
 * received PDU through the base Response and, for an error reply, exposes the
 * ConfirmedCovNotification error. The other constructors build an outgoing ack, abort, reject or
 * error for a received request. Each checks first that the request is a ConfirmedCovNotification
 * with a matching service choice.
 */
using BACnetDataModel;
namespace BACnetAPIs
{
    /// <summary>
    ///  This ConfirmedCovNotificationResult inherits Response
    /// </summary>
    public class ConfirmedCovNotificationResult : Response
    {
        public ConfirmedCovNotificationResult(
            BACnet_Pdu resultReceived, BACnet_ConfirmedServiceChoice.EnumChoice serviceChoice)
            : base(resultReceived, serviceChoice)
        {
            // Receive must decode the PDU before ResponseType is tested below.
            Receive();

            // Error stays null unless the decoded type is Error and the PDU carries an error part.
            if (this.ResponseType == ResponseType.Error && resultReceived.ErrorPdu != null)
            {
                // base.Error is the base class's error set, while this class's Error property
                // hides it and holds only the ConfirmedCovNotification entry.
                Error = base.Error.ConfirmedCovNotification;
            }
        }

        public ConfirmedCovNotificationResult(IRequest requestReceived)
            : base(requestReceived, ResponseType.Ack,
                   BACnet_ConfirmedServiceChoice.EnumChoice.ConfirmedCovNotification)
        {
            // Throws InvalidRequestParam when given any other request type, after the base
            // constructor has already run.
            ValidateServiceRequest(requestReceived);
        }

        public ConfirmedCovNotificationResult(IRequest requestReceived, BACnet_AbortReason.EnumChoice abortReason)
            : base(requestReceived, ResponseType.Abort,
                   BACnet_ConfirmedServiceChoice.EnumChoice.ConfirmedCovNotification)
        {
            ValidateServiceRequest(requestReceived);
            // The enum is wrapped in a new BACnet_AbortReason before being stored.
            AbortReason = new BACnet_AbortReason();
            AbortReason.SetValue(abortReason);
        }

        public ConfirmedCovNotificationResult(IRequest requestReceived, BACnet_RejectReason.EnumChoice rejectReason)
            : base(requestReceived, ResponseType.Reject,
                   BACnet_ConfirmedServiceChoice.EnumChoice.ConfirmedCovNotification)
        {
            ValidateServiceRequest(requestReceived);
            // Same wrapping for the reject reason, stored in RejectReason.
            RejectReason = new BACnet_RejectReason();
            RejectReason.SetValue(rejectReason);
        }

        public ConfirmedCovNotificationResult(IRequest requestReceived, BACnet_Error errorDetails)
            : base(requestReceived, ResponseType.Error,
                   BACnet_ConfirmedServiceChoice.EnumChoice.ConfirmedCovNotification)
        {
            ValidateServiceRequest(requestReceived);
            // A fresh BACnetErrors replaces the base's error set; its ConfirmedCovNotification
            // slot is then filled and mirrored into Error.
            base.Error = new BACnetErrors();

            base.Error.SetBACnetConfirmedCovNotification(errorDetails);
            Error = base.Error.ConfirmedCovNotification;
        }

        private void ValidateServiceRequest(IRequest requestReceived)
        {
            var ackparam = requestReceived as ConfirmedCovNotification;
            if (ackparam == null)
            {
                throw new InvalidRequestParam("Request is not of type: ConfirmedCovNotification");
            }

            // ServiceChoice is the value given to the base constructor, so a request reporting any
            // other choice is rejected.
            if (GetServiceChoice(requestReceived) != ServiceChoice)
            {
                throw new InvalidRequestParam("Invalid service request");
            }
        }

        /// <summary>
        /// Property Error
        /// </summary>
        public BACnet_Error Error { get; set; }
    }
}
