/*
 * Builds a BACnet AcknowledgeAlarm confirmed request, either from explicit values or from a
 * received confirmed or unconfirmed event notification, sends it, and wraps the reply PDU in an
 * AcknowledgeAlarmResult. The constructors only store values through SetValues. Every send path
 * goes through CreateAcknowledgeAlarmRequest, which checks the stack state, converts the
 * addresses, validates the stored properties and builds a ClientAcknowledgeAlarm with
 * ApduConfiguration. SendSync blocks on the reply, SendAsync hands the reply to a per-call
 * callback and records InvokeId, and SendTaskAsync runs SendSync on a thread-pool task and waits
 * for it. Properties are read at send time, so anything changed after construction is what gets
 * sent.
 */
using System;
using System.Threading.Tasks;
using BACnet.Client;
using BACnetAppFwk;
using BACnetDataModel;
using BACnetDataModel.Stack.Apdu;
using BACnetLogger;

namespace BACnetAPIs
{
    /// <summary>
    ///  This AcknowledgeAlarm implements interface IRequest and IServiceParameter
    /// </summary>
    public class AcknowledgeAlarm : IRequest, IServiceParameters
    {
        /// <summary>
        /// This class method is used to handle Ack alarm response
        /// </summary>
        /// <param name="response"></param>
        public delegate void AcknowledgeAlarmResponseHandler(AcknowledgeAlarmResult response);



        /// <summary>
        /// Constructor for AcknowledgeAlarm
        /// </summary>
        /// <param name="acknowledgingProcessId"></param>
        /// <param name="eventObjectIdentifier"></param>
        /// <param name="eventStateAck"></param>
        /// <param name="timeStamp"></param>
        /// <param name="acknowledgmentSource"></param>
        /// <param name="timeOfAcknowledgment"></param>
        public AcknowledgeAlarm(uint acknowledgingProcessId, BACnet_ObjectIdentifier eventObjectIdentifier,
                                BACnetEventState eventStateAck, BACnet_TimeStamp timeStamp,
                                BACnet_CharacterString acknowledgmentSource,
                                BACnet_TimeStamp timeOfAcknowledgment)
        {
            // Values are stored without checks; a bad value only surfaces as an exception when a
            // send calls CreateAcknowledgeAlarmRequest.
            SetValues(acknowledgingProcessId, eventObjectIdentifier, eventStateAck, timeStamp, acknowledgmentSource,
                      timeOfAcknowledgment);
        }

        public AcknowledgeAlarm(ConfirmedEventNotification confirmedEventNotification,
                                BACnet_CharacterString acknowledgmentSource)
        {
            // On a null notification nothing is stored and every property keeps its default,
            // including a null EventStateAck. A send then throws during validation unless the
            // setters are used first.
            if (confirmedEventNotification != null)
            {
                // The notification's ToState becomes the state being acknowledged, and its
                // TimeStamp is echoed back. The time of acknowledgment is a date-time stamp built
                // from BACnet_Date.AnyDate and BACnet_Time.AnyTime, so the caller need not supply
                // one.
                SetValues(confirmedEventNotification.ProcessIdentifier,
                          confirmedEventNotification.EventObjectIdentifier,
                          new BACnetEventState(confirmedEventNotification.ToState),
                          confirmedEventNotification.TimeStamp, acknowledgmentSource,
                          new BACnet_TimeStamp(new BACnet_DateTime(
                                                   new BACnet_Date(BACnet_Date.AnyDate),
                                                   new BACnet_Time(BACnet_Time.AnyTime))));
            }
        }

        /// <summary>
        /// Same as the previous constructor, except that the caller supplies the time of
        /// acknowledgment instead of the AnyDate/AnyTime stamp.
        /// </summary>
        public AcknowledgeAlarm(ConfirmedEventNotification confirmedEventNotification,
                                BACnet_CharacterString acknowledgmentSource,
                                BACnet_TimeStamp timeOfAcknowledgment)
        {
            if (confirmedEventNotification != null)
            {
                SetValues(confirmedEventNotification.ProcessIdentifier,
                          confirmedEventNotification.EventObjectIdentifier,
                          new BACnetEventState(confirmedEventNotification.ToState),
                          confirmedEventNotification.TimeStamp, acknowledgmentSource, timeOfAcknowledgment);
            }
        }

