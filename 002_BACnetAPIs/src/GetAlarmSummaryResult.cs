using BACnetDataModel;
using BACnetDataModel.Stack.Apdu;
using BACnetLogger;
using System;

namespace BACnetAPIs
{
    /// <summary>
    /// Result Object. Contains response data
    /// </summary>
    public class GetAlarmSummaryResult : Response
    {
        #region Constructors
        /// <summary>
        /// Constructor with received response pdu, response type and service choice
        /// This Constructor is used by user application to get the response for a request.
        /// </summary>
        /// <param name="resultReceived">Response pdu</param>
        /// <param name="serviceChoice">Services choice</param>
        public GetAlarmSummaryResult(BACnet_Pdu resultReceived, BACnet_ConfirmedServiceChoice.EnumChoice serviceChoice)
            : base(resultReceived, serviceChoice)
        {
            // Receive() runs before the payload is parsed, so ProcessResponseData can use
            // ResponseType and ResponsePdu as prepared by the base class.
            Receive();
            ProcessResponseData(resultReceived);
        }

        /// <summary>
        /// Constructor with received request and list of alarm summaries
        /// This Constructor is used by cloude application to send the response to the received request.
        /// </summary>
        /// <param name="requestReceived">Request object</param>
        /// <param name="listOfAlarmSummaries">List Of Alarm Summaries object</param>
        public GetAlarmSummaryResult(IRequest requestReceived, IDataTypeObject listOfAlarmSummaries)
            : base(requestReceived, ResponseType.Ack, BACnet_ConfirmedServiceChoice.EnumChoice.GetAlarmSummary)
        {
            // Every server-side constructor first checks that the request is a GetAlarmSummary
            // carrying the getAlarmSummary choice. Otherwise it throws InvalidRequestParam before
            // any reply content is built.
            ValidateServiceRequest(requestReceived);
            var asn = new BACnet_GetAlarmSummaryAck();
            asn.SetBACnetListOfAlarmSummaries(listOfAlarmSummaries);
            var apdu = new BACnet_ConfirmedRequestPdu();
            // The complex-ack PDU is attached to ResponsePdu, and the alarm list goes inside it.
            // The Ack property is not set on this path; it is filled only when a received response
            // is parsed.
            ResponsePdu.SetBACnetComplexAckPdu(apdu).SetBACnetGetAlarmSummary(asn);
        }

        /// <summary>
        /// Constructor with received request and Abort Code
        /// This Constructor is used by cloude application to specify abort reason for the received request.
        /// </summary>
        /// <param name="requestReceived">Request object</param>
        /// <param name="abortReason">Abort reason</param>
        public GetAlarmSummaryResult(IRequest requestReceived, BACnet_AbortReason.EnumChoice abortReason)
            : base(requestReceived, ResponseType.Abort, BACnet_ConfirmedServiceChoice.EnumChoice.GetAlarmSummary)
        {
            ValidateServiceRequest(requestReceived);
            AbortReason = new BACnet_AbortReason();
            AbortReason.SetValue(abortReason);
        }

        /// <summary>
        /// Constructor with received request and reject reason
        /// This Constructor is used by cloude application to specify reject reason for the received request.
        /// </summary>
        /// <param name="requestReceived">Request object</param>
        /// <param name="rejectReason">Reject reason</param>
        public GetAlarmSummaryResult(IRequest requestReceived, BACnet_RejectReason.EnumChoice rejectReason)
            : base(requestReceived, ResponseType.Reject, BACnet_ConfirmedServiceChoice.EnumChoice.GetAlarmSummary)
        {
            ValidateServiceRequest(requestReceived);
            RejectReason = new BACnet_RejectReason();
            RejectReason.SetValue(rejectReason);
        }

        /// <summary>
        /// Constructor with received request and error mesage
        /// This Constructor is used by cloude application to specify error message for the received request.
        /// </summary>
        /// <param name="requestReceived">Request object</param>
        /// <param name="errorDetails">Error Message</param>
        public GetAlarmSummaryResult(IRequest requestReceived, BACnet_Error errorDetails)
            : base(requestReceived, ResponseType.Error, BACnet_ConfirmedServiceChoice.EnumChoice.GetAlarmSummary)
        {
            ValidateServiceRequest(requestReceived);
            // The reply needs two error fields. This class's Error property holds a copy of the
            // details.
            Error = new BACnet_Error();
            Error.SetValue(errorDetails);

            // base.Error is the one the base class uses when encoding. Assigning only one of the
            // two would leave the other empty.
            base.Error = new BACnetErrors();
            base.Error.SetBACnetGetAlarmSummary(errorDetails);
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// GetAlarmSummaryRequest Ack class
        /// </summary>
        public BACnet_GetAlarmSummaryAck Ack { get; set; }

        /// <summary>
        /// GetAlarmSummaryRequest Error class
        /// </summary>
        public BACnet_Error Error { get; set; }
        #endregion

        #region Private methods
        /// <summary>
        /// Validate received input parameter - request
        /// </summary>
        /// <param name="requestReceived">Request Object</param>
        private void ValidateServiceRequest(IRequest requestReceived)
        {
            var req = requestReceived as GetAlarmSummary;
            if (req == null)
                throw new InvalidRequestParam("Request is not of type: GetAlarmSummary");
            var serviceChoice = GetServiceChoice(requestReceived);
            // ServiceChoice is fixed to getAlarmSummary by the base constructor call, so a request
            // whose PDU carries any other service is rejected.
            if (serviceChoice != ServiceChoice)
                throw new InvalidRequestParam("Invalid service request");
        }

        /// <summary>
        /// Processs response pdu
        /// </summary>
        /// <param name="resultReceived">Response Pdu Object</param>
        private void ProcessResponseData(BACnet_Pdu resultReceived)
        {
            // The payload is read only when the response type and the matching PDU part agree. If
            // neither matches, for example on an abort or reject, both Ack and Error stay null.
            if (ResponseType == ResponseType.Error && resultReceived.ErrorPdu != null)
            {
                Error = base.Error.GetAlarmSummary;
            }
            else if (ResponseType == ResponseType.Ack && resultReceived.ComplexAckPdu != null)
            {
                // This reads through ResponsePdu, which the base class prepares, rather than
                // through resultReceived directly.
                Ack = ResponsePdu.GetBACnetComplexAckPdu().ServiceAck.GetBACnetGetAlarmSummary();
            }
        }
        #endregion
    }
}
