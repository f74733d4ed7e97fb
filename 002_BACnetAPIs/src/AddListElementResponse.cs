/*
 * Represents the outcome of an AddListElement confirmed service in two directions. On the client
 * side it is built from a received PDU, and on the server side it is built from an incoming
 * AddListElement request to answer with an ack, abort, reject or error. The PDU constructor lets
 * the base class decode the reply through Receive, then copies the AddListElement error detail
 * when the reply was an error. Each request-based constructor calls ValidateServiceRequest before
 * it sets any reason or error field, so a request for the wrong service or of the wrong class
 * throws early. Error mirrors base.Error.AddListElement, so the change-list error is read in one
 * place.
 */
using System.Collections.Generic;
using BACnet.Client;
using BACnetDataModel;
using System.Runtime.CompilerServices;
using BACnetDataModel.Stack.Apdu;
using BACnetLogger;
using BACnet.Server;
using BACnetAppFwk;

namespace BACnetAPIs
{
    public class AddListElementResponse : Response
    {
        #region Constructor Prototype 1

        /// <summary>
        /// Client side: SendSync and the asynchronous reply handler in AddListElement build one of
        /// these from the confirm PDU, then fill in the object and property fields themselves.
        /// </summary>
        public AddListElementResponse(BACnet_Pdu resultReceived, BACnet_ConfirmedServiceChoice.EnumChoice serviceChoice) : base(resultReceived, serviceChoice)
        {
            // Decoding is left to the base class, and the check below reads ResponseType only
            // after this call.
            base.Receive();

            // An error reply without an ErrorPdu leaves Error null instead of reading base.Error.
            if (ResponseType==ResponseType.Error && resultReceived.ErrorPdu!=null)
            {
                Error = base.Error.AddListElement;
            }
        }
        #endregion

        #region Constructor Prototype 2

        /// <summary>
        /// Positive acknowledgement for a received request; the base gets ResponseType.Ack and the
        /// AddListElement service choice.
        /// </summary>
        public AddListElementResponse(IRequest requestReceived)
            : base(requestReceived, ResponseType.Ack, BACnet_ConfirmedServiceChoice.EnumChoice.AddListElement)
        {
            ValidateServiceRequest(requestReceived);
        }

        #endregion

        #region Constructor Prototype 3

        /// <summary>
        /// Abort answer: after validation passes, the enum reason is wrapped in a new
        /// BACnet_AbortReason.
        /// </summary>
        public AddListElementResponse(IRequest requestReceived, BACnet_AbortReason.EnumChoice abortReason)
            : base(requestReceived, ResponseType.Abort, BACnet_ConfirmedServiceChoice.EnumChoice.AddListElement)
        {
            ValidateServiceRequest(requestReceived);
            AbortReason = new BACnet_AbortReason();
            AbortReason.SetValue(abortReason);
        }

        #endregion

        #region Constructor Prototype 4

        public AddListElementResponse(IRequest requestReceived, BACnet_RejectReason.EnumChoice rejectReason)
            : base(requestReceived, ResponseType.Reject, BACnet_ConfirmedServiceChoice.EnumChoice.AddListElement)
        {
            ValidateServiceRequest(requestReceived);
            RejectReason = new BACnet_RejectReason();
            RejectReason.SetValue(rejectReason);
        }

        #endregion

        #region Constructor Prototype 5

        /// <summary>
        /// Error answer from a ready change-list error: it is stored through
        /// SetBACnetAddListElement in a new BACnetErrors, which replaces any Error the base holds,
        /// and is then mirrored into Error.
        /// </summary>
        public AddListElementResponse(IRequest requestReceived, BACnet_ChangeListError errorDetails)
            : base(requestReceived, ResponseType.Error, BACnet_ConfirmedServiceChoice.EnumChoice.AddListElement)
        {
            ValidateServiceRequest(requestReceived);
            base.Error = new BACnetErrors();
            base.Error.SetBACnetAddListElement(errorDetails);
            Error = base.Error.AddListElement;
        }

        /// <summary>
        /// Builds the change-list error from its parts; for example, errorDetails with
        /// firstFailedElementNumber 3 gives ErrorType = errorDetails and FirstFailedElementNumber =
        /// 3.
        /// </summary>
        public AddListElementResponse(IRequest requestReceived, BACnet_Error errorDetails, uint firstFailedElementNumber)
            : base(requestReceived, ResponseType.Error, BACnet_ConfirmedServiceChoice.EnumChoice.AddListElement)
        {
            ValidateServiceRequest(requestReceived);
            base.Error = new BACnetErrors();
            base.Error.AddListElement = new BACnet_ChangeListError()
            {
                ErrorType = errorDetails,
                FirstFailedElementNumber = firstFailedElementNumber
            };
            Error = base.Error.AddListElement;
        }

        #endregion
        #region private methods
        /// <summary>
        /// The service-choice check runs first, so a request for another service reports "Invalid
        /// service request" even if it is also of the wrong class.
        /// </summary>
        private void ValidateServiceRequest(IRequest requestReceived)
        {
            AddListElement addListElement = requestReceived as AddListElement;

            if (GetServiceChoice(requestReceived) != this.ServiceChoice)
            {
                throw new InvalidRequestParam("Invalid service request");
            }
            if (addListElement == null)
            {
                throw new InvalidRequestParam("Request is not of type: Add List Element");
            }
        }
        #endregion

        #region Properties

        /// <summary>
        /// Only the constructors for error responses set this.
        /// </summary>
        public BACnet_ChangeListError Error { get; set; }
        public BACnet_ObjectIdentifier ObjectIdentifier { get; set; }
        public uint? PropertyArrayIndex { get; set; }
        public BACnet_PropertyIdentifier PropertyIdentifier { get; set; }
        #endregion
    }
}
