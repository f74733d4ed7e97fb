using System;
using API = BACnetDataModel;
using BACnetDataModel;

namespace BACnetAPIs
{
    /// <summary>
    /// Result of SubscribeCov. It is either decoded from a reply, with the request parameters
    /// copied in by the sender, or built as a reply to a received SubscribeCov request.
    /// </summary>
    public class SubscribeCovResult : Response
    {
        /// <summary>
        /// Received a response package
        /// </summary>
        public SubscribeCovResult(API.BACnet_Pdu resultReceived, API.BACnet_ConfirmedServiceChoice.EnumChoice serviceChoice)
            : base(resultReceived, serviceChoice)
        {
            // Decoding has to run before the check below, because it sets ResponseType and
            // base.Error.
            Receive();

            if (ResponseType == ResponseType.Error && resultReceived.ErrorPdu != null)
            {
                // Narrows the general error container to its SubscribeCov form, exposed through
                // the hiding Error property.
                Error = base.Error.SubscribeCov;
            }
        }

        /// <summary>
        /// Generate a successful response from a SubscribeCov request
        /// </summary>
        /// <param name="requestReceived">The received request.</param>
        public SubscribeCovResult(IRequest requestReceived)
            : base(requestReceived, ResponseType.Ack, API.BACnet_ConfirmedServiceChoice.EnumChoice.SubscribeCov)
        {
            ValidateServiceRequest(requestReceived);
        }

        /// <summary>
        /// Generate an abort response from a SubscribeCov request
        /// </summary>
        /// <param name="requestReceived">The received request.</param>
        /// <param name="abortReason">The abort reason.</param>
        public SubscribeCovResult(IRequest requestReceived, BACnet_AbortReason.EnumChoice abortReason)
            : base(requestReceived, ResponseType.Abort, API.BACnet_ConfirmedServiceChoice.EnumChoice.SubscribeCov)
        {
            ValidateServiceRequest(requestReceived);

            AbortReason = new BACnet_AbortReason();
            AbortReason.SetValue(abortReason);
        }

        /// <summary>
        /// Generate a reject response from a SubscribeCov request
        /// </summary>
        /// <param name="requestReceived">The received request.</param>
        /// <param name="rejectReason">The reject reason.</param>
        public SubscribeCovResult(IRequest requestReceived, BACnet_RejectReason.EnumChoice rejectReason)
            : base(requestReceived, ResponseType.Reject, API.BACnet_ConfirmedServiceChoice.EnumChoice.SubscribeCov)
        {
            ValidateServiceRequest(requestReceived);

            RejectReason = new BACnet_RejectReason();
            RejectReason.SetValue(rejectReason);
        }

        /// <summary>
        /// Generate an error response from SubscribeCov request
        /// </summary>
        /// <param name="requestReceived">The received request.</param>
        /// <param name="errorDetails">The error details.</param>
        public SubscribeCovResult(IRequest requestReceived, BACnet_Error errorDetails)
            : base(requestReceived, ResponseType.Error, API.BACnet_ConfirmedServiceChoice.EnumChoice.SubscribeCov)
        {
            // The check runs before any error is stored, so a mismatched request throws without
            // changing the object.
            ValidateServiceRequest(requestReceived);

            Error = new BACnet_Error();
            Error.SetValue(errorDetails);

            // Both Error properties are filled. The hiding one serves callers, and base.Error is
            // what SetError encodes when the reply is sent.
            base.Error = new BACnetErrors();
            base.Error.SetBACnetSubscribeCov(errorDetails);
        }

        private void ValidateServiceRequest(IRequest requestReceived)
        {
            var request = requestReceived as SubscribeCov;

            // The service choice is checked first, so a request of the wrong class usually fails
            // here rather than at the type check below.
            if (GetServiceChoice(requestReceived) != ServiceChoice)
            {
                throw new InvalidRequestParam("Invalid service request");
            }

            if (request == null)
            {
                throw new InvalidRequestParam("Request is not of type: Subscribe COV");
            }
        }

        /// <summary>
        /// subscribeCOV error
        /// </summary>
        public new BACnet_Error Error { get; set; }

        /// <summary>
        /// If SubscribeCov Issue Confirmed Notifications
        /// </summary>
        public bool? IssueConfirmedNotifications { get; set; }

        /// <summary>
        /// Lifetime of the SubscribeCov
        /// </summary>
        public uint? Lifetime { get; set; }

        /// <summary>
        /// Object identifier
        /// </summary>
        public BACnet_ObjectIdentifier ObjectIdentifier { get; set; }

        /// <summary>
        /// subscriber process identifier
        /// </summary>
        public uint SubscriberProcessIdentifier { get; set; }
    }
}
