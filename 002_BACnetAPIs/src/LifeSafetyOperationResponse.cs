/*
 * Represents the reply to a life safety operation request in two ways: built from a received PDU,
 * which the base class decodes and from which any error is lifted out, or built locally from the
 * request being answered as an Ack, Abort, Reject or Error. Every local constructor checks the
 * request through ValidateServiceRequest first, so a mismatched request throws before any reason
 * or error detail is stored. The typed Error property hides the base error container and holds
 * only that container's life safety operation entry.
 */
using BACnet.Client;
using BACnetDataModel;
using BACnetDataModel.Stack.Apdu;
using BACnetLogger;
using System;

namespace BACnetAPIs
{
    public class LifeSafetyOperationResponse : Response
    {

        /// <summary>
        /// Constructor for sucessfully received life Safety Operation request.
        /// </summary>
        public LifeSafetyOperationResponse(BACnet_Pdu resultReceived, BACnet_ConfirmedServiceChoice.EnumChoice serviceChoice)
            : base(resultReceived, serviceChoice)
        {
            Receive();
            // Error stays null unless the decoded response is an error and carries an error PDU;
            // only then is the base container's life safety operation entry read.
            if (ResponseType == ResponseType.Error && resultReceived.ErrorPdu != null)
            {
                Error = base.Error.LifeSafetyOperation;
            }
        }

        /// <summary>
        /// Constructor with null parameters
        /// </summary>
        public LifeSafetyOperationResponse(IRequest requestReceived)
            : base(requestReceived, ResponseType.Ack, BACnet_ConfirmedServiceChoice.EnumChoice.LifeSafetyOperation)
        {
            ValidateServiceRequest(requestReceived);
            return;
        }

        /// <summary>
        /// Constructor with specified abort reason
        /// </summary>
        /// <param name="abortReason"></param>
        public LifeSafetyOperationResponse(IRequest requestReceived, BACnet_AbortReason.EnumChoice abortReason)
            : base(requestReceived, ResponseType.Abort, BACnet_ConfirmedServiceChoice.EnumChoice.LifeSafetyOperation)
        {
            // Validation runs before the abort reason is created, so a wrong request throws and no
            // reason is set.
            ValidateServiceRequest(requestReceived);
            AbortReason = new BACnet_AbortReason();
            AbortReason.SetValue(abortReason);
            return;
        }

        /// <summary>
        /// Constructor with specified reject reason
        /// </summary>
        /// <param name="rejectReason"></param>
        public LifeSafetyOperationResponse(IRequest requestReceived, BACnet_RejectReason.EnumChoice rejectReason)
            : base(requestReceived, ResponseType.Reject, BACnet_ConfirmedServiceChoice.EnumChoice.LifeSafetyOperation)
        {
            ValidateServiceRequest(requestReceived);
            RejectReason = new BACnet_RejectReason();
            RejectReason.SetValue(rejectReason);
            return;
        }

        /// <summary>
        /// Constructor with specified error details
        /// </summary>
        public LifeSafetyOperationResponse(IRequest requestReceived, BACnet_Error errorDetails)
            : base(requestReceived, ResponseType.Error, BACnet_ConfirmedServiceChoice.EnumChoice.LifeSafetyOperation)
        {
            ValidateServiceRequest(requestReceived);
            // A fresh container is filled through its setter, and the entry is then read back from
            // it rather than taken from errorDetails directly.
            base.Error = new BACnetErrors();
            base.Error.SetBACnetLifeSafetyOperation(errorDetails);
            Error = base.Error.LifeSafetyOperation;
        }

        /// <summary>
        /// Error response for the service
        /// </summary>
        public BACnet_Error Error { get; set; }

        /// <summary>
        /// Object Identifier.
        /// </summary>
        public BACnet_ObjectIdentifier ObjectIdentifier { get; set; }

        /// <summary>
        /// Function to validate request
        /// </summary>
        private void ValidateServiceRequest(IRequest requestReceived)
        {
            LifeSafetyOperation lifeSafetyRequest = requestReceived as LifeSafetyOperation;

            // The service choice test runs first, so a request that has both the wrong type and
            // the wrong service reports "Invalid service request". The type test then catches a
            // request whose service choice matches but which is not a LifeSafetyOperation.
            if (GetServiceChoice(requestReceived) != ServiceChoice)
            {
                throw new InvalidRequestParam("Invalid service request");
            }
            else if (lifeSafetyRequest == null)
            {
                throw new InvalidRequestParam("Request is not of type: LifeSafetyOperation");
            }

            return;
        }
    }
}