        /// <summary>
        /// Unconfirmed counterpart of the two-argument constructor above; the same field mapping
        /// and AnyDate/AnyTime acknowledgment stamp apply.
        /// </summary>
        public AcknowledgeAlarm(UnconfirmedEventNotification unConfirmedEventNotification,
                                BACnet_CharacterString acknowledgmentSource)
        {
            if (unConfirmedEventNotification != null)
            {
                SetValues(unConfirmedEventNotification.ProcessIdentifier,
                          unConfirmedEventNotification.EventObjectIdentifier,
                          new BACnetEventState(unConfirmedEventNotification.ToState),
                          unConfirmedEventNotification.TimeStamp, acknowledgmentSource,
                          new BACnet_TimeStamp(new BACnet_DateTime(
                                                   new BACnet_Date(BACnet_Date.AnyDate),
                                                   new BACnet_Time(BACnet_Time.AnyTime))));
            }
        }

        /// <summary>
        /// Unconfirmed counterpart with a caller-supplied time of acknowledgment.
        /// </summary>
        public AcknowledgeAlarm(UnconfirmedEventNotification unconfirmedEventNotification,
                                BACnet_CharacterString acknowledgmentSource,
                                BACnet_TimeStamp timeOfAcknowledgment)
        {
            if (unconfirmedEventNotification != null)
            {
                SetValues(unconfirmedEventNotification.ProcessIdentifier,
                          unconfirmedEventNotification.EventObjectIdentifier,
                          new BACnetEventState(unconfirmedEventNotification.ToState),
                          unconfirmedEventNotification.TimeStamp, acknowledgmentSource, timeOfAcknowledgment);
            }
        }

        /// <summary>
        /// Property AcknowledgingProcessId
        /// </summary>
        public uint AcknowledgingProcessId { get; set; }

        /// <summary>
        /// Property AcknowledgmentSource
        /// </summary>
        public BACnet_CharacterString AcknowledgmentSource { get; set; }

        /// <summary>
        /// Property EventObjectIdentifier
        /// </summary>
        public BACnet_ObjectIdentifier EventObjectIdentifier { get; set; }

        /// <summary>
        /// Property EventStateAck
        /// </summary>
        public BACnetEventState EventStateAck { get; set; }

        /// <summary>
        /// Property InvokeId
        /// </summary>
        public uint? InvokeId { get; set; }

        /// <summary>
        /// Property PeerAddress
        /// </summary>
        [Obsolete("PeerAddress will be deprecated in subsequent versions, please use SourceAddress instead.")]
        public Address PeerAddress { get; set; }

        /// <summary>
        /// Property SourceAddress
        /// </summary>
        public Address SourceAddress { get; set; }

        /// <summary>
        /// Property DestinationAddress
        /// </summary>
        public Address DestinationAddress { get; set; }

        /// <summary>
        /// Property TimeOfAcknowledgment
        /// </summary>
        public BACnet_TimeStamp TimeOfAcknowledgment { get; set; }

        /// <summary>
        /// Property TimeStamp
        /// </summary>
        public BACnet_TimeStamp TimeStamp { get; set; }

        /// <summary>
        ///  This function is used for sending request asynchronously
        /// </summary>
        /// <param name="destinationAddress"></param>
        /// <param name="callbackHandler"></param>
        public void SendAsync(Address destinationAddress, AcknowledgeAlarmResponseHandler callbackHandler)
        {
            // A null source address is passed on, so CreateAcknowledgeAlarmRequest and
            // Helper.CheckAndReturnAddress decide how a missing source is handled.
            SendAsync(null, destinationAddress, callbackHandler);
        }

        /// <summary>
        ///  This function is used for sending request asynchronously
        /// </summary>
        /// <param name="sourceAddress"></param>
        /// <param name="destinationAddress"></param>
        /// <param name="callbackHandler"></param>
        public void SendAsync(Address sourceAddress, Address destinationAddress, AcknowledgeAlarmResponseHandler callbackHandler)
        {
            // Validation and send failures are logged as errors and rethrown with `throw;`, which
            // keeps the original stack trace.
            try
            {
                var request = CreateAcknowledgeAlarmRequest(sourceAddress, destinationAddress);
                if (request == null)
                {
                    throw new CantSend();
                }

                // The callback is bound to this request alone, so each SendAsync gets only its
                // own reply.
                request.AsynchronousSend(aOutgoingRequest => AcknowledgeAlarmResultHandler(aOutgoingRequest, callbackHandler));

                // InvokeId is read from the outgoing PDU after the send starts. If one instance
                // sends twice, InvokeId holds the second request's id.
                if (request.Request != null)
                {
                    InvokeId = Helper.ExtractInvokeId(request.Request.GetBACnetConfirmedRequestPdu());
                }
            }
            catch (Exception e)
            {
                Logger.WriteLog(Logger.LogType.Error, e);
                throw;
            }
        }

