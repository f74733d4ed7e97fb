/*
 * Represents a ReadRange response in both directions. The PDU constructor runs Receive and then
 * takes either the error details or the ReadRange ack from the received PDU. The request-based
 * constructors validate the request and build an Ack, Abort, Reject or Error response. The object,
 * property, range and data-type fields are not set here: ReadRange fills them after construction.
 */
using BACnetDataModel;

using static BACnetDataModel.BACnet_ConfirmedServiceChoice;

namespace BACnetAPIs
{
    public class ReadRangeResult : Response
    {
        /// <summary>
        /// Set from a received PDU only when ResponseType is Ack.
        /// </summary>
        public BACnet_ReadRangeAck Ack { get; set; }
        public BACnet_ObjectIdentifier ObjectIdentifier { get; set; }

        public uint? PropertyArrayIndex { get; set; }
        public BACnet_PropertyIdentifier PropertyIdentifier { get; set; }
        public BACnet_ReadRangeRequestRange Range { get; set; }

        /// <summary>
        /// Full type name from Helper.GetDataTypeFullName, based on the object type and property
        /// identifier.
        /// </summary>
        public string PropertyDataType { get; set; }

        public BACnet_Error Error { get; set; }

        /// <summary>
        /// Response of ReadRange request, built from the received pdu.
        /// On Ack, "Ack" holds the received data; on Error, "Error" holds the error details.
        /// </summary>
        /// <param name="resultReceived"></param>
        /// <param name="serviceChoice"></param>
        public ReadRangeResult(BACnet_Pdu resultReceived, EnumChoice serviceChoice) : base(resultReceived, serviceChoice)
        {
            // Receive runs before GetResponseData, which branches on ResponseType.
            Receive();

            GetResponseData(resultReceived);
        }

        /// <summary>
        /// Create a ReadRange response with Ack
        /// </summary>
        /// <param name="requestReceived">Request received to which response is for</param>
        /// <param name="getReadRangeAck">Ack data sent after the request is validated</param>
        public ReadRangeResult(IRequest requestReceived, BACnet_ReadRangeAck getReadRangeAck) : base(requestReceived, ResponseType.Ack, EnumChoice.ReadRange)
        {
            ValidateServiceRequest(requestReceived);

            BACnet_ReadRangeAck readRangeAck = new BACnet_ReadRangeAck();
            // The ack is copied into a new BACnet_ReadRangeAck through SetValue before it is
            // attached as a complex-ack.
            readRangeAck.SetValue(getReadRangeAck);

            BACnet_ConfirmedRequestPdu confirmedRequestPdu = new BACnet_ConfirmedRequestPdu();
            ResponsePdu.SetBACnetComplexAckPdu(confirmedRequestPdu).SetBACnetReadRange(readRangeAck);
        }

        public ReadRangeResult(IRequest requestReceived, BACnet_AbortReason.EnumChoice abortReason) : base(requestReceived, ResponseType.Abort, EnumChoice.ReadRange)
        {
            ValidateServiceRequest(requestReceived);

            AbortReason = new BACnet_AbortReason();
            AbortReason.SetValue(abortReason);
        }

        public ReadRangeResult(IRequest requestReceived, BACnet_RejectReason.EnumChoice rejectReason) : base(requestReceived, ResponseType.Reject, EnumChoice.ReadRange)
        {
            ValidateServiceRequest(requestReceived);

            RejectReason = new BACnet_RejectReason();
            RejectReason.SetValue(rejectReason);
        }

        public ReadRangeResult(IRequest requestReceived, BACnet_Error errorDetails) : base(requestReceived, ResponseType.Error, EnumChoice.ReadRange)
        {
            ValidateServiceRequest(requestReceived);

            // Error here refers to the same object stored in base.Error under the ReadRange
            // choice.
            base.Error = new BACnetErrors();
            base.Error.SetBACnetReadRange(errorDetails);
            Error = base.Error.ReadRange;
        }

        private void ValidateServiceRequest(IRequest requestReceived)
        {
            ReadRange convRequestReceived = requestReceived as ReadRange;

            // The service choice is checked before the type, and either mismatch throws
            // InvalidRequestParam.
            if (GetServiceChoice(requestReceived) != ServiceChoice)
            {
                throw new InvalidRequestParam("Invalid service request");
            }

            if (convRequestReceived == null)
            {
                throw new InvalidRequestParam("Request is not of type: Read Range");
            }
        }

        /// <summary>
        /// Sets "Error" or "Ack" from the received pdu depending on the response type.
        /// </summary>
        /// <param name="resultReceived"></param>
        private void GetResponseData(BACnet_Pdu resultReceived)
        {
            // An Error response without an ErrorPdu leaves Error null; Abort and Reject responses
            // set neither Error nor Ack.
            if ((ResponseType == ResponseType.Error) && (resultReceived.ErrorPdu != null))
            {
                Error = base.Error.ReadRange;
            }
            else if (ResponseType == ResponseType.Ack)
            {
                // The ack is read from the ReadRange choice of the complex-ack's service ack.
                Ack = resultReceived.GetBACnetComplexAckPdu().ServiceAck.ReadRange;
            }
        }
    }
}
