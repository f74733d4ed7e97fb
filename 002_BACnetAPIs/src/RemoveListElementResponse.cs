/*
 * Holds the outcome of a remove list element request, with a change-list error that pairs an error
 * with the number of the first element that failed. For received replies, the base class decodes
 * the confirmation PDU. RemoveListElement then copies the object identifier, property identifier
 * and array index from its own request onto the result, because no constructor sets them. Locally
 * built replies take the request being answered and pass ValidateServiceRequest before any reason
 * or error is stored.
 */
using BACnetDataModel;
using System;
namespace BACnetAPIs
{
    public class RemoveListElementResponse : Response
    {
        /// <summary>
        /// Constructor for sucessfully received Remove List Element response.
        /// </summary>
        public RemoveListElementResponse(BACnet_Pdu resultReceived, BACnet_ConfirmedServiceChoice.EnumChoice serviceChoice)
            : base(resultReceived, serviceChoice)
        {
            Receive();
            // Error stays null unless the reply is an error with an error PDU; in that case the
            // container's remove list element entry is used.
            if (ResponseType == ResponseType.Error &&
            resultReceived.ErrorPdu != null)
            {
                Error = base.Error.RemoveListElement;
            }
        }

        /// <summary>
        /// Constructor with null parameters
        /// </summary>
        public RemoveListElementResponse(IRequest requestReceived)
            : base(requestReceived, ResponseType.Ack, BACnet_ConfirmedServiceChoice.EnumChoice.RemoveListElement)
        {
            ValidateServiceRequest(requestReceived);
            return;
        }

        /// <summary>
        /// Constructor with specified abort reason
        /// </summary>
        /// <param name="abortReason"></param>
        public RemoveListElementResponse(IRequest requestReceived, BACnet_AbortReason.EnumChoice abortReason)
            : base(requestReceived, ResponseType.Abort, BACnet_ConfirmedServiceChoice.EnumChoice.RemoveListElement)
        {
            ValidateServiceRequest(requestReceived);
            AbortReason = new BACnet_AbortReason();
            AbortReason.SetValue(abortReason);
            return;
        }

        /// <summary>
        /// Constructor with specified reject reason
        /// </summary>
        /// <param name="rejectReason"></param>
        public RemoveListElementResponse(IRequest requestReceived, BACnet_RejectReason.EnumChoice rejectReason)
            : base(requestReceived, ResponseType.Reject, BACnet_ConfirmedServiceChoice.EnumChoice.RemoveListElement)
        {
            ValidateServiceRequest(requestReceived);
            RejectReason = new BACnet_RejectReason();
            RejectReason.SetValue(rejectReason);
            return;
        }

        /// <summary>
        /// Constructor with specified error details
        /// </summary>
        public RemoveListElementResponse(IRequest requestReceived, BACnet_ChangeListError errorDetails)
            : base(requestReceived, ResponseType.Error, BACnet_ConfirmedServiceChoice.EnumChoice.RemoveListElement)
        {
            ValidateServiceRequest(requestReceived);
            // The given change-list error goes into a new container, and Error is read back from
            // that container.
            base.Error = new BACnetErrors();
            base.Error.SetBACnetRemoveListElement(errorDetails);
            Error = base.Error.RemoveListElement;
        }

        /// <summary>
        /// Constructor with specified error details
        /// </summary>
        public RemoveListElementResponse(IRequest requestReceived, BACnet_Error errorDetails, uint firstFailedElementNumber)
            : base(requestReceived, ResponseType.Error, BACnet_ConfirmedServiceChoice.EnumChoice.RemoveListElement)
        {
            // Validation throws before the container is built, so a mismatched request leaves
            // Error unset.
            ValidateServiceRequest(requestReceived);
            base.Error = new BACnetErrors();
            // Builds the change-list error from its parts. The element number is widened to a
            // nullable ulong before the explicit conversion to BACnet_Unsigned, so an element
            // number of 3 is stored as an unsigned value of 3.
            base.Error.RemoveListElement = new BACnet_ChangeListError()
                {
                ErrorType = errorDetails,
                FirstFailedElementNumber = (BACnet_Unsigned)(ulong?)firstFailedElementNumber
            };
            Error = base.Error.RemoveListElement;
        }

        //Validate request
        private void ValidateServiceRequest(IRequest requestReceived)
        {
            RemoveListElement removeListElementReq = requestReceived as RemoveListElement;

            // Because the service choice is checked before the type, a request for another service
            // always gets "Invalid service request". A request with a matching service choice that
            // is not a RemoveListElement gets the type message instead.
            if (GetServiceChoice(requestReceived) != ServiceChoice)
            {
                throw new InvalidRequestParam("Invalid service request");
            }
            else if (removeListElementReq == null)
            {
                throw new InvalidRequestParam("Request is not of type: Remove List Element");
            }

            return;
        }

        /// <summary>
        /// Error response for the service
        /// </summary>
        public BACnet_ChangeListError Error { get; set; }

        /// <summary>
        /// Object Identifier.
        /// </summary>
        public BACnet_ObjectIdentifier ObjectIdentifier { get; set; }

        /// <summary>
        /// Property array index
        /// </summary>
        public uint? PropertyArrayIndex { get; set; }

        /// <summary>
        /// Property identifier.
        /// </summary>
        public BACnet_PropertyIdentifier PropertyIdentifier { get; set; }
    }
}