        /// <summary>
        /// This function is used for sending request synchronously
        /// </summary>
        /// <param name="destinationAddress"></param>
        /// <returns></returns>
        public AcknowledgeAlarmResult SendSync(Address destinationAddress)
        {
            return SendSync(null, destinationAddress);
        }

        /// <summary>
        /// This function is used for sending request synchronously
        /// </summary>
        /// <param name="sourceAddress"></param>
        /// <param name="destinationAddress"></param>
        /// <returns></returns>
        public AcknowledgeAlarmResult SendSync(Address sourceAddress, Address destinationAddress)
        {
            // Declared outside the try block; only the try block uses it.
            ClientAcknowledgeAlarm request = null;
            try
            {
                request = CreateAcknowledgeAlarmRequest(sourceAddress, destinationAddress);

                if (request == null)
                {
                    throw new CantSend();
                }

                // Blocks the calling thread until the stack returns a reply PDU.
                BACnet_Pdu result = request.SynchronousSend();

                // PeerAddress and SourceAddress both get the reply's source address, so callers of
                // the obsolete property still see a value.
                var resp = new AcknowledgeAlarmResult(result,
                                                      BACnet_ConfirmedServiceChoice.EnumChoice
                                                                                   .AcknowledgeAlarm)
                {
                    PeerAddress = result.SourceAddress, 
                    SourceAddress = result.SourceAddress,
                    DestinationAddress = result.DestinationAddress
                };

                return resp;
            }
            catch (Exception e)
            {
                // Logs the failure and rethrows it unchanged, so SendTaskAsync's unwrapping sees
                // the same exception.
                Logger.WriteLog(e);
                throw;
            }
        }

        /// <summary>
        /// This function is used for sending request asynchronously using task
        /// </summary>
        /// <param name="destinationAddress"></param>
        /// <returns></returns>
        public AcknowledgeAlarmResult SendTaskAsync(Address destinationAddress)
        {
            // Forwards with a null source address, just as the other single-address overloads do.
            return SendTaskAsync(null, destinationAddress);
        }

        /// <summary>
        /// This function is used for sending request asynchronously using task
        /// </summary>
        /// <param name="sourceAddress"></param>
        /// <param name="destinationAddress"></param>
        /// <returns></returns>
        public AcknowledgeAlarmResult SendTaskAsync(Address sourceAddress, Address destinationAddress)
        {
            try
            {
                var task = SendTask(sourceAddress, destinationAddress);

                // Blocks until the task ends. Any exception from SendSync arrives wrapped in an
                // AggregateException.
                Task.WaitAll(task);

                return task.Result;
            }
            catch (AggregateException ae)
            {
                // Flattening and taking the first inner exception gives callers the same exception
                // type SendSync would throw. `throw inner` restarts that exception's stack trace
                // here. SendSync has already logged the failure once, so it is logged a second
                // time.
                Exception inner = ae.Flatten().InnerException;
                Logger.WriteLog(Logger.LogType.Error, inner);
                throw inner;
            }
        }

        /// <summary>
        /// This function is used for sending request asynchronously using task
        /// </summary>
        /// <param name="aSrcAddress"></param>
        /// <param name="aDstAddress"></param>
        /// <returns></returns>
        private async Task<AcknowledgeAlarmResult> SendTask(Address aSrcAddress, Address aDstAddress)
        {
            AcknowledgeAlarmResult response = null;
            // The lambda writes the captured local, so response is only valid after reqTask
            // completes. Task.Run moves the blocking SendSync onto the thread pool.
            var reqTask = Task.Run(() => { response = SendSync(aSrcAddress, aDstAddress); });
            // ConfigureAwait(false) resumes without the caller's synchronization context. This
            // matters because SendTaskAsync blocks that caller in Task.WaitAll, and resuming on a
            // blocked single-threaded context would never complete.
            await reqTask.ConfigureAwait(false);

            return response;
        }

