/*
 * Holds the outcome of a SubscribeCOVProperty exchange. On the client, it is built from a received
 * reply PDU; on the server side, it is built from a received SubscribeCovProperty request as an
 * ack, abort, reject or error reply. The request-side constructors all check that the request
 * really is a SubscribeCovProperty before filling in their reason.
 */
using BACnetDataModel;

namespace BACnetAPIs
{
    public class SubscribeCovPropertyResult : Response
    {
        public SubscribeCovPropertyResult(BACnet_Pdu resultReceived,
          BACnet_ConfirmedServiceChoice.EnumChoice serviceChoice) : base(resultReceived, serviceChoice)
        {
            // Receive() must run first so that ResponseType is known before the error details are
            // read.
            Receive();
            if (ResponseType == ResponseType.Error && resultReceived.ErrorPdu != null)
            {
                // Copies the SubscribeCovProperty entry of the base error container into this
                // class's own Error, which hides the base member of another type.
                Error = base.Error.SubscribeCovProperty;
            }
        }

        public SubscribeCovPropertyResult(IRequest requestReceived)
          : base(requestReceived, ResponseType.Ack, BACnet_ConfirmedServiceChoice.EnumChoice.SubscribeCovProperty)
        {
            ValidateServiceRequest(requestReceived);
        }

        public SubscribeCovPropertyResult(IRequest requestReceived, BACnet_AbortReason.EnumChoice abortReason)
          : base(requestReceived, ResponseType.Abort, BACnet_ConfirmedServiceChoice.EnumChoice.SubscribeCovProperty)
        {
            ValidateServiceRequest(requestReceived);
            AbortReason = new BACnet_AbortReason();
            AbortReason.SetValue(abortReason);
        }

        public SubscribeCovPropertyResult(IRequest requestReceived, BACnet_RejectReason.EnumChoice rejectReason)
          : base(requestReceived, ResponseType.Reject, BACnet_ConfirmedServiceChoice.EnumChoice.SubscribeCovProperty)
        {
            ValidateServiceRequest(requestReceived);
            RejectReason = new BACnet_RejectReason();
            RejectReason.SetValue(rejectReason);
        }

        public SubscribeCovPropertyResult(IRequest requestReceived, BACnet_Error errorDetails)
          : base(requestReceived, ResponseType.Error, BACnet_ConfirmedServiceChoice.EnumChoice.SubscribeCovProperty)
        {
            // Sets both this class's Error and the base BACnetErrors container, so the error is
            // visible through either member.
            ValidateServiceRequest(requestReceived);
            Error = new BACnet_Error();
            Error.SetValue(errorDetails);
            base.Error = new BACnetErrors();
            base.Error.SetBACnetSubscribeCovProperty(errorDetails);
        }
        public BACnet_Real CovIncrement { get; set; }

        public BACnet_Error Error { get; set; }

        public bool? IssueConfirmedNotifications { get; set; }

        public uint? Lifetime { get; set; }

        public BACnet_ObjectIdentifier MonitoredObjectIdentifier { get; set; }

        public BACnet_PropertyReference MonitoredPropertyIdentifier { get; set; }

        public uint SubscriberProcessIdentifier { get; set; }
        private void ValidateServiceRequest(IRequest requestReceived)
        {
            var request = requestReceived as SubscribeCovProperty;
            // The service choice is checked before the type, so a request of the wrong service
            // fails with "Invalid service request" even if the cast succeeded.
            if (GetServiceChoice(requestReceived) != ServiceChoice)
            {
                throw new InvalidRequestParam("Invalid service request");
            }

            if (request == null)
            {
                throw new InvalidRequestParam($"Request is not of type: Subscribe COV Property");
            }
        }
    }
}
