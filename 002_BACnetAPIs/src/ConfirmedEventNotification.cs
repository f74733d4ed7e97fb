/*
 * Builds a BACnet confirmed-event-notification from explicit values, raw numbers, a decoded
 * request or another notification's data. It sends the notification through the first configured
 * local device and wraps the reply in a ConfirmedEventNotificationResult. Every send path goes
 * through CreateConfirmedEventNotification, which checks stack status, the destination address and
 * the identifiers before it builds the request. SendSync blocks for the reply, SendAsync hands the
 * reply to a callback bound to that call, and SendTaskAsync runs SendSync on the thread pool and
 * waits for it. The result class also serves the receiving side, building Ack, Abort, Reject or
 * Error responses after it checks that the request really is a confirmed-event-notification.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using BACnet.Server;
using BACnetAppFwk;
using BACnetDataModel;
using BACnetDataModel.Stack.Apdu;
using BACnetLogger;

namespace BACnetAPIs
{
    /// <summary>
    /// Invoked by an event-initiating object
    /// </summary>
    public class ConfirmedEventNotification : EventNotificationsData
    {
        /// <summary>
        /// List of possible response
        /// </summary>
        /// <param name="result"></param>
        public delegate void ConfirmedEventNotificationResultHandler(ConfirmedEventNotificationResult result);


        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="processIdentifier">Process identifier</param>
        /// <param name="initiatingDeviceIdentifier">Device object identifier</param>
        /// <param name="eventObjectIdentifier">Object identifier</param>
        /// <param name="timeStamp">Timestamp of event</param>
        /// <param name="notificationClass">Notification class</param>
        /// <param name="priority">Prioity of event</param>
        /// <param name="eventType">Event type</param>
        /// <param name="notifyType">Notify type</param>
        /// <param name="toState">Event State </param>
        /// <param name="fromState">Event State</param>
        /// <param name="ackRequired">Optional</param>
        /// <param name="eventValues">Optional</param>
        /// <param name="messageText">Optional</param>
        public ConfirmedEventNotification(uint processIdentifier,
            BACnet_ObjectIdentifier initiatingDeviceIdentifier,
            BACnet_ObjectIdentifier eventObjectIdentifier,
            BACnet_TimeStamp timeStamp,
            uint notificationClass,
            byte priority,
            BACnet_EventType.EnumChoice eventType,
            BACnet_NotifyType.EnumChoice notifyType,
            BACnetEventState.EnumChoice toState,
            BACnetEventState.EnumChoice? fromState = null,
            BACnet_Boolean ackRequired = null,
            BACnet_NotificationParameters eventValues = null,
            BACnet_CharacterString messageText = null)
        {
            // Every value is stored as given and nothing is checked here. An initiating identifier
            // with the wrong object type is accepted now and only fails when a send calls
            // ValidateAllParameters.
            ProcessIdentifier = processIdentifier;
            InitiatingDeviceIdentifier = initiatingDeviceIdentifier;
            EventObjectIdentifier = eventObjectIdentifier;
            TimeStamp = timeStamp;
            NotificationClass = notificationClass;
            Priority = priority;
            EventType = eventType;
            NotifyType = notifyType;
            ToState = toState;
            FromState = fromState;
            AckRequired = ackRequired;
            EventValues = eventValues;
            MessageText = messageText;
        }

        /// <summary>
        /// This variant takes plain numbers and CLR types. The initiating device identifier is
        /// always built with the Device object type from the instance number alone. The event
        /// object identifier is built from the given type and instance numbers.
        /// </summary>
        public ConfirmedEventNotification(uint processIdentifier,
            uint initiatingDeviceInstance,
            uint eventObjectType,
            uint eventObjectInstance,
            BACnet_TimeStamp timeStamp,
            uint notificationClass,
            byte priority,
            BACnet_EventType.EnumChoice eventType,
            BACnet_NotifyType.EnumChoice notifyType,
            BACnetEventState.EnumChoice toState,
            BACnetEventState.EnumChoice? fromState = null,
            bool? ackRequired = null,
            BACnet_NotificationParameters eventValues = null,
            string messageText = null)
        {
            ProcessIdentifier = processIdentifier;
            InitiatingDeviceIdentifier = new BACnet_ObjectIdentifier(BACnet_ObjectType.EnumChoice.Device,
                initiatingDeviceInstance);
            EventObjectIdentifier = new BACnet_ObjectIdentifier(eventObjectType, eventObjectInstance);
            TimeStamp = timeStamp;
            NotificationClass = notificationClass;
            Priority = priority;
            EventType = eventType;
            NotifyType = notifyType;
            ToState = toState;
            FromState = fromState;
            AckRequired = (BACnet_Boolean)ackRequired;
            EventValues = eventValues;
            MessageText = new BACnet_CharacterString(messageText);
        }

        /// <summary>
        /// Copies a decoded request into this object, converting the wire-level unsigned,
        /// enumerated and optional fields into the plain properties the class exposes.
        /// </summary>
        public ConfirmedEventNotification(BACnet_ConfirmedEventNotificationRequest confirmedEventNotificationRequest)
        {
            // Each numeric field is converted to ulong? and then cast to uint or byte. Reading
            // Value on a null nullable throws InvalidOperationException, so a request whose
            // process identifier, notification class or priority converts to null cannot become
            // this object.
            ProcessIdentifier = (uint)((ulong?)(BACnet_Unsigned)confirmedEventNotificationRequest.ProcessIdentifier).Value;
            InitiatingDeviceIdentifier = confirmedEventNotificationRequest.InitiatingDeviceIdentifier;
            EventObjectIdentifier = confirmedEventNotificationRequest.EventObjectIdentifier;
            TimeStamp = confirmedEventNotificationRequest.TimeStamp;
            NotificationClass = (uint)((ulong?)confirmedEventNotificationRequest.NotificationClass).Value;
            Priority = (byte)((ulong?)(BACnet_Unsigned)confirmedEventNotificationRequest.Priority).Value;
            // EventType, NotifyType and ToState take Value of the decoded enum, so each must be
            // present. FromState keeps the nullable result.
            EventType = confirmedEventNotificationRequest.EventType.GetEnumValue().Value;
            NotifyType = confirmedEventNotificationRequest.NotifyType.GetEnumValue().Value;
            ToState = confirmedEventNotificationRequest.ToState.GetEnumValue().Value;
            FromState = confirmedEventNotificationRequest.FromState.GetEnumValue();
            AckRequired = confirmedEventNotificationRequest.AckRequired;
            EventValues = confirmedEventNotificationRequest.EventValues;
            MessageText = confirmedEventNotificationRequest.MessageText;
        }

        /// <summary>
        /// Copies only the shared notification fields. InvokeId, the three addresses and
        /// ApduConfiguration are not copied, so the copy starts with them unset.
        /// </summary>
        public ConfirmedEventNotification(EventNotificationsData eventData)
        {
            ProcessIdentifier = eventData.ProcessIdentifier;
            InitiatingDeviceIdentifier = eventData.InitiatingDeviceIdentifier;
            EventObjectIdentifier = eventData.EventObjectIdentifier;
            TimeStamp = eventData.TimeStamp;
            NotificationClass = eventData.NotificationClass;
            Priority = eventData.Priority;
            EventType = eventData.EventType;
            NotifyType = eventData.NotifyType;
            ToState = eventData.ToState;
            FromState = eventData.FromState;
            AckRequired = eventData.AckRequired;
            EventValues = eventData.EventValues;
            MessageText = eventData.MessageText;
        }

        /// <summary>
        /// For asynchronous sending of confirmed-event-notification.
        /// </summary>
        /// <param name="destinationAddress">destination address(MAC Address), eg: "203.0.113.15:47808", "c2", "00-14-22-B9-36-29"</param>
        /// <param name="callbackHandler">Response handler</param>
        public void SendAsync(Address destinationAddress, ConfirmedEventNotificationResultHandler callbackHandler)
        {
            SendAsync(null, destinationAddress, callbackHandler);
        }
        public void SendAsync(Address sourceAddress, Address destinationAddress, ConfirmedEventNotificationResultHandler callbackHandler)
        {
            try
            {
                // A null request means BACnetConfiguration.BacBoxDevices holds no device. That
                // case becomes CantSend, which the catch below logs and rethrows.
                BACnet_ServerConfirmedEventNotification reqData = CreateConfirmedEventNotification(sourceAddress, destinationAddress);
                if (reqData == null)
                {
                    throw new CantSend();
                }
                // The callback is bound to this request alone, so each SendAsync gets only its
                // own reply.
                reqData.AsynchronousSend(aOutgoingRequest => ConfirmedEventNotificationResponseHandler(aOutgoingRequest, callbackHandler));

                // After the send has started, the invoke id is read from the built
                // confirmed-request PDU and stored in InvokeId. If no request PDU exists, InvokeId
                // keeps its earlier value.
                if (reqData.Request != null)
                {
                    InvokeId = Helper.ExtractInvokeId(reqData.Request.GetBACnetConfirmedRequestPdu());
                }
            }
            catch (Exception ex)
            {
                // Every failure is logged and then rethrown unchanged, keeping its original stack
                // trace. This includes CantSend and any address or parameter error raised while
                // the request is created.
                Logger.WriteLog(ex);

                throw;
            }
        }

        /// <summary>
        /// For synchronous request.
        /// </summary>
        /// <param name="destinationAddress">destination address(MAC Address), eg: "203.0.113.15:47808", "c2", "00-14-22-B9-36-29"</param>
        /// <returns>Result of confirmed-event-notification</returns>
        public ConfirmedEventNotificationResult SendSync(Address destinationAddress)
        {
            return SendSync(null, destinationAddress);
        }
        /// <summary>
        /// Blocks the calling thread until SynchronousSend returns a reply PDU, then parses that
        /// PDU into a result.
        /// </summary>
        public ConfirmedEventNotificationResult SendSync(Address sourceAddress, Address destinationAddress)
        {
            BACnet_ServerConfirmedEventNotification reqData = null;
            try
            {
                reqData = CreateConfirmedEventNotification(sourceAddress, destinationAddress);
                if (reqData == null)
                {
                    throw new CantSend();
                }
                BACnet_Pdu receivedData = reqData.SynchronousSend();
                // PeerAddress and SourceAddress both take the reply's source address, so code
                // still reading the obsolete property sees the same value. DestinationAddress
                // takes the reply's destination.
                var result = new ConfirmedEventNotificationResult(receivedData, BACnet_ConfirmedServiceChoice.EnumChoice.ConfirmedEventNotification)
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
        /// For synchronous request.
        /// </summary>
        /// <param name="destinationAddress">destination address(MAC Address), eg: "203.0.113.15:47808", "c2", "00-14-22-B9-36-29"</param>
        /// <returns>Result of confirmed-event-notification</returns>
        public ConfirmedEventNotificationResult SendTaskAsync(Address destinationAddress)
        {
            return SendTaskAsync(null, destinationAddress);
        }

        /// <summary>
        /// For synchronous request.
        /// </summary>
        /// <param name="destinationAddress">destination address(MAC Address), eg: "203.0.113.15:47808", "c2", "00-14-22-B9-36-29"</param>
        /// <returns>Result of confirmed-event-notification</returns>
        public ConfirmedEventNotificationResult SendTaskAsync(Address sourceAddress, Address destinationAddress)
        {
            // Despite its name, this method blocks: it starts SendTask and waits on it with
            // Task.WaitAll before returning the result.
            try
            {
                Task<ConfirmedEventNotificationResult> task = SendTask(sourceAddress, destinationAddress);
                Task.WaitAll(task);

                return task.Result;
            }
            catch (AggregateException ex)
            {
                // The task reports failures as AggregateException. Flattening it and taking
                // InnerException rethrows the first underlying exception, for example an
                // InvalidAddress from a null destination, instead of the wrapper. SendSync has
                // already logged that exception inside the task, so it is logged a second time
                // here.
                Exception wrappedException = ex.Flatten().InnerException;
                Logger.WriteLog(wrappedException);

                throw wrappedException;
            }
        }

        /// <summary>
        /// Confirmed handler
        /// </summary>
        /// <param name="aOutgoingRequest">apdu received</param>
        private void ConfirmedEventNotificationResponseHandler(ApduOutgoingData aOutgoingRequest, ConfirmedEventNotificationResultHandler callbackHandler)
        {
            // Runs in the stack's reply callback. Any exception, including one thrown by the
            // caller's callbackHandler, is logged and swallowed. If parsing fails, the handler is
            // simply never called.
            try
            {
                // With no outgoing request there is nothing to report.
                if (aOutgoingRequest == null)
                {
                    return;
                }
                // The reply PDU comes from GetApduConfirm and is parsed the same way as in
                // SendSync, so both paths fill the result alike.
                BACnet_Pdu receivedData = aOutgoingRequest.GetApduConfirm();
                var sResult = new ConfirmedEventNotificationResult(receivedData, BACnet_ConfirmedServiceChoice.EnumChoice.ConfirmedEventNotification)
                {
                    PeerAddress = receivedData.SourceAddress,
                    SourceAddress = receivedData.SourceAddress,
                    DestinationAddress = receivedData.DestinationAddress
                };

                // A null handler is allowed; the reply is then parsed and dropped.
                if (callbackHandler != null)
                    callbackHandler(sResult);
            }
            catch (Exception ex)
            {
                Logger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Shared builder for every send path, and the order of checks matters. The stack must be
        /// initialized first, then the destination must be non-null, then at least one local device
        /// must exist. With no device, the method returns null instead of throwing.
        /// </summary>
        private BACnet_ServerConfirmedEventNotification CreateConfirmedEventNotification(Address aSrcAddress, Address aDstAddress)
        {

            Helper.CheckStackInitStatus();
            BACnet_ServerConfirmedEventNotification reqData = null;
            if (aDstAddress == null)
            {
                throw new InvalidAddress(string.Format("Invalid address", "destinationAddress"));
            }
            if (BACnetConfiguration.BacBoxDevices != null && BACnetConfiguration.BacBoxDevices.Any())
            {
                BACnet_Address destinationAddress = Helper.CheckAndReturnAddress(aDstAddress);
                BACnet_Address sourceAddress = Helper.CheckAndReturnAddress(aSrcAddress);

                // Only the first configured device sends, however many are configured.
                AbstractLocalDevice device = BACnetConfiguration.BacBoxDevices[0].GetLocalDevice();
                // Validation runs before NewRequest, so a bad identifier throws before any request
                // object is created.
                ValidateAllParameters();
                reqData = BACnet_ServerConfirmedEventNotification.NewRequest(
                    sourceAddress, destinationAddress,
                    device, ApduConfiguration);

                // All thirteen notification fields go to the request in one call, and optional
                // ones are passed as they stand, null included.
                reqData.SetParameters(ProcessIdentifier, InitiatingDeviceIdentifier, EventObjectIdentifier, 
                    TimeStamp, NotificationClass, Priority, EventType, NotifyType, ToState, FromState, AckRequired,
                    EventValues, MessageText);                
            }
            return reqData;
        }
        /// <summary>
        /// The initiating identifier must name a Device object. An identifier of any other object
        /// type is refused with InvalidParameter before Helper.ValidateObjectIdentifier checks
        /// either identifier.
        /// </summary>
        private void ValidateAllParameters()
        {
            if(InitiatingDeviceIdentifier.ObjectType.GetEnumValue() != BACnet_ObjectType.EnumChoice.Device)
            {
                throw new InvalidParameter(
                        $"The request has invalid parameter: \n Parameter name: {nameof(InitiatingDeviceIdentifier)}");
            }
            Helper.ValidateObjectIdentifier(InitiatingDeviceIdentifier);
            Helper.ValidateObjectIdentifier(EventObjectIdentifier);
        }
        /// <summary>
        /// Runs SendSync on a thread-pool thread and captures its result through the closure. Any
        /// exception SendSync throws faults reqTask and comes out of the await.
        /// </summary>
        private async Task<ConfirmedEventNotificationResult> SendTask(Address sourceAddress, Address destinationAddress)
        {
            ConfirmedEventNotificationResult response = null;
            var reqTask = Task.Run(() =>
            {
                response = SendSync(sourceAddress, destinationAddress);

            });

            // ConfigureAwait(false) keeps the continuation off the caller's synchronization
            // context. This matters because SendTaskAsync blocks on this task, and a continuation
            // waiting for that blocked context could not run.
            await reqTask.ConfigureAwait(false);
            return response;
        }
    }


    /// <summary>
    /// Confirmed-event-notification result
    /// </summary>
    public class ConfirmedEventNotificationResult : Response
    {
        /// <summary>
        /// Confirmed-event-notification result
        /// </summary>
        public BACnet_Error Error { get; set; }

        /// <summary>
        /// Parses a received reply. After Receive, Error is filled only when ResponseType is Error
        /// and the PDU carries an error PDU; otherwise it stays null.
        /// </summary>
        public ConfirmedEventNotificationResult(BACnet_Pdu resultReceived, BACnet_ConfirmedServiceChoice.EnumChoice serviceChoice)
            : base(resultReceived, serviceChoice)
        {
            Receive();
            if (ResponseType == ResponseType.Error && resultReceived.ErrorPdu != null)
            {
                Error = base.Error.ConfirmedEventNotification;
            }
        }

        /// <summary>
        /// Builds a server-side simple acknowledgement for a received request, which is validated
        /// before anything else.
        /// </summary>
        public ConfirmedEventNotificationResult(IRequest requestReceived)
            :
            base(requestReceived, ResponseType.Ack, BACnet_ConfirmedServiceChoice.EnumChoice.ConfirmedEventNotification)
        {
            ValidateServiceRequest(requestReceived);   
        }

        /// <summary>
        /// Accepts the shared notification data, but ValidateServiceRequest still requires a
        /// ConfirmedEventNotification instance. Passing an EventInformationData therefore throws
        /// InvalidRequestParam.
        /// </summary>
        public ConfirmedEventNotificationResult(EventNotificationsData eventData)
            :
            base(eventData, ResponseType.Ack, BACnet_ConfirmedServiceChoice.EnumChoice.ConfirmedEventNotification)
        {
            ValidateServiceRequest(eventData);
        }

        /// <summary>
        /// Builds an abort response. The reason enum is wrapped in a new BACnet_AbortReason only
        /// after the request passes validation.
        /// </summary>
        public ConfirmedEventNotificationResult(IRequest requestReceived,
            BACnet_AbortReason.EnumChoice abortReason)
            : base(requestReceived, ResponseType.Abort,
                BACnet_ConfirmedServiceChoice.EnumChoice.ConfirmedEventNotification)
        {
            ValidateServiceRequest(requestReceived);
            AbortReason = new BACnet_AbortReason();
            AbortReason.SetValue(abortReason);
        }

        /// <summary>
        /// Builds a reject response. The reason is set only after the request passes validation.
        /// </summary>
        public ConfirmedEventNotificationResult(IRequest requestReceived,
            BACnet_RejectReason.EnumChoice rejectReason)
            : base(requestReceived, ResponseType.Reject,
                BACnet_ConfirmedServiceChoice.EnumChoice.ConfirmedEventNotification)
        {
            ValidateServiceRequest(requestReceived);
            RejectReason = new BACnet_RejectReason();
            RejectReason.SetValue(rejectReason);
        }

        /// <summary>
        /// Builds an error response. The details are stored in a fresh BACnetErrors on the base
        /// under the confirmed-event-notification entry. They are then read back into this class's
        /// Error property, which hides the base member of the same name.
        /// </summary>
        public ConfirmedEventNotificationResult(IRequest requestReceived, BACnet_Error errorDetails)
            : base(requestReceived, ResponseType.Error,
                BACnet_ConfirmedServiceChoice.EnumChoice.ConfirmedEventNotification)
        {
            ValidateServiceRequest(requestReceived);
            base.Error = new BACnetErrors();
            base.Error.SetBACnetConfirmedEventNotification(errorDetails);
            Error = base.Error.ConfirmedEventNotification;
        }

        /// <summary>
        /// Makes two checks and throws InvalidRequestParam if either fails. The request must be a
        /// ConfirmedEventNotification, and GetServiceChoice must report the same value as
        /// ServiceChoice.
        /// </summary>
        private void ValidateServiceRequest(IRequest requestReceived)
        {
            ConfirmedEventNotification eventNotification = requestReceived as ConfirmedEventNotification;
            if (eventNotification == null)
            {
                throw new InvalidRequestParam($"Request is not of type: ConfirmedEventNotification");
            }
            if (GetServiceChoice(requestReceived) != ServiceChoice)
            {
                throw new InvalidRequestParam("Invalid service request");
            }            
        }
    }
}