        /// <summary>
        /// This class method is called after ack alarm return.
        /// Using the handle to invoke this class method.
        /// Send back the response
        /// </summary>
        /// <param name="aOutgoingRequest"></param>
        private void AcknowledgeAlarmResultHandler(ApduOutgoingData aOutgoingRequest, AcknowledgeAlarmResponseHandler callbackHandler)
        {
            // This runs as the stack's completion callback. Any exception, including one thrown by
            // the caller's handler, is logged and not propagated.
            try
            {
                // A null outgoing request gives no response, so no handler is called.
                if (aOutgoingRequest == null)
                {
                    return;
                }

                // GetApduConfirm returns the reply PDU matched to this outgoing request.
                BACnet_Pdu result = aOutgoingRequest.GetApduConfirm();

                var resp = new AcknowledgeAlarmResult(result,
                                                      BACnet_ConfirmedServiceChoice.EnumChoice
                                                                                   .AcknowledgeAlarm)
                {
                    PeerAddress = result.SourceAddress,
                    SourceAddress = result.SourceAddress,
                    DestinationAddress = result.DestinationAddress
                };

                // With a null handler, the reply is still parsed but then dropped.
                if (callbackHandler != null)
                {
                    callbackHandler(resp);
                }
            }
            catch (Exception e)
            {
                Logger.WriteLog(e);
            }
        }

        /// <summary>
        /// This class method creates AcknowledgeAlarm Request
        /// </summary>
        /// <returns></returns>
        private ClientAcknowledgeAlarm CreateAcknowledgeAlarmRequest(Address aSrcAddress, Address aDstAddress)
        {
            // Runs before any address or parameter work, so an uninitialised stack is reported
            // ahead of bad arguments.
            Helper.CheckStackInitStatus();

            // Only the destination is mandatory here; the source may be null and is still passed
            // to CheckAndReturnAddress.
            if (aDstAddress == null)
            {
                throw new InvalidAddress(string.Format("Invalid address", "destinationAddress"));
            }

            BACnet_Address dadr = Helper.CheckAndReturnAddress(aDstAddress);
            BACnet_Address sadr = Helper.CheckAndReturnAddress(aSrcAddress);

            // Checks run in a fixed order: destination, addresses, object identifier, state,
            // source text, then both timestamps. The first failure decides which exception the
            // caller sees.
            Helper.ValidateObjectIdentifier(EventObjectIdentifier);

            short numvalue;
            // The state's Value text must parse as a short no greater than 5. For example, text
            // "2" passes, while "6" or non-numeric text throws InvalidParameter. A null state or a
            // null enum value is rejected before parsing.
            if (EventStateAck == null || EventStateAck.GetEnumValue() == null
                || !short.TryParse(EventStateAck.Value.ToString(), out numvalue) || numvalue > 5)
            {
                throw new InvalidParameter(string.Format("The request has invalid parameter: \n {0}",
                                                         "Parameter name: EventStateAck"));
            }

            if (Helper.IsNull(AcknowledgmentSource))
            {
                throw new InvalidParameter(string.Format("The request has invalid parameter: \n {0}",
                                                         "Parameter name: AcknowledgmentSource"));
            }

            // Both timestamps go through the same helper, including the AnyDate/AnyTime stamp
            // built by the two-argument constructors.
            Helper.ValidateTimeStamp(TimeStamp);
            Helper.ValidateTimeStamp(TimeOfAcknowledgment);

            // ApduConfiguration is passed as it stands; no constructor sets it, so it is null
            // unless the caller assigns it.
            var request = ClientAcknowledgeAlarm.NewRequest(sadr, dadr, ApduConfiguration);
            // The argument order here differs from the constructor's order: source text comes
            // before the object id, and time of acknowledgment before the event timestamp.
            request.SetParameters(AcknowledgingProcessId, AcknowledgmentSource, EventObjectIdentifier,
                                  EventStateAck, TimeOfAcknowledgment, TimeStamp);
            return request;
        }

        /// <summary>
        /// This class method is used to set the local variables
        /// </summary>
        /// <param name="acknowledgingProcessId"></param>
        /// <param name="eventObjectIdentifier"></param>
        /// <param name="eventStateAck"></param>
        /// <param name="timeStamp"></param>
        /// <param name="acknowledgmentSource"></param>
        /// <param name="timeOfAcknowledgment"></param>
        private void SetValues(uint acknowledgingProcessId, BACnet_ObjectIdentifier eventObjectIdentifier,
                               BACnetEventState eventStateAck, BACnet_TimeStamp timeStamp,
                               BACnet_CharacterString acknowledgmentSource, BACnet_TimeStamp timeOfAcknowledgment)
        {
            // Plain reference assignment; the same objects the caller passed in are held and later
            // sent.
            AcknowledgingProcessId = acknowledgingProcessId;
            EventObjectIdentifier = eventObjectIdentifier;
            EventStateAck = eventStateAck;
            TimeStamp = timeStamp;
            AcknowledgmentSource = acknowledgmentSource;
            TimeOfAcknowledgment = timeOfAcknowledgment;
        }

        public ApduConf ApduConfiguration { get; set; }
    }
}
