/*
 * Builds a BACnet get-enrollment-summary request from a set of filters and sends it through the
 * first configured local device. The reply becomes a GetEnrollmentSummaryResult carrying either
 * the summary acknowledgement or an error. All three send styles share CreateGetEnrollmentSummary:
 * SendSync waits for the reply, SendAsync passes it to a callback bound to that call, and
 * SendTaskAsync runs SendSync on a thread-pool task and blocks until it finishes. The result class
 * also builds the server's answer to a received request: an ack holding the list of enrollment
 * summaries, or an abort, reject or error. Each is built only after the request is confirmed to be
 * a get-enrollment-summary.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using BACnet.Client;
using BACnetAppFwk;
using BACnetDataModel;
using BACnetDataModel.Stack.Apdu;
using BACnetLogger;

namespace BACnetAPIs
{
    /// <summary>
    /// Get-enrollment-summary request
    /// </summary>
    public class GetEnrollmentSummary : IRequest, IServiceParameters
    {
        /// <summary>
        /// List of possible response
        /// </summary>
        /// <param name="result"></param>
        public delegate void GetEnrollmentSummaryResultHandler(GetEnrollmentSummaryResult result);


        /// <summary>
        ///Acknowledgement of the event notification
        /// </summary>
        public BACnet_GetEnrollmentSummaryRequestAcknowledgmentFilter.EnumChoice AcknowledgmentFilter { get; set; }

        /// <summary>
        /// Receipient process to which the event notification was sent in the request
        /// </summary>
        public BACnet_RecipientProcess EnrollmentFilter { get; set; }

        /// <summary>
        /// Event state of the event notification 
        /// </summary>
        public BACnet_GetEnrollmentSummaryRequestEventStateFilter.EnumChoice EventStateFilter { get; set; }

        /// <summary>
        /// Event type of the event notification contained in the confirmed event notification
        /// </summary>
        public BACnet_EventType.EnumChoice? EventTypeFilter { get; set; }

        /// <summary>
        /// Invoke id for confirmed request
        /// </summary>
        public uint? InvokeId { get; set; }

        /// <summary>
        /// Notification class of the event notification contained in the confirmed event notification
        /// </summary>
        public uint? NotificationClassFilter { get; set; }

        /// <summary>
        /// Apdu configration
        /// </summary>
        public ApduConf ApduConfiguration { get; set; }

        /// <summary>
        /// Network address of the peer
        /// </summary>
        [Obsolete("PeerAddress will be deprecated in subsequent versions, please use SourceAddress instead.")]
        public Address PeerAddress { get; set; }

        /// <summary>
        /// Network address of the source
        /// </summary>
        public Address SourceAddress { get; set; }

        /// <summary>
        /// Destination address to send service
        /// </summary>
        public Address DestinationAddress { get; set; }

        /// <summary>
        /// Priority of event
        /// </summary>
        public BACnet_GetEnrollmentSummaryRequestPriorityFilter PriorityFilter { get; set; }

        /// <summary>
        /// To create get-enrollment-summary service.
        /// </summary>
        /// <param name="acknowledgmentFilter">Acknowledgement filter</param>
        /// <param name="eventStateFilter">Event state filter</param>
        /// <param name="eventTypeFilter">Event type filter</param>
        /// <param name="enrollmentFilter">Enrollment Filter</param>
        /// <param name="priorityFilter">priority filter</param>
        /// <param name="notificationClassFilter">Notify class filter</param>
        public GetEnrollmentSummary(BACnet_GetEnrollmentSummaryRequestAcknowledgmentFilter.EnumChoice acknowledgmentFilter,
            BACnet_GetEnrollmentSummaryRequestEventStateFilter.EnumChoice eventStateFilter = BACnet_GetEnrollmentSummaryRequestEventStateFilter.EnumChoice.All,
            BACnet_EventType.EnumChoice? eventTypeFilter = null,
            BACnet_RecipientProcess enrollmentFilter = null,
            BACnet_GetEnrollmentSummaryRequestPriorityFilter priorityFilter = null,
            uint? notificationClassFilter = null)
        {
            // Only the acknowledgment filter is required. The event state filter defaults to All
            // and the other four default to null. All six are stored unchecked and passed on as
            // they are when a request is built.
            AcknowledgmentFilter = acknowledgmentFilter;
            EventStateFilter = eventStateFilter;
            EventTypeFilter = eventTypeFilter;
            EnrollmentFilter = enrollmentFilter;
            PriorityFilter = priorityFilter;
            NotificationClassFilter = notificationClassFilter;
        }

        /// <summary>
        /// For asynchronous sending of get-enrollment-summary.
        /// </summary>
        /// <param name="destinationAddress">destination address(MAC Address), eg: "203.0.113.15:47808", "c2", "00-14-22-B9-36-29"</param>
        /// <param name="callbackHandler">Response handler</param>
        public void SendAsync(Address destinationAddress, GetEnrollmentSummaryResultHandler callbackHandler)
        {
            SendAsync(null, destinationAddress, callbackHandler);
        }

        /// <summary>
        /// Same flow as the confirmed-event-notification send.
        /// </summary>
        public void SendAsync(Address sourceAddress, Address destinationAddress, GetEnrollmentSummaryResultHandler callbackHandler)
        {
            try
            {
                // A null request means no local device is configured. That case becomes CantSend,
                // which the catch below logs and rethrows.
                ClientGetEnrollmentSummary reqData = CreateGetEnrollmentSummary(sourceAddress, destinationAddress);
                if (reqData == null)
                {
                    throw new CantSend();
                }
                // The callback is bound to this request alone, so each SendAsync gets only its
                // own reply.
                reqData.AsynchronousSend(aOutgoingRequest => GetEnrollmentSummaryResponseHandler(aOutgoingRequest, callbackHandler));

                // The invoke id is taken from the confirmed-request PDU built for this send and
                // stored on this object. If no request PDU exists, InvokeId keeps its earlier
                // value. An object sent twice reports only the latest id.
                if (reqData.Request != null)
                {
                    InvokeId = Helper.ExtractInvokeId(reqData.Request.GetBACnetConfirmedRequestPdu());
                }
            }
            catch (Exception ex)
            {
                // Logs and rethrows with the original stack trace, so the caller still sees the
                // creation or send failure.
                Logger.WriteLog(ex);

                throw;
            }
        }
        
        /// <summary>
        /// For synchronous sending of get-enrollment-summary.
        /// </summary>
        /// <param name="destinationAddress">destination address(MAC Address), eg: "203.0.113.15:47808", "c2", "00-14-22-B9-36-29"</param>
        /// <returns>Result of get-enrollment-summary</returns>
        public GetEnrollmentSummaryResult SendSync(Address destinationAddress)
        {
            return SendSync(null, destinationAddress);
        }
        
        /// <summary>
        /// For synchronous sending of get-enrollment-summary.
        /// </summary>
        /// <param name="destinationAddress">destination address(MAC Address), eg: "203.0.113.15:47808", "c2", "00-14-22-B9-36-29"</param>
        /// <returns>Result of get-enrollment-summary</returns>
        public GetEnrollmentSummaryResult SendSync(Address sourceAddress, Address destinationAddress)
        {
            ClientGetEnrollmentSummary reqData = null;
            try
            {
                reqData = CreateGetEnrollmentSummary(sourceAddress, destinationAddress);
                if (reqData == null)
                {
                    throw new CantSend();
                }
                // SynchronousSend blocks until a reply PDU is available, and the result is parsed
                // from that PDU alone.
                BACnet_Pdu receivedData = reqData.SynchronousSend();

                // PeerAddress and SourceAddress both get the reply's source address, so code still
                // reading the obsolete property sees the same value.
                var result = new GetEnrollmentSummaryResult(receivedData, BACnet_ConfirmedServiceChoice.EnumChoice.GetEnrollmentSummary)
                {
                    PeerAddress = receivedData.SourceAddress,
                    SourceAddress = receivedData.SourceAddress,
                    DestinationAddress = receivedData.DestinationAddress
                };

                return result;
            }
            catch (Exception ex)
            {
                Logger.WriteLog(ex);

                throw;
            }
        }

        /// <summary>
        /// For synchronous sending of get-enrollment-summary.
        /// </summary>
        /// <param name="destinationAddress">destination address(MAC Address), eg: "203.0.113.15:47808", "c2", "00-14-22-B9-36-29"</param>
        /// <returns>Result of get-enrollment-summary</returns>
        public GetEnrollmentSummaryResult SendTaskAsync(Address destinationAddress)
        {
            return SendTaskAsync(null, destinationAddress);
        }

        /// <summary>
        /// For synchronous sending of get-enrollment-summary.
        /// </summary>
        /// <param name="destinationAddress">destination address(MAC Address), eg: "203.0.113.15:47808", "c2", "00-14-22-B9-36-29"</param>
        /// <returns>Result of get-enrollment-summary</returns>
        public GetEnrollmentSummaryResult SendTaskAsync(Address sourceAddress, Address destinationAddress)
        {
            // Blocks despite its name: Task.WaitAll holds the calling thread until SendTask
            // finishes.
            try
            {
                Task<GetEnrollmentSummaryResult> task = SendTask(sourceAddress, destinationAddress);
                Task.WaitAll(task);

                return task.Result;
            }
            catch (AggregateException ex)
            {
                // Flatten plus InnerException unwraps the task's AggregateException into the first
                // real failure, such as InvalidAddress for a null destination. SendSync already
                // logged it inside the task, so it is logged twice.
                Exception wrappedException = ex.Flatten().InnerException;
                Logger.WriteLog(wrappedException);

                throw wrappedException;
            }
        }
        /// <summary>
        /// Checks run in order: the stack must be initialized, the destination must be non-null,
        /// and BacBoxDevices must hold at least one device. With no device, the method returns
        /// null. No parameter validation runs before the request is created.
        /// </summary>
        private ClientGetEnrollmentSummary CreateGetEnrollmentSummary(Address aSrcAddress, Address aDstAddress)
        {

            Helper.CheckStackInitStatus();
            ClientGetEnrollmentSummary reqData = null;
            if (aDstAddress == null)
            {
                throw new InvalidAddress(string.Format("Invalid address", "destinationAddress"));
            }
            if (BACnetConfiguration.BacBoxDevices != null && BACnetConfiguration.BacBoxDevices.Any())
            {
                BACnet_Address destinationAddress = Helper.CheckAndReturnAddress(aDstAddress);
                BACnet_Address sourceAddress = Helper.CheckAndReturnAddress(aSrcAddress);

                // The first configured device always sends, whichever devices exist.
                AbstractLocalDevice device = BACnetConfiguration.BacBoxDevices[0].GetLocalDevice();
                
                reqData = ClientGetEnrollmentSummary.NewRequest(
                    sourceAddress, destinationAddress,
                    device, ApduConfiguration);

                // All six filters go to the request in one call, with null optional filters passed
                // as null.
                reqData.SetParameters(AcknowledgmentFilter, EventStateFilter, EventTypeFilter, EnrollmentFilter, PriorityFilter, NotificationClassFilter);
            }
            return reqData;
        }

        /// <summary>
        /// Confirmed handler
        /// </summary>
        /// <param name="aOutgoingRequest">apdu received</param>
        private void GetEnrollmentSummaryResponseHandler(ApduOutgoingData aOutgoingRequest, GetEnrollmentSummaryResultHandler callbackHandler)
        {
            // Runs in the stack's reply callback. Exceptions from parsing or from the caller's
            // handler are logged and swallowed. On a parse failure the handler is never called and
            // the caller gets no signal.
            try
            {
                // With no outgoing request there is nothing to report.
                if (aOutgoingRequest == null)
                {
                    return;
                }
                BACnet_Pdu receivedData = aOutgoingRequest.GetApduConfirm();
                var sResult = new GetEnrollmentSummaryResult(receivedData, BACnet_ConfirmedServiceChoice.EnumChoice.GetEnrollmentSummary)
                {
                    PeerAddress = receivedData.SourceAddress,
                    SourceAddress = receivedData.SourceAddress,
                    DestinationAddress = receivedData.DestinationAddress
                };

                // With a null handler, the reply is parsed and then dropped.
                if (callbackHandler != null)
                    callbackHandler(sResult);
            }
            catch (Exception ex)
            {
                Logger.WriteLog(ex);
            }
        }

        /// <summary>
        /// SendSync runs on a thread-pool thread and its result is captured through the closure. An
        /// exception faults the task and comes out of the await.
        /// </summary>
        private async Task<GetEnrollmentSummaryResult> SendTask(Address aSrcAddress, Address aDstAddress)
        {
            GetEnrollmentSummaryResult response = null;
            var reqTask = Task.Run(() =>
            {
                response = SendSync(aSrcAddress, aDstAddress);

            });

            // ConfigureAwait(false) keeps the continuation off the caller's context, so the
            // blocking wait in SendTaskAsync cannot stall it.
            await reqTask.ConfigureAwait(false);
            return response;
        }

    }    

    /// <summary>
    /// Response of get-enrollment-summary
    /// </summary>
    public class GetEnrollmentSummaryResult : Response
    {
        /// <summary>
        /// Response of get-enrollment-summary ack
        /// </summary>
        public BACnet_GetEnrollmentSummaryAck Ack { get; set; }

        /// <summary>
        /// Response of get-enrollment-summary error
        /// </summary>
        public BACnet_Error Error { get; set; }

        /// <summary>
        /// Parses a received reply. Receive runs first, then ProcessResponseData fills at most one
        /// of Error or Ack depending on ResponseType.
        /// </summary>
        public GetEnrollmentSummaryResult(BACnet_Pdu resultReceived, BACnet_ConfirmedServiceChoice.EnumChoice serviceChoice)
            : base(resultReceived, serviceChoice)
        {
            Receive();
            ProcessResponseData(resultReceived);
        }

        /// <summary>
        /// Builds a server-side ack after the request has passed validation. The given list of
        /// enrollment summaries is wrapped in a BACnet_GetEnrollmentSummaryAck. That ack is placed
        /// as the service ack of the complex-ack part of ResponsePdu.
        /// </summary>
        public GetEnrollmentSummaryResult(IRequest requestReceived, IDataTypeObject listOfEnrollmentSummaries)
            :
            base(requestReceived, ResponseType.Ack, BACnet_ConfirmedServiceChoice.EnumChoice.GetEnrollmentSummary)
        {
            ValidateServiceRequest(requestReceived);
            BACnet_GetEnrollmentSummaryAck ack = new BACnet_GetEnrollmentSummaryAck();
            ack.SetBACnetListOfEnrollmentSummaries(listOfEnrollmentSummaries);

            BACnet_ConfirmedRequestPdu pdu = new BACnet_ConfirmedRequestPdu();
            ResponsePdu.SetBACnetComplexAckPdu(pdu).SetBACnetGetEnrollmentSummary(ack);
        }

        /// <summary>
        /// Builds an abort response with the given reason, set only after the request is validated.
        /// </summary>
        public GetEnrollmentSummaryResult(IRequest requestReceived, BACnet_AbortReason.EnumChoice abortReason)
            : base(requestReceived, ResponseType.Abort,
                BACnet_ConfirmedServiceChoice.EnumChoice.GetEnrollmentSummary)
        {
            ValidateServiceRequest(requestReceived);
            AbortReason = new BACnet_AbortReason();
            AbortReason.SetValue(abortReason);
        }

        /// <summary>
        /// Builds a reject response with the given reason, set only after the request is validated.
        /// </summary>
        public GetEnrollmentSummaryResult(IRequest requestReceived,
            BACnet_RejectReason.EnumChoice rejectReason)
            : base(requestReceived, ResponseType.Reject,
                BACnet_ConfirmedServiceChoice.EnumChoice.GetEnrollmentSummary)
        {
            ValidateServiceRequest(requestReceived);
            RejectReason = new BACnet_RejectReason();
            RejectReason.SetValue(rejectReason);
        }

        /// <summary>
        /// Builds an error response. The details go into a new BACnetErrors on the base under the
        /// get-enrollment-summary entry. They are then read back into the Error property here,
        /// which hides the base member of the same name.
        /// </summary>
        public GetEnrollmentSummaryResult(IRequest requestReceived, BACnet_Error errorDetails)
            : base(requestReceived, ResponseType.Error,
                BACnet_ConfirmedServiceChoice.EnumChoice.GetEnrollmentSummary)
        {
            ValidateServiceRequest(requestReceived);
            base.Error = new BACnetErrors();
            base.Error.SetBACnetGetEnrollmentSummary(errorDetails);
            Error = base.Error.GetEnrollmentSummary;
        }

        /// <summary>
        /// Error is filled only when the type is Error and the PDU carries an error PDU. Ack is
        /// filled only when the type is Ack and a complex-ack PDU is present. A reply matching
        /// neither, such as an abort, leaves both null.
        /// </summary>
        private void ProcessResponseData(BACnet_Pdu resultReceived)
        {
            if (ResponseType == ResponseType.Error && resultReceived.ErrorPdu != null)
            {
                Error = base.Error.GetEnrollmentSummary;
            }
            else if (ResponseType == ResponseType.Ack && resultReceived.ComplexAckPdu != null)
            {
                // The ack is read back through ResponsePdu, while the presence check above looks
                // at resultReceived.
                Ack = ResponsePdu.GetBACnetComplexAckPdu().ServiceAck.GetBACnetGetEnrollmentSummary();
            }
        }

        /// <summary>
        /// Throws InvalidRequestParam unless two conditions hold: the request is a
        /// GetEnrollmentSummary, and GetServiceChoice reports the same value as ServiceChoice.
        /// </summary>
        private void ValidateServiceRequest(IRequest requestReceived)
        {
            GetEnrollmentSummary getEnrollmentSummaryData = requestReceived as GetEnrollmentSummary;
            if (getEnrollmentSummaryData == null)
            {
                throw new InvalidRequestParam("Request is not of type: GetEnrollmentSummary");
            }

            if (GetServiceChoice(requestReceived) != ServiceChoice)
            {
                throw new InvalidRequestParam("Invalid service request");
            }
        }
    }
}
