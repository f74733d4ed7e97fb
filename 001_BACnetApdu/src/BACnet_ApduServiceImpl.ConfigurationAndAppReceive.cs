/*
 * Links a BACnet application layer to its network layer. It validates and applies the APDU
 * configuration, encodes and queues outgoing responses, and runs a background worker that decodes
 * received PDUs and dispatches them. SetConfiguration validates the settings, copies them into the
 * client and server properties, configures the NPDU service, and then starts the main and
 * app-receive workers. Received items go into appRecvQueue and wake the worker through
 * appRecvQueueLock. The worker drains the queue and routes each item by PDU type to callbacks on
 * the attached data object. apduAppReceiveThreadActive is the shared start/stop handshake between
 * the worker and StopApduAppReceiveThread.
 */
using BACnetAppFwk;
using BACnetDataModel;
using BACnetDataModel.Stack.Apdu;
using BACnetDataModel.Stack.Npdu;
using BACnetLogger;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace BACnetApdu
{
    public sealed partial class BACnet_ApduServiceImpl : IApplicationLayerService, INpduClientItf, IXerReaderItf
    {
        /// <summary>
        /// Prefix for the error log lines that the app-receive worker writes when dispatching an
        /// item throws.
        /// </summary>
        private const string APDU_PROCESS_EXCEPTION = "ApduAppRecvThread: ";
        private ConcurrentQueue<object> apduTxQueue = null;
        /// <summary>
        /// Starts at zero with an effectively unbounded maximum, so a Release on this semaphore
        /// cannot exceed its cap the way appRecvQueueLock's can.
        /// </summary>
        private readonly SemaphoreSlim mainTaskLock = new SemaphoreSlim(0, int.MaxValue);
        /// <summary>
        /// Worker state flag: 0 means stopped, 1 means running, and 2 means a stop was requested
        /// and StopApduAppReceiveThread is waiting for the worker to reset it to 0.
        /// </summary>
        private int apduAppReceiveThreadActive = 0;

        /// <summary>
        /// Items are cast to ApduAppReceiveData by the worker. An item of any other type throws
        /// inside the worker's try block, is logged, and is dropped.
        /// </summary>
        private readonly ConcurrentQueue<object> appRecvQueue = new ConcurrentQueue<object>();
        /// <summary>
        /// The count is capped at 3, and a Release past the cap throws. The producer below releases
        /// only when it finds the count at zero, which keeps the count low.
        /// </summary>
        private readonly SemaphoreSlim appRecvQueueLock = new SemaphoreSlim(0, 3);

        #region Variables
        /// <summary>
        /// current BACnet DCC-state of the device.
        /// </summary>
        private BACnet_DeviceCommunicationControlRequestEnableDisable.EnumChoice dccState = BACnet_DeviceCommunicationControlRequestEnableDisable.EnumChoice.Enable;

        /// <summary>
        /// Array of booleans indicating the Executable confirmed services.<br/>
        /// Index is given by <see cref="BACnet_ConfirmedServiceChoice"/> enum.
        /// </summary>
        private readonly bool[] executeConfirmedServicesDisabled = new bool[byte.MaxValue + 1];

        /// <summary>
        /// Array of booleans indicating the Executable unconfirmed services.<br/>
        /// Index is given by <see cref="BACnet_UnconfirmedServiceChoice"/> enum.
        /// </summary>
        private readonly bool[] executeUnconfirmedServicesDisabled = new bool[byte.MaxValue + 1];

        /// <summary>
        /// Array of callbacks that will be called when confirmed-services are received.<br/> 
        /// Index is given by <see cref="BACnet_ConfirmedServiceChoice"/> enum
        /// </summary>
        private readonly IClientExecuteConfirmedService[] executeConfirmedServices = new IClientExecuteConfirmedService[byte.MaxValue + 1];

        /// <summary>
        /// Array of callbacks that will be called when unconfirmed-services are received.<br/>
        /// Index is given by <see cref="BACnet_UnconfirmedServiceChoice"/> enum.
        /// </summary>
        private readonly IClientExecuteUnconfirmedService[] executeUnconfirmedServices = new IClientExecuteUnconfirmedService[byte.MaxValue + 1];
        #endregion

        #region EVENTS

        /// <summary>
        /// Registration data for Service Execution callback-delegates for <i>ConfirmedAppServices</i>.
        /// </summary>
        private readonly object onExecuteConfirmedServiceAbortKey = new object();

        /// <summary>
        /// Registration data for Service Execution callback-delegates for <i>ConfirmedAppServices</i>.
        /// </summary>
        private readonly object onExecuteConfirmedServiceRequestKey = new object();

        /// <summary>
        /// Registration data for Service Execution callback-delegates for <i>UnconfirmedAppServices</i>.
        /// </summary>
        private readonly object onExecuteUnconfirmedServiceRequestKey = new object();

        /// <summary>
        /// Registration data for Service Execution callback-delegates on Abort received.
        /// </summary>
        private readonly object onInitiateConfirmedServiceAbortKey = new object();

        /// <summary>
        /// Registration data for Service Execution callback-delegates on Ack received.
        /// </summary>
        private readonly object onInitiateConfirmedServiceAckKey = new object();

        /// <summary>
        /// Registration data for Service Execution callback-delegates on Nak received.
        /// </summary>
        private readonly object onInitiateConfirmedServiceNakKey = new object();

        /// <summary>
        /// Registration data for Service Execution callback-delegates on Reject received.
        /// </summary>
        private readonly object onInitiateConfirmedServiceRejectKey = new object();

        /// <summary>
        /// EventHandlerList for all Service Execution callbacks.
        /// </summary>
        private EventHandlerList events;
        #endregion

        /// <summary>
        /// The local-device.
        /// </summary>
        private AbstractLocalDevice LocalDevice { get; set; }

        /// <summary>
        /// Connect <see cref="INetworkLayerService"/> to <see cref="IApplicationLayerService"/>
        /// </summary>
        private INetworkLayerService NpduService { get; set; }

        /// <summary>
        /// Contains all Apdu configurations.
        /// </summary>
        public ApduConf ApduConf { get; set; }

        /// <summary>
        /// Returns the local-device.
        /// </summary>
        /// <returns>the local-device</returns>
        public AbstractLocalDevice GetLocalDevice()
        {
            return LocalDevice;
        }

        /// <summary>
        /// Processes the response status.
        /// </summary>
        /// <param name="status">
        /// The status.
        /// </param>
        /// <exception cref="CantSend">
        /// If sending failed
        /// </exception>
        private void ProcessResponseStatus(FenreTecStatus status)
        {
            // Turns a transmit status into an exception. Only Ok returns normally, so a caller can
            // treat a normal return as success.
            switch (status)
            {
                case FenreTecStatus.Ok:
                    break;
                case FenreTecStatus.DnetUnreachable: throw new DnetUnreachable();
                case FenreTecStatus.PortInProgress: throw new PortInProgress();
                case FenreTecStatus.FdConnectionFailed: throw new FdConnectionFailed();
                // InvalidPortId is reported as InvalidRequestParam, not as an exception of a
                // matching name.
                case FenreTecStatus.InvalidPortId: throw new InvalidRequestParam();
                case FenreTecStatus.ApduTooLong: throw new ApduTooLong();
                case FenreTecStatus.DccDisabled: throw new DccNotEnabledException();
                case FenreTecStatus.TsmNotFound: throw new TsmNotFound();
                // Any status not listed, including new enum values, becomes CantSend with the
                // status name in its message.
                default: throw new CantSend("Status: " + status);
            }
        }

        /// <summary>
        /// Encodes the service data of a response, queues it for transmission, and blocks until the
        /// transmit side reports a status. A failed status is rethrown through
        /// ProcessResponseStatus, so this method either returns after a successful send or throws.
        /// </summary>
        public void SendResponse(BACnet_Pdu response, byte aInvokeId)
        {
            var tag = response.GetChoiceTag();
            // A PDU with no choice selected is dropped silently: nothing is queued and no
            // exception is thrown.
            if (tag == null)
            {
                return;
            }
            BACnet_Pdu.EnumChoice pduType = (BACnet_Pdu.EnumChoice)tag;

            switch (pduType)
            {
                case BACnet_Pdu.EnumChoice.ComplexAckPdu:
                    {
                        // Encode the data
                        BACnet_ComplexAckPdu ackPdu = response.GetBACnetComplexAckPdu();
                        BACnet_Buffer serviceData = BACnet_Buffer.NewBuffer();
                        // Moves the buffer's initial offset by 3 before the ack is encoded. The
                        // ErrorPdu branch below does not do this.
                        serviceData.IncInitialOffset(3);
                        BACnet_ConfirmedServiceAck ackService = ackPdu.GetBACnetServiceAck();
                        ObjectASN1 asn1 = ackService.GetChoiceValue();
                        // PER-encodes the selected service-ack alternative into the buffer. Any
                        // status other than Ok aborts the send.
                        var status = serviceData.EncodePer(asn1);
                        if (status != FenreTecStatus.Ok)
                        {
                            BACnetLogger.Logger.WriteAsErrorLog(string.Format(
                                CultureInfo.InvariantCulture,
                                "ASDU is invalid. Invoke Id: {0}, Status: {1}, ASDU: {2}",
                                aInvokeId, status, asn1));
                            // Throws after logging and before anything is queued, so the caller
                            // does not block on the wait below.
                            throw new EncodeFailure();
                        }

                        // Attaches the encoded bytes to the response, so the transmit path
                        // receives the service data already encoded.
                        response.RawPacketPdu = new RawPacketPdu() { Buffer = serviceData };
                        break;
                    }
                case BACnet_Pdu.EnumChoice.ErrorPdu:
                    {
                        // Encode the data
                        BACnet_ErrorPdu errorPdu = response.GetBACnetErrorPdu();
                        BACnetErrors error = errorPdu.GetBACnetError();
                        ObjectASN1 asn1 = error.GetChoiceValue();
                        BACnet_Buffer serviceData = BACnet_Buffer.NewBuffer();
                        // Error PDUs are encoded from the start of the buffer, without the 3-byte
                        // offset used for complex acks.
                        var status = serviceData.EncodePer(asn1);
                        if (status != FenreTecStatus.Ok)
                        {
                            BACnetLogger.Logger.WriteAsErrorLog(string.Format(
                                CultureInfo.InvariantCulture,
                                "ASDU is invalid. Invoke Id: {0}, Status: {1}, ASDU: {2}",
                                aInvokeId, status, asn1));
                            throw new EncodeFailure();
                        }
                        response.RawPacketPdu = new RawPacketPdu() { Buffer = serviceData };
                        break;
                    }
                // Simple ack, reject and abort PDUs have no service data to encode and are queued
                // as they are.
                case BACnet_Pdu.EnumChoice.SimpleAckPdu:
                case BACnet_Pdu.EnumChoice.RejectPdu:
                case BACnet_Pdu.EnumChoice.AbortPdu:
                    break;
                default:
                    // Request PDUs and any other types are refused here, before any queuing or
                    // waiting.
                    throw new NotSupportedException("Unsupported PDU-type=" + tag);
            }

            // The invoke id travels with the response so the transmit side can match it to its
            // transaction.
            var response2 = new ApduResponse(response, aInvokeId);
            ApduPutToTxQueue(new ApduLowData(pduType, response2));
            // The wait has no timeout. The calling thread stays blocked until whatever takes the
            // item from the TX queue signals asyncResponseWaitEvent.
            response2.asyncResponseWaitEvent.Wait();

            // The status is read only after the wait, because it is filled in by the side that
            // sets the event.
            ProcessResponseStatus(response2.status);
        }

        /// <summary>
        /// Sets the ApduProperties related to the client.
        /// </summary>
        private void SetClientApduProperties(uint proposedWindowSize, uint maxSegmentAccepted, uint numberOfApduRetries, uint apduTimeout, uint apduSegmentTimeout, uint maxApduLength, BACnet_Segmentation.EnumChoice segmentation)
        {
            CliProposedWindowSize = proposedWindowSize;
            CliMaxSegmentsAccepted = maxSegmentAccepted;
            CliNumberOfApduRetries = numberOfApduRetries;
            CliApduTimeout = apduTimeout;
            CliApduSegmentTimeout = apduSegmentTimeout;
            CliMaxApduLength = maxApduLength;
            // Splits the segmentation enum into two flags. For example, SegmentedReceive gives
            // receive true and transmit false, SegmentedBoth sets both, and any other value clears
            // both.
            CliSegmentationReceive = segmentation == BACnet_Segmentation.EnumChoice.SegmentedBoth || segmentation == BACnet_Segmentation.EnumChoice.SegmentedReceive;
            CliSegmentationTransmit = segmentation == BACnet_Segmentation.EnumChoice.SegmentedBoth || segmentation == BACnet_Segmentation.EnumChoice.SegmentedTransmit;
        }

        /// <summary>
        /// Sets the configuration.
        /// </summary>
        /// <param name="stackConfiguration">
        /// The stack Configuration.
        /// </param>
        public void SetConfiguration(StackConfiguration stackConfiguration)
        {
            if (stackConfiguration == null)
            {
                // Rejects a null configuration before any state changes, so no worker is started.
                throw new ArgumentNullException(nameof(stackConfiguration));
            }

            var apduConf = stackConfiguration.ApduConf;
            // Passed by ref because a null ApduConf is replaced by a default instance, which is
            // then stored back into stackConfiguration.
            ValidateApduConfigurations(ref apduConf);
            stackConfiguration.ApduConf = apduConf;
            // Client and server properties get the same values from the same validated
            // configuration.
            SetClientApduProperties(apduConf.ApduSegmentationConfig.SegWindowSize, apduConf.ApduSegmentationConfig.MaxSegmentsSupported, apduConf.Retries, apduConf.ApduTimeout, apduConf.ApduSegmentationConfig.SegTimeout, apduConf.MaxApduLength, apduConf.ApduSegmentationConfig.Segmentation);
            SetServerApduProperties(apduConf.ApduSegmentationConfig.SegWindowSize, apduConf.ApduSegmentationConfig.MaxSegmentsSupported, apduConf.Retries, apduConf.ApduTimeout, apduConf.ApduSegmentationConfig.SegTimeout, apduConf.MaxApduLength, apduConf.ApduSegmentationConfig.Segmentation);
            // The NPDU layer is configured only after validation passes, so invalid APDU settings
            // leave the NPDU service untouched.
            NpduService.SetConfiguration(stackConfiguration);
            ApduConf = stackConfiguration.ApduConf;
            // Both workers are started last, after all settings are in place. A second call does
            // not start a second app-receive worker, because StartApduAppReceiveThread checks its
            // flag first.
            StartApduMainThread();
            StartApduAppReceiveThread();
        }

        /// <summary>
        /// Executes IO request of the specified type with the given data.
        /// </summary>
        /// <param name="ioRequestType">
        /// The io request type.
        /// </param>
        /// <param name="inData">
        /// The in data.
        /// </param>
        /// <param name="outData">
        /// The out data.
        /// </param>
        /// <returns>
        /// The status of the request.
        /// </returns>
        public FenreTecStatus ExecuteIoRequest(FenreTecIoCtlReqType ioRequestType, object inData, ref object outData)
        {
            // Send to NPDU layer
            return NpduService.ExecuteIoRequest(ioRequestType, inData, ref outData);
        }

        /// <summary>
        /// Returns service configurations of this service.
        /// </summary>
        /// <returns>
        /// The configuration.
        /// </returns>
        public StackConfiguration GetConfiguration()
        {
            // Takes the NPDU layer's configuration object and sets the APDU settings last stored
            // by SetConfiguration on it, so callers get both in one object.
            StackConfiguration stackConf = NpduService.GetConfiguration();
            stackConf.ApduConf = ApduConf;
            return stackConf;
        }

        /// <summary>
        /// Sets the DCC-state. This state will help to send <c>Error</c> immediately before execution if the 
        /// <see cref="BACnet_DeviceCommunicationControlRequestEnableDisable"/> is not allowing communication.
        /// </summary>
        public void SetDccState(BACnet_DeviceCommunicationControlRequestEnableDisable.EnumChoice choice)
        {
            // Stores the state without checks. Receive processing reads it from dccState.
            dccState = choice;
        }

        /// <summary>
        /// Returns the current DCC-state.
        /// </summary>
        /// <returns>The choice</returns>
        public BACnet_DeviceCommunicationControlRequestEnableDisable.EnumChoice GetDccState()
        {
            return dccState;
        }

        /// <summary>
        /// Validates the Apdu configuration; a missing configuration is replaced by the default one.
        /// </summary>
        private void ValidateApduConfigurations(ref ApduConf apduConf)
        {
            // A null configuration is replaced and returned at once, so the default instance skips
            // every range check below.
            if (apduConf == null)
            {
                apduConf = new ApduConf();
                return;
            }

            // Retries require a non-zero timeout. For example, Retries 3 with ApduTimeout 0 throws
            // InvalidParameter, while Retries 0 with ApduTimeout 0 passes.
            if (apduConf.Retries != 0 && apduConf.ApduTimeout == 0)
            {
                throw new InvalidParameter("Invalid configuration.\r\nParameter name: ApduTimeout");
            }

            // Upper bound of 3600000. The unsigned type already rules out negatives.
            if (apduConf.ApduTimeout > 3600000)
            {
                throw CreateValueOutOfRange("ApduTimeout", apduConf.ApduTimeout, 0, 3600000);
            }

            // Inclusive range 50 to 1476: 1476 passes, 1477 and 49 throw.
            if (apduConf.MaxApduLength < 50 || apduConf.MaxApduLength > 1476)
            {
                throw CreateValueOutOfRange("MaxApduLength", apduConf.MaxApduLength, 50, 1476);
            }

            if (apduConf.Retries > 1000)
            {
                throw CreateValueOutOfRange("Retries", apduConf.Retries, 0, 1000);
            }

            // Retries are passed on because the segment timeout follows the same rule as
            // ApduTimeout: non-zero retries require a non-zero timeout.
            ValidateApduSegmentation(apduConf.ApduSegmentationConfig, apduConf.Retries);
        }

        /// <summary>
        /// Validates the Apdu segmentation configuration.
        /// </summary>
        private void ValidateApduSegmentation(ApduSegmentationConf apduSegConf, uint retries)
        {
            if (apduSegConf == null)
            {
                // A null segmentation block is an error here, unlike a null top-level
                // configuration, which is replaced by a default.
                throw new InvalidParameter("Apdu Segmentation configuration cannot be null.\r\nParameter name: apduSegConf");
            }

            if (retries != 0 && apduSegConf.SegTimeout == 0)
            {
                throw new InvalidParameter("Invalid configuration.\r\nParameter name: SegTimeout");
            }

            if (apduSegConf.MaxSegmentsSupported > 65535)
            {
                throw CreateValueOutOfRange("MaxSegmentsSupported", apduSegConf.MaxSegmentsSupported, 0, 65535);
            }

            if (apduSegConf.SegTimeout > 3600000)
            {
                throw CreateValueOutOfRange("SegTimeout", apduSegConf.SegTimeout, 0, 3600000);
            }

            // The window size must be 1 to 127 inclusive, so 0 and 128 both throw.
            if (apduSegConf.SegWindowSize < 1 || apduSegConf.SegWindowSize > 127)
            {
                throw CreateValueOutOfRange("SegWindowSize", apduSegConf.SegWindowSize, 1, 127);
            }

            // Converts the enum to its underlying number, so any value above 3 is rejected even if
            // it is not a named member.
            int segmentation = Convert.ToInt32(apduSegConf.Segmentation);
            if (segmentation > 3)
            {
                throw CreateValueOutOfRange("Segmentation", apduSegConf.Segmentation, 0, 3);
            }
        }

        /// <summary>
        /// Creates the exception for a configuration value outside of its valid range.
        /// </summary>
        private static ValueOutOfRange CreateValueOutOfRange(string parameterName, object value, uint minValue, uint maxValue)
        {
            // Formats without a culture provider, so the value is rendered using the current
            // culture.
            return new ValueOutOfRange(string.Format(
                "Specified argument was outside of the range of valid values.\r\nParameter name: {0}\r\nValue: {1}\r\nMin value is: {2}\r\nMax value is: {3}",
                parameterName, value, minValue, maxValue));
        }

        /// <summary>
        /// Worker loop. It drains the whole queue, dispatches each item by PDU type, then sleeps on
        /// appRecvQueueLock until a producer or StopApduAppReceiveThread releases it. Items are
        /// handled one at a time on this single worker, in the order they were queued.
        /// </summary>
        private void ApduAppReceiveThread()
        {
            ApduAppReceiveData appRecvMsg = null;

            // Runs only while the flag is 1. Setting it to 2 ends the loop at the next check,
            // after the worker wakes.
            while (apduAppReceiveThreadActive == 1)
            {
                try
                {
                    // Drains every queued item before waiting. A single semaphore release can
                    // therefore cover many enqueued items.
                    while (appRecvQueue.TryDequeue(out var item))
                    {
                        appRecvMsg = (ApduAppReceiveData)item;
                        switch (appRecvMsg.pduType)
                        {
                            case BACnet_Pdu.EnumChoice.ConfirmedRequestPdu:
                                ProcessConfirmedRequest(appRecvMsg.apduData);
                                break;

                            case BACnet_Pdu.EnumChoice.UnconfirmedRequestPdu:
                                ProcessUnconfirmedRequest(appRecvMsg.apduData);
                                break;

                            case BACnet_Pdu.EnumChoice.SimpleAckPdu:
                                ProcessSimpleAck(appRecvMsg.apduData);
                                break;

                            case BACnet_Pdu.EnumChoice.ComplexAckPdu:
                                ProcessComplexAck(appRecvMsg.apduData);
                                break;

                            case BACnet_Pdu.EnumChoice.ErrorPdu:
                                ProcessErrorMessage(appRecvMsg.apduData);
                                break;

                            case BACnet_Pdu.EnumChoice.RejectPdu:
                                ProcessReject(appRecvMsg.apduData);
                                break;

                            case BACnet_Pdu.EnumChoice.AbortPdu:
                                ProcessAbort(appRecvMsg.apduData);
                                break;

                            default:
                                BACnetLogger.Logger.WriteAsErrorLog(string.Format(
                                    CultureInfo.InvariantCulture,
                                    "ApduAppReceiveThread: Invalid PDU Type: {0}",
                                    appRecvMsg.pduType));

                                BACnet_ApduOutgoingDataImpl appOutData = appRecvMsg.apduData as BACnet_ApduOutgoingDataImpl;
                                // Unknown PDU types are reported to the outgoing item's callback
                                // as an invalid packet.
                                appOutData.callback.InvalidPacket(appOutData);
                                break;
                        }
                    }
                }
                catch (Exception e)
                {
                    BACnetLogger.Logger.WriteLog(
                        Logger.LogType.Error,
                        APDU_PROCESS_EXCEPTION + e.ToString());
                    // Skips the Wait, so after an exception the loop drains the queue again at
                    // once. The item that failed was already dequeued and is not retried.
                    continue;
                }

                // Blocks until released. The count is kept small because producers release only
                // when it is zero.
                appRecvQueueLock.Wait();
            }

            // Resetting to 0 tells StopApduAppReceiveThread that the worker has exited, ending its
            // spin loop.
            apduAppReceiveThreadActive = 0;
            BACnetLogger.Logger.WriteLog(Logger.LogType.Error,
              "Application Receive Task exited. Message pending: " + appRecvQueue.Count);
        }

        /// <summary>
        /// Routes a received abort to the client or the server side, depending on which data type
        /// the item is and whether it has a callback. If neither has a callback, the abort is
        /// dropped without logging.
        /// </summary>
        private void ProcessAbort(object obj)
        {
            BACnet_ApduOutgoingDataImpl outData = obj as BACnet_ApduOutgoingDataImpl;

            if (outData?.callback != null)
            {
                // On the client path the server flag is always passed as false, and the reason
                // comes from the stored confirmed APDU.
                outData.callback.AbortIndicationClient(outData, false,
                    (BACnet_AbortReason.EnumChoice)outData.ConfirmApdu.AbortPdu.AbortReason.GetEnumValue());
            }
            else
            {
                BACnet_ApduIncomingDataImpl inData = obj as BACnet_ApduIncomingDataImpl;

                if (inData?.callback != null)
                {
                    // On the server path the server flag and the reason are both read from the
                    // received abort PDU.
                    inData.callback.AbortIndicationServer(
                        inData,
                        (bool)inData.AbortPdu.GetBACnetServer().GetBooleanValue(),
                        (BACnet_AbortReason.EnumChoice)inData.AbortPdu.GetBACnetAbortReason().GetEnumValue());
                }
            }
        }

        private void ProcessReject(object obj)
        {
            BACnet_ApduOutgoingDataImpl outData = obj as BACnet_ApduOutgoingDataImpl;
            // Reject PDUs are handled only for outgoing (client) items. A reject whose reason has
            // no enum value produces no indication.
            var rejectReasonOptional = outData.ConfirmApdu.RejectPdu.GetBACnetRejectReason().GetEnumValue();

            if (rejectReasonOptional != null)
            {
                ToRejectIndication(outData, (BACnet_RejectReason.EnumChoice)rejectReasonOptional);
            }
        }

        private void ProcessErrorMessage(object obj)
        {
            BACnet_ApduOutgoingDataImpl outData = obj as BACnet_ApduOutgoingDataImpl;

            // Only outgoing (client) items can receive an error PDU. Anything else is ignored.
            if (outData == null)
            {
                return;
            }

            var confirmPdu = outData.ConfirmApdu;
            BACnet_ErrorPdu errorPdu = confirmPdu.ErrorPdu;
            // The invoke id is read only for logging and for marking the packet invalid.
            byte? invokeIdOptional = errorPdu.GetBACnetOriginalInvokeId().GetByteValue();
            uint? errorChoiceOptional = errorPdu.GetBACnetErrorChoice().GetUInt32Value();
            // Without an error choice there is no alternative to decode into, so the PDU is
            // dropped.
            if (errorChoiceOptional == null)
            {
                return;
            }
            uint errorChoice = (uint)errorChoiceOptional;
            // Selecting the error alternative by its index returns the object that the pending
            // bytes are decoded into. A choice with no alternative returns null.
            ObjectASN1 asdu = errorPdu.GetBACnetError().SetIndexValue(errorChoice);
            BACnet_Buffer pendingBuffer = outData.GetBuffer();

            if (asdu == null)
            {
                BACnetLogger.Logger.WriteLog(Logger.LogType.Warning, "ASDU is Null and can not be processed");
                return;
            }

            var stat = pendingBuffer.DecodePer(asdu);
            if (stat != FenreTecStatus.Ok)
            {
                // The decoder's own status is replaced by InvalidPduType before the packet is
                // marked invalid and the callback is told.
                stat = FenreTecStatus.InvalidPduType;
                confirmPdu.SetInvalidPacketPdu((uint)invokeIdOptional, stat);
                outData.callback.InvalidPacket(outData);
                BACnetLogger.Logger.WriteAsErrorLog(string.Format(
                                                    CultureInfo.InvariantCulture,
                                                    "Invalid Response received for Invoke ID: {0}",
                                                    invokeIdOptional));
            }
            else if (!asdu.IsValid())
            {
                // Decoded but invalid content is only logged. The callback is not called, so the
                // requester gets neither a Nak nor an invalid-packet notice from this path.
                BACnetLogger.Logger.WriteAsErrorLog(string.Format(
                    CultureInfo.InvariantCulture,
                    "ASDU is invalid. Invoke Id: {0}, Status: {1}, ASDU: {2}",
                    errorPdu.GetBACnetOriginalInvokeId(), stat, asdu));
            }
            else
            {
                // Inform service
                outData.callback.ConfirmedServiceConfirmNak(outData, errorPdu.GetBACnetError());
            }
        }

        /// <summary>
        /// Decodes a complex ack into its service-ack alternative and passes it to the requester.
        /// The result is one of three outcomes: an ack callback, an invalid-packet callback, or
        /// only a debug log when the alternative or the pending buffer is missing.
        /// </summary>
        private void ProcessComplexAck([SuppressMessage("csharpsquid", "S3776", Justification = "Can't see any better way of implementing this")] object o)
        {
            BACnet_ApduOutgoingDataImpl outData = o as BACnet_ApduOutgoingDataImpl;
            BACnet_Pdu confirmPdu = outData.ConfirmApdu;
            BACnet_ComplexAckPdu complexAckPdu = confirmPdu.ComplexAckPdu;
            byte? invokeIdOptional = complexAckPdu.GetBACnetInvokeId().GetByteValue();
            BACnet_Buffer pendingBuffer = outData.GetBuffer();
            // A missing service-ack choice falls back to 0 and is then treated like any other
            // choice.
            uint servAckChoice = complexAckPdu.GetBACnetServiceAckChoice().GetUInt32Value() ?? 0;
            ObjectASN1 asdu = complexAckPdu.GetBACnetServiceAck().SetIndexValue(servAckChoice);

            if (asdu != null && pendingBuffer != null)
            {
                FenreTecStatus serviceError;

                // For ReadPropertyMultiple (choice 14) the pending buffer is handed on undecoded in
                // RawPacketPdu, so its length is not limited by the per-APDU decoder.
                if (servAckChoice == (uint)BACnet_ConfirmedServiceChoice.EnumChoice.ReadPropertyMultiple)
                {
                    // a segmented ReadPropertyMultiple ack can exceed 1476 Bytes; ReadRange (choice 26) acks are not by-passed and go through the decoder below

                    confirmPdu.RawPacketPdu = new RawPacketPdu()
                    {
                        InvokeId = (uint)invokeIdOptional,
                        PduType = 0x09,
                        Buffer = pendingBuffer
                    };
                    // The ReadPropertyMultiple ack is passed on with its service ack undecoded.
                    // Consumers read the bytes from RawPacketPdu.
                    outData.callback.ConfirmedServiceConfirmAck(outData, complexAckPdu.GetBACnetServiceAck());
                }
                else
                {
                    serviceError = pendingBuffer.DecodePer(asdu);
                    // The decode must consume the whole buffer. For example, a decode that returns
                    // Ok with 2 bytes left still counts as an invalid response.
                    if (serviceError != FenreTecStatus.Ok ||
                        (serviceError == FenreTecStatus.Ok && pendingBuffer.GetLength() != 0))
                    {
                        serviceError = FenreTecStatus.InvalidPduType;
                        confirmPdu.SetInvalidPacketPdu((uint)invokeIdOptional, serviceError);
                        outData.callback.InvalidPacket(outData);
                        BACnetLogger.Logger.WriteAsErrorLog(string.Format(
                            CultureInfo.InvariantCulture,
                            "Invalid Response received for Invoke ID: {0}",
                            invokeIdOptional));
                    }
                    else
                    {
                        // Inform service
                        outData.callback.ConfirmedServiceConfirmAck(outData, complexAckPdu.GetBACnetServiceAck());
                    }
                }
            }
            else
            {
                // No callback is made on this path, so the requester is not told that the ack was
                // dropped.
                string asduText = "ASDU is Empty and Invoke Id :" + invokeIdOptional + "PeerAddress :" + outData.GetPeerAddress();
                BACnetLogger.Logger.WriteLog(Logger.LogType.Debug, asduText);
            }
        }

        private void ProcessSimpleAck(object obj)
        {
            BACnet_ApduOutgoingDataImpl outData = obj as BACnet_ApduOutgoingDataImpl;
            // A simple ack carries no service data, so the ack callback receives null.
            outData.callback.ConfirmedServiceConfirmAck(outData, null);
        }

        private void ProcessUnconfirmedRequest(object obj)
        {
            BACnet_ApduIncomingDataImpl inData = obj as BACnet_ApduIncomingDataImpl;
            BACnet_UnconfirmedRequestPdu unconfirmedRequestPdu = inData.GetBACnetUnconfirmedRequestPdu();
            uint? servChoice = unconfirmedRequestPdu.GetBACnetServiceChoice().GetUInt32Value();

            // If the service choice is missing, decoding and validation are skipped and the
            // request goes straight to execution.
            if (servChoice != null)
            {
                uint servChoiceVal = (uint)servChoice;
                ObjectASN1 asdu = unconfirmedRequestPdu.GetBACnetServiceRequest().SetIndexValue((uint)servChoiceVal);
                BACnet_Buffer pendingBuffer = inData.GetBuffer();

                if (asdu == null)
                {
                    BACnetLogger.Logger.WriteLog(Logger.LogType.Warning, "ASDU is Null and can not be processed");
                    return;
                }

                var serviceError = pendingBuffer.DecodePer(asdu);
                // As with acks, leftover bytes after a successful decode make the request invalid.
                if (serviceError != FenreTecStatus.Ok ||
                    (serviceError == FenreTecStatus.Ok && pendingBuffer.GetLength() != 0))
                {
                    BACnetLogger.Logger.WriteAsErrorLog(string.Format(
                        CultureInfo.InvariantCulture,
                        "Invalid Request received"));
                    // A malformed unconfirmed request is logged and dropped, with no reply to the
                    // sender.
                    return;
                }
                else
                {
                    if (!asdu.IsValid())
                    {
                        BACnetLogger.Logger.WriteAsErrorLog(string.Format(
                        CultureInfo.InvariantCulture,
                        "ASDU is invalid. Invoke Id: {0}, Status: {1}, ASDU: {2}",
                        string.Empty, serviceError, asdu));
                        return;
                    }
                }
            }

            // Reached with a decoded and valid request, or without decoding when no service choice
            // was present.
            ToDataIndicationUnconfirmedExecute(inData);
        }

        private void ProcessConfirmedRequest(object o)
        {
            BACnet_ApduIncomingDataImpl inData = o as BACnet_ApduIncomingDataImpl;

            // A transaction already back in the idle state is not processed further.
            if (inData.state == BACnet_ApduIncomingDataImpl.ServerTsmState.TsmStateIdle)
            {
                return;
            }

            BACnet_ConfirmedRequestPdu confirmedRequestPdu = inData.GetBACnetConfirmedRequestPdu();
            BACnet_ConfirmedServiceRequest confirmedRequest = confirmedRequestPdu.GetBACnetServiceRequest();
            uint? servChoice = confirmedRequestPdu.GetBACnetServiceChoice().GetUInt32Value();

            if (servChoice == null)
            {
                return;
            }

            // Selects the alternative for this service choice, so GetChoiceValue returns the
            // object to decode into. A choice with no alternative gives null.
            confirmedRequest.SetIndexValue(servChoice);
            ObjectASN1 serviceAsn1 = confirmedRequest.GetChoiceValue();

            if (serviceAsn1 == null)
            {
                BACnetLogger.Logger.WriteLog(Logger.LogType.Warning, "ASDU is Null and can not be processed");
                return;
            }

            BACnet_Buffer pendingBuffer = inData.GetBuffer();

            // Decodes unless the buffer is empty and the choice is 3. For example, choice 3 with 0
            // bytes takes the empty-sequence branch, choice 3 with bytes is decoded, and choice 12
            // with 0 bytes is decoded and fails if the service needs data.
            if (pendingBuffer.GetLength() != 0 || (int)servChoice != 3)
            {
                var serviceError = pendingBuffer.DecodePer(serviceAsn1);

                // For ConfirmedAppService with NAK and With evService.cs acceess the decoded data is updated, 
                // but here the validation fails and returns.
                if (serviceError != FenreTecStatus.Ok ||
                    (serviceError == FenreTecStatus.Ok && pendingBuffer.GetLength() != 0))
                {
                    // Failed or partial decodes are answered with a reject for
                    // MissingRequiredParameter, whatever the decoder status was.
                    RejectRequest(inData, BACnet_RejectReason.EnumChoice.MissingRequiredParameter);
                    BACnetLogger.Logger.WriteAsErrorLog(string.Format(CultureInfo.InvariantCulture,
                                                        "Invalid Request received"));
                    return;
                }
            }
            else
            {
                // GetAlarmSummary's request is the empty SEQUENCE, carried as no service data.
                serviceAsn1.SetValue(new Dictionary<string, ObjectASN1>());
            }

            if (!serviceAsn1.IsValid())
            {
                BACnetLogger.Logger.WriteAsErrorLog(string.Format(
                    CultureInfo.InvariantCulture,
                    "ASDU is invalid. Invoke Id: {0}, Status: {1}, ASDU: {2}",
                    confirmedRequestPdu.InvokeId, string.Empty, serviceAsn1));
                // Decoded but invalid requests are logged and dropped, with no reject sent, unlike
                // decode failures.
                return;
            }

            // Only requests that decoded completely, or were empty for choice 3, and then passed
            // validation reach execution.
            ToDataIndicationConfirmedExecute(inData);
        }

        private void StartApduAppReceiveThread()
        {
            // Prevents a second worker while one is running. A worker still stopping (state 2)
            // does not block a new start.
            if (apduAppReceiveThreadActive == 1)
            {
                return;
            }

            apduAppReceiveThreadActive = 1;
            // The worker runs as a thread-pool task. Its Task object is not kept.
            Task.Run(() => ApduAppReceiveThread());
        }

        private void StopApduAppReceiveThread()
        {
            if (apduAppReceiveThreadActive == 0)
            {
                return;
            }

            // Setting the flag to 2 before releasing makes the woken worker leave its loop.
            apduAppReceiveThreadActive = 2;
            appRecvQueueLock.Release();

            while (appRecvQueue.TryDequeue(out _)) ;

            // Spins until the worker sets the flag to 0. It releases the semaphore again only when
            // the count is zero, which keeps within the cap of 3.
            while (apduAppReceiveThreadActive == 2)
            {
                if (appRecvQueueLock.CurrentCount == 0)
                {
                    appRecvQueueLock.Release();
                }
            }
        }

        private void ApduPutToAppReceiveQueue(ApduAppReceiveData apduAppReceiveMsg)
        {
            // The item is enqueued before the release, so a worker woken by this call always finds
            // it in the queue.
            appRecvQueue.Enqueue(apduAppReceiveMsg);

            // With a release already pending, the worker will wake and drain anyway.
            if (appRecvQueueLock.CurrentCount == 0)
            {
                appRecvQueueLock.Release();
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BACnet_ApduServiceImpl"/> class.
        /// </summary>
        public BACnet_ApduServiceImpl()
            : this(null)
        {
            // Chains through the one-argument and private constructors, so SetDefaultValues runs
            // three times in total before this constructor's body returns.
            SetDefaultValues();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BACnet_ApduServiceImpl"/> class.
        /// </summary>
        /// <param name="aLocalDevice">
        /// The a local device.
        /// </param>
        public BACnet_ApduServiceImpl(AbstractLocalDevice aLocalDevice)
            : this(aLocalDevice, 0)
        {
            SetDefaultValues();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BACnet_ApduServiceImpl"/> class.
        /// </summary>
        /// <param name="aXerReader">
        /// The instance of <see cref="XerReader"/>.
        /// </param>
        /// <param name="aLocalDevice">
        /// The instance of <see cref="AbstractLocalDevice"/>.
        /// </param>
        public BACnet_ApduServiceImpl(XerReader aXerReader, AbstractLocalDevice aLocalDevice)
            : this(aLocalDevice)
        {
            SetDefaultValues();
            // ReadXer runs after all three SetDefaultValues calls, so the values it reads are not
            // overwritten by defaults.
            ReadXer(aXerReader);
        }

        private BACnet_ApduServiceImpl(AbstractLocalDevice aLocalDevice, int aTagsLength)
        {
            SetLocalDevice(aLocalDevice);
            // The local device is also assigned directly after SetLocalDevice.
            this.LocalDevice = aLocalDevice;
            // With the public chain passing 0, TagsIndex is 0 and TagsLength is 1.
            this.TagsIndex = aTagsLength;
            this.TagsLength = aTagsLength + 1;
            SetDefaultValues();

            // Replaces the all-false arrays from the field initializers, so every unconfirmed and
            // confirmed service starts out disabled, 256 entries each. This assignment is allowed
            // because readonly fields can be set in a constructor.
            executeUnconfirmedServicesDisabled =
                Enumerable.Repeat(true, byte.MaxValue + 1).ToArray();

            executeConfirmedServicesDisabled =
                Enumerable.Repeat(true, byte.MaxValue + 1).ToArray();
        }

        /// <summary>
        /// Client transaction pools keyed by peer address. A plain Dictionary has no locking of its
        /// own.
        /// </summary>
        private readonly Dictionary<BACnet_Address, BACnet_ClientTsmPool> clientTsmPoolDictionary = new Dictionary<BACnet_Address, BACnet_ClientTsmPool>();

        /// <summary>
        /// Gets or sets APDU segment timeout for client.
        /// </summary>
        public uint CliApduSegmentTimeout { get; set; }

        /// <summary>
        /// Gets APDU timeout for client.
        /// </summary>
        public uint CliApduTimeout { get; private set; }

        /// <summary>
        /// Gets Maximum APDU length for client.
        /// </summary>
        public uint CliMaxApduLength { get; private set; }

        /// <summary>
        /// Gets Maximum segments accepted from client.
        /// </summary>
        public uint CliMaxSegmentsAccepted { get; private set; }

        /// <summary>
        /// Gets Number of APDU retires for client.
        /// </summary>
        public uint CliNumberOfApduRetries { get; private set; }

        /// <summary>
        /// Gets Proposed Window Size for client segmented messages.
        /// </summary>
        public uint CliProposedWindowSize { get; private set; }

        /// <summary>
        /// Gets Segmentation Receive flag for client.
        /// </summary>
        public bool CliSegmentationReceive { get; private set; }

        /// <summary>
        /// Gets Segmentation Transmit flag for client.
        /// </summary>
        public bool CliSegmentationTransmit { get; private set; }

        /// <summary>
        /// Gets APDU segment timeout for server.
        /// </summary>
        public uint SrvApduSegmentTimeout { get; private set; }

        /// <summary>
        /// Gets APDU timeout for server.
        /// </summary>
        public uint SrvApduTimeout { get; private set; }

        /// <summary>
        /// Gets Maximum APDU length for server.
        /// </summary>
        public uint SrvMaxApduLength { get; private set; }

        /// <summary>
        /// Gets Maximum segments accepted from server.
        /// </summary>
        public uint SrvMaxSegmentsAccepted { get; private set; }

        /// <summary>
        /// Gets Number of APDU retires for server.
        /// </summary>
        public uint SrvNumberOfApduRetries { get; private set; }

        /// <summary>
        /// Gets Proposed Window Size for server segmented messages.
        /// </summary>
        public uint SrvProposedWindowSize { get; private set; }

        /// <summary>
        /// Gets Segmentation Receive flag for server.
        /// </summary>
        public bool SrvSegmentationReceive { get; private set; }

        /// <summary>
        /// Gets Segmentation Transmit flag for server.
        /// </summary>
        public bool SrvSegmentationTransmit { get; private set; }

        /// <summary>
        /// Gets the ServiceChoice Index.
        /// </summary>
        public int TagsIndex { get; private set; }

        /// <summary>
        /// Gets the ServiceChoice Length.
        /// </summary>
        public int TagsLength { get; private set; }

        /// <summary>
        /// Server transaction pools keyed by peer address, a plain Dictionary in the same way as
        /// the client pools.
        /// </summary>
        private readonly Dictionary<BACnet_Address, BACnet_ServerTsmPool> serverTsmPoolDictionary = new Dictionary<BACnet_Address, BACnet_ServerTsmPool>();

        private EventHandlerList Events
        {
            // Created on first use. Both the private property and the explicit interface member
            // return this same list.
            get { return events ?? (events = new EventHandlerList()); }
        }

        /// <summary>
        /// Exposes the same handler list to callers through the interface, keyed by the private key
        /// objects above.
        /// </summary>
        EventHandlerList IApplicationLayerService.Events => Events;

        private void RemoveHandler(object aKey, Delegate aDelegate)
        {
            // Removes the delegate only under the given key. The key objects are compared by
            // reference.
            Events.RemoveHandler(aKey, aDelegate);
        }

        private int ReceiveMessage()
        {
            // Returns 0 before a network layer is attached. Otherwise it returns whatever the NPDU
            // service's ProcessReceive returns.
            if (NpduService == null)
            {
                return 0;
            }

            return NpduService.ProcessReceive();
        }
    }
}
