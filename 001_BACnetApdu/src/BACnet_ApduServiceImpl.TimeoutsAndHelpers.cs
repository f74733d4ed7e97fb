/*
 * Handles the timer, retry and helper work of the BACnet application layer for both its client and
 * server roles. Timer callbacks either resend a segment or request, or give up by sending or
 * queuing an Abort and freeing the transaction state machine (TSM). Incoming Reject, SegmentAck
 * and unconfirmed PDUs are routed either to the TSM-specific handlers or to the application
 * receive queue. Outgoing requests are built on NPDUs from NpduService and sent through
 * ToNpduRequest. XER configuration registers service executors into index-addressed arrays, which
 * the data-indication methods later consult before falling back to the events.
 */
using System;
using System.Globalization;
using BACnetAppFwk;
using BACnetDataModel;
using BACnetDataModel.Stack.Apdu;
using BACnetDataModel.Stack.Npdu;
using BACnetLogger;

namespace BACnetApdu
{
    /// <summary>
    ///   BACnet Application Layer, for BACnet clients and servers.
    /// </summary>
    public sealed partial class BACnet_ApduServiceImpl : IApplicationLayerService, INpduClientItf, IXerReaderItf
    {
        /// <summary>
        /// A true server flag means the SegmentAck was sent by a server, so it acknowledges
        /// segments of our outgoing confirmed request. A false or null flag sends it to the
        /// ComplexAck segment path of a request we are serving.
        /// </summary>
        private void SegmentAckPduReceived(INpduDataItf aIncomingNpdu, BACnet_SegmentAckPdu segmentAckPdu)
        {
            var isServer = segmentAckPdu.GetBACnetServer().GetBooleanValue() == true;
            if (isServer)
                ConfirmedServiceRequestSegmentAck(aIncomingNpdu, segmentAckPdu);
            else
                ConfirmedServiceConfirmComplexAckSegmentAck(aIncomingNpdu, segmentAckPdu);
        }

        /// <summary>
        ///   Send Abort APDU when a response to the source address has not been send.
        /// </summary>
        /// <param name="aParameter"> </param>
        private void STimeoutIncomingRequestAwaitResp(object aParameter)
        {
            // The timer parameter is the incoming request's TSM, so a wrong object type throws an
            // InvalidCastException here.
            var incomingApdu = (BACnet_ApduIncomingDataImpl)aParameter;
            var apduResponse = incomingApdu.GetApduResponse();
            // The Abort goes back to the requester, so the response takes the source address of
            // the incoming request.
            apduResponse.SourceAddress = incomingApdu.SourceAddress;
            // The invoke id must be present: if it is null, .Value throws before any Abort is
            // sent.
            ApduServerSendAbort(incomingApdu, BACnet_AbortReason.EnumChoice.ApplicationExceededReplyTime, (byte)((ulong?)(BACnet_Unsigned)incomingApdu.GetBACnetConfirmedRequestPdu().GetBACnetInvokeId()).Value);
            incomingApdu = null;
        }

        /// <summary>
        ///   Remove the service access point of the segmented request when the sequence has timeout..
        /// </summary>
        /// <param name="aParameter"> </param>
        private void STimeoutIncomingSegRequest(object aParameter)
        {
            var incomingApdu = (BACnet_ApduIncomingDataImpl)aParameter;
            // A segmented request that stalled between segments is dropped by freeing its server
            // TSM. No Abort is sent to the peer.
            FreeServerTsm(incomingApdu);
        }

        /// <summary>
        ///   Retry the segmented response, or release service access point when the number of retries is exhausted.
        /// </summary>
        /// <param name="aParameter"> </param>
        private void STimeoutIncomingRequestSegResp(object aParameter)
        {
            var incomingApdu = (BACnet_ApduIncomingDataImpl)aParameter;
            // segmentRetryCount counts resends of the current window. With SrvNumberOfApduRetries
            // = 3, the first three timeouts resend it (count 1, 2, 3) and the fourth frees the
            // TSM.
            var segmentRetry = incomingApdu.segmentRetryCount;
            if (segmentRetry < SrvNumberOfApduRetries)
            {
                incomingApdu.segmentRetryCount++;
                // The window is resent with the size negotiated so far, not reset to one.
                ConfirmedServiceResponseComplexAckSegment(incomingApdu, incomingApdu.actualWindowSize);
            }
            else FreeServerTsm(incomingApdu);
        }

        /// <summary>
        ///   Timer callback, when this is executed it seems that the request has timeout.
        /// </summary>
        /// <param name="aParameter"> Service access point of the outgoing request </param>
        private void OutgoingRequestTimeout(object aParameter)
        {
            // Any parameter that is not an outgoing TSM is ignored, so a stray timer does nothing.
            var logString = aParameter as BACnet_ApduOutgoingDataImpl;
            if (logString == null)
            {
                return;
            }
            try
            {
                var requestPdu = logString.GetBACnetConfirmedRequestPdu();
                // The retry and timeout limits come from the request PDU itself, not from the Cli*
                // fields. A null value becomes 0, which means the first timeout goes straight to
                // the Abort below.
                var numberOfApduRetries = requestPdu.GetBACnetNumberOfApduRetries().GetUInt32Value() ?? 0;
                var apduTimeout = requestPdu.GetBACnetApduTimeout().GetUInt32Value() ?? 0;
                var apduSegmentTimeout = requestPdu.GetBACnetApduSegmentTimeout().GetUInt32Value() ?? 0;
                switch (logString.state)
                {
                    case BACnet_ApduOutgoingDataImpl.ClientTsmState.TsmStateSegmentedRequest:
                        // Resends the current window of request segments until segmentRetryCount
                        // reaches the limit. The timer is rearmed with the segment timeout, not
                        // the APDU timeout.
                        if (logString.segmentRetryCount < numberOfApduRetries)
                        {
                            logString.segmentRetryCount++;
                            ConfirmedServiceRequestSegment(logString, logString.actualWindowSize);
                            FenreTecTimer.AddTimeout(logString.apduTimer, apduSegmentTimeout);
                            return;
                        }
                        break;
                    case BACnet_ApduOutgoingDataImpl.ClientTsmState.TsmStateAwaitConfirmation:
                        // retries counts whole-request resends. With 3 retries the request is sent
                        // once, resent three times, and the fourth timeout aborts.
                        if (logString.retries < numberOfApduRetries)
                        {
                            // A segmented request is restarted from sequence 0 with a window of
                            // one. Switching the state to SegmentedRequest means later timeouts go
                            // through the segment-retry branch, with segmentRetryCount reset to 0.
                            if (requestPdu.SegmentedMessage.GetBooleanValue() ?? false)
                            {
                                logString.retries++;
                                logString.segmentRetryCount = 0;
                                logString.sentAllSegments = false;
                                logString.initialSequenceNumber = 0;
                                logString.actualWindowSize = 1;
                                ConfirmedServiceRequestSegment(logString, logString.actualWindowSize);
                                FenreTecTimer.AddTimeout(logString.apduTimer, apduSegmentTimeout);
                                logString.state = BACnet_ApduOutgoingDataImpl.ClientTsmState.TsmStateSegmentedRequest;
                                return;
                            }
                            logString.retries++;
                            // An unsegmented request is resent from its stored buffer, and the
                            // timer is rearmed with the full APDU timeout.
                            RetryRequest(logString);
                            FenreTecTimer.AddTimeout(logString.apduTimer, apduTimeout);
                            return;
                        }
                        break;
                    // Waiting for further ComplexAck segments gets no retry; it falls straight
                    // through to the Abort.
                    case BACnet_ApduOutgoingDataImpl.ClientTsmState.TsmStateSegmentedConf:
                        break;
                    default:
                        Logger.WriteLog(Logger.LogType.Warning, "Timeout Not Expected in this state");
                        break;
                }
                // Every case that did not return above ends here. The application receives a
                // locally built Abort with reason TsmTimeout that looks as if it came from the
                // peer, so it handles it like any other Abort.
                var confirmApdu = logString.GetApduConfirm();
                confirmApdu.SourceAddress = new Address(logString.GetPeerAddress());
                var abortPdu = confirmApdu.SetBACnetAbortPdu();
                abortPdu.SetBACnetPduType(confirmApdu.GetChoiceTag());
                abortPdu.SetBACnetReserved(0);
                // Server is false because, from the peer's side, this Abort concerns our request
                // as client.
                abortPdu.SetBACnetServer(false);
                abortPdu.SetBACnetOriginalInvokeId(((BACnet_Unsigned)logString.GetBACnetConfirmedRequestPdu().GetBACnetInvokeId()).GetByteValue());
                abortPdu.SetBACnetAbortReason(BACnet_AbortReason.EnumChoice.TsmTimeout);

                ApduPutToAppReceiveQueue(new ApduAppReceiveData(BACnet_Pdu.EnumChoice.AbortPdu, logString));
                // The TSM is freed only after the Abort has been queued, because the queued item
                // still refers to it.
                FreeClientTsm(logString);
            }
            catch (Exception e)
            {
                // Exceptions are logged and not rethrown, so a failing timeout never escapes into
                // the timer thread.
                Logger.WriteLog(e);
            }
        }

        private ApduOutgoingData NewBACnetConfirmedRequestPdu(BACnet_Address aSourceAddress, BACnet_Address aDestinationAddress, BACnet_ConfirmedServiceChoice.EnumChoice aServiceChoice, ApduConf aApduConf)
        {
            // create an outgoing NPDU to have the SNET and SADR
            var npdu = NpduService.NewOutgoingNpdu(aSourceAddress, aDestinationAddress);
            // The NPDU is created first so that the request carries the network source and
            // destination addressing.
            var request = new BACnet_ApduOutgoingDataImpl(this, npdu, aServiceChoice, aApduConf);
            return request;
        }

        private ApduOutgoingData NewBACnetUnconfirmedRequestPdu(BACnet_Address aPeerAddress, BACnet_UnconfirmedServiceChoice.EnumChoice aServiceChoice)
        {
            // create an outgoing NPDU to have the SNET and SADR
            var npdu = NpduService.NewOutgoingNpdu(aPeerAddress);
            var request = new BACnet_ApduOutgoingDataImpl(this, npdu, aServiceChoice);
            return request;
        }

        private ApduOutgoingData NewBACnetUnconfirmedRequestPdu(BACnet_Address aSourceAddress, BACnet_Address aPeerAddress, BACnet_UnconfirmedServiceChoice.EnumChoice aServiceChoice)
        {
            // create an outgoing NPDU to have the SNET and SADR
            var npdu = NpduService.NewOutgoingNpdu(aSourceAddress, aPeerAddress);
            // A null source address keeps the NPDU's default local address. A given one pins the
            // broadcast to that local port.
            if (aSourceAddress != null)
            {
                // if the source address is specified : broadcast on a specific port
                npdu.SetLocalAddress(aSourceAddress);
            }
            var request = new BACnet_ApduOutgoingDataImpl(this, npdu, aServiceChoice);
            return request;
        }

        private bool NotifyEventHandler(object aKey, ApduOutgoingData aRequest)
        {
            // Returns false when the key is null, no event list exists, or nothing is subscribed
            // under the key.
            var handler = (aKey != null && events != null ? events[aKey] as EventHandler : null);
            if (handler == null)
            {
                return false;
            }
            // An outgoing request that is null is not passed to the handler, yet true is still
            // returned because a handler exists.
            if (aRequest != null)
            {
                handler(aRequest, EventArgs.Empty);
            }
            return true;
        }

        private bool NotifyEventHandler(object aKey, ApduIncomingData aRequest)
        {
            var handler = (aKey != null && events != null ? events[aKey] as EventHandler : null);
            if (handler == null)
            {
                return false;
            }
            // Unlike the outgoing overload, the handler is invoked even when aRequest is null.
            handler(aRequest, EventArgs.Empty);
            return true;
        }

        private void ProcessElementXer(XerReader aXerReader)
        {
            // Element names other than the three handled cases are skipped without error.
            switch (aXerReader.Name)
            {
                case "CONFIRMED_SERVICE":
                    var lName = aXerReader.GetAttribute("name");
                    // A missing disable attribute means enabled. Any value other than "true" or
                    // "false" makes bool.Parse throw.
                    var lValue = aXerReader.GetAttribute("disable") ?? "false";
                    var lType = aXerReader.ReadXerType();
                    if (lType != null)
                    {
                        // A constructor taking the local device is preferred. Only when none
                        // exists is a parameterless one tried.
                        var lConstructor = lType.GetConstructor(new[] { typeof(AbstractLocalDevice) });
                        if (lConstructor != null)
                        {
                            try
                            {
                                var lService =
                                    lConstructor.Invoke(new object[] { LocalDevice }) as
                                        IClientExecuteConfirmedService;
                                if (lService != null)
                                {
                                    // Errors in this branch (constructor, cast or bool.Parse) are
                                    // logged, and the service stays unregistered.
                                    SetExecuteConfirmedService(lName, lService, bool.Parse(lValue));
                                }
                            }
                            catch (Exception e)
                            {
                                Logger.WriteLog(Logger.LogType.Error, e);
                            }
                        }
                        else
                        {
                            // This branch has no try block, and a type that does not implement the
                            // interface gives null, so SetExecuteConfirmedService throws
                            // ArgumentNullException out of the reader.
                            lConstructor = lType.GetConstructor(Type.EmptyTypes);
                            if (lConstructor != null)
                            {
                                var lService = lConstructor.Invoke(null) as IClientExecuteConfirmedService;
                                SetExecuteConfirmedService(lName, lService, bool.Parse(lValue));
                            }
                        }
                    }

                    break;

                case "UNCONFIRMED_SERVICE":
                    lName = aXerReader.GetAttribute("name");
                    lValue = aXerReader.GetAttribute("disable") ?? "false";
                    lType = aXerReader.ReadXerType();
                    if (lType != null)
                    {
                        // Mirrors the confirmed-service case, with the same constructor order and
                        // error handling but for the unconfirmed interface.
                        var lConstructor = lType.GetConstructor(new[] { typeof(AbstractLocalDevice) });
                        if (lConstructor != null)
                        {
                            try
                            {
                                var lService =
                                    lConstructor.Invoke(new object[] { LocalDevice }) as
                                        IClientExecuteUnconfirmedService;
                                if (lService != null)
                                {
                                    SetExecuteUnconfirmedService(lName, lService, bool.Parse(lValue));
                                }
                            }
                            catch (Exception e)
                            {
                                Logger.WriteLog(Logger.LogType.Error, e);
                            }
                        }
                        else
                        {
                            lConstructor = lType.GetConstructor(Type.EmptyTypes);
                            if (lConstructor != null)
                            {
                                // As in the confirmed case, exceptions from this path propagate to
                                // the caller of ReadXer.
                                var lService = lConstructor.Invoke(null) as IClientExecuteUnconfirmedService;
                                SetExecuteUnconfirmedService(lName, lService, bool.Parse(lValue));
                            }
                        }
                    }

                    break;

                case "NPDU_SERVICE":
                    lType = aXerReader.ReadXerType();
                    if (lType != null)
                    {
                        // The network layer gets the reader itself and this layer as its client,
                        // so it can read its own nested configuration. A type without that
                        // constructor stops loading with an exception.
                        var lConstructor = lType.GetConstructor(new[] { typeof(XerReader), typeof(INpduClientItf) });
                        if (lConstructor != null)
                        {
                            var lService =
                                lConstructor.Invoke(new object[] { aXerReader, this }) as INetworkLayerService;
                            SetServiceNpdu(lService);
                        }
                        else
                        {
                            throw new Exception("Missing constructor");
                        }
                    }
                    break;
            }
        }

        private void ReadXer(XerReader aXerReader)
        {
            var lDepth = aXerReader.Depth;
            // Visits only the direct children of the current element, one depth below it. Each
            // child is handed to ProcessElementXer in document order.
            while (aXerReader.ToNextElement(lDepth + 1))
            {
                ProcessElementXer(aXerReader);
            }
        }

        private void RejectIndication(INpduDataItf aIncomingNpdu, BACnet_RejectPdu aRejectPdu)
        {
            // A Reject without a readable invoke id cannot be matched to any request and is
            // dropped.
            var invokeId = ((BACnet_Unsigned)aRejectPdu.GetBACnetOriginalInvokeId()).GetByteValue();
            if (invokeId == null)
            {
                return;
            }
            // The TSM is looked up by both peer address and invoke id, since invoke ids are only
            // unique per peer.
            var clientTsm = GetClientTsm(aIncomingNpdu.GetPeerAddress(), invokeId.Value);
            if (clientTsm == null)
            {
                // Received an unexpected reject pdu
                return;
            }
            var apduConfirm = clientTsm.GetApduConfirm();
            // The confirm reports the Reject as coming from the peer and addressed to our local
            // address.
            apduConfirm.SourceAddress = new Address(aIncomingNpdu.GetPeerAddress());
            apduConfirm.DestinationAddress = new Address(aIncomingNpdu.GetLocalAddress());
            switch (clientTsm.state)
            {
                case BACnet_ApduOutgoingDataImpl.ClientTsmState.TsmStateIdle:
                    return;
                // silently ignore the reject PDU.
                case BACnet_ApduOutgoingDataImpl.ClientTsmState.TsmStateSegmentedRequest:
                case BACnet_ApduOutgoingDataImpl.ClientTsmState.TsmStateAwaitConfirmation:
                    // The timer is removed before the TSM is freed so that OutgoingRequestTimeout
                    // cannot fire on a released TSM.
                    apduConfirm.SetBACnetRejectPdu(aRejectPdu);
                    FenreTecTimer.RemoveTimeout(clientTsm.apduTimer);
                    ApduPutToAppReceiveQueue(new ApduAppReceiveData(BACnet_Pdu.EnumChoice.RejectPdu, clientTsm));
                    FreeClientTsm(clientTsm);
                    break;
                default:
                    // In any other state the Reject is unexpected. The peer is sent an Abort and
                    // the application is told of the same abort reason.
                    ApduClientSendAbort(clientTsm, BACnet_AbortReason.EnumChoice.InvalidApduInThisState, invokeId.Value);
                    AbortIndicatetClientToApplication(clientTsm, BACnet_AbortReason.EnumChoice.InvalidApduInThisState, invokeId);
                    break;
            }
        }

        /// <summary>
        ///   Reject the requested APDU as per Clause 18.8.1
        /// </summary>
        /// <param name="aIncomingApdu">
        /// The APDU to reject <seealso cref="ApduIncomingData"/>
        /// </param>
        /// <param name="rejectreason">
        /// Reason to reject the APDU <seealso cref="BACnet_RejectReason.EnumChoice"/>
        /// </param>
        private void RejectRequest(ApduIncomingData aIncomingApdu, BACnet_RejectReason.EnumChoice rejectreason)
        {
            var incomingApdu = (BACnet_ApduIncomingDataImpl)aIncomingApdu;
            // response
            var apduRespons = incomingApdu.GetApduResponse();
            // Source and destination are swapped so that the Reject goes back to the requester.
            apduRespons.DestinationAddress = incomingApdu.SourceAddress;
            apduRespons.SourceAddress = incomingApdu.DestinationAddress;
            var reject = apduRespons.SetBACnetRejectPdu();

            reject.SetBACnetRejectReason(rejectreason);
            // Send response
            var apduResponse = new ApduResponse(apduRespons, ((BACnet_Unsigned)incomingApdu.GetBACnetConfirmedRequestPdu().GetBACnetInvokeId()).GetUInt32Value());
            ApduPutToTxQueue(new ApduLowData(BACnet_Pdu.EnumChoice.RejectPdu, apduResponse));
            // Blocks the calling thread until the response's wait event is signalled after it has
            // been queued for transmission.
            apduResponse.asyncResponseWaitEvent.Wait();
        }

        private void RetryRequest(BACnet_ApduOutgoingDataImpl outgoingApdu)
        {
            var apduBuffer = outgoingApdu.GetBuffer();
            // Reduce buffer to send only the ASDU
            apduBuffer.ShiftByteArray(apduBuffer.GetLength() - outgoingApdu.bufferOffset);
            // The send status is not checked here; the timer rearmed by the caller drives any
            // later retry or abort.
            ToNpduRequest(outgoingApdu.GetNpdudata());
        }

        private BACnet_ComplexAckPdu SendComplexAckSegmentAck(BACnet_ComplexAckPdu complexAckPdu, BACnet_ApduOutgoingDataImpl outgoingApdu, BACnet_Pdu confirmApdu, BACnet_ConfirmedRequestPdu confirmedRequestPdu, bool aNegativeAck = false, uint? sequenceNumber = null)
        {
            // The pending timer is cleared first so that a stale timeout cannot fire while this
            // segment is acknowledged.
            FenreTecTimer.RemoveTimeout(outgoingApdu.apduTimer);
            confirmApdu.SetBACnetComplexAckPdu(complexAckPdu);
            var apduSegmentTimeout = confirmedRequestPdu.GetBACnetApduSegmentTimeout().GetUInt32Value() ?? 0;
            if (complexAckPdu.GetBACnetMoreFollows().Value == true)
            {
                // More segments are expected, so the wait is four segment timeouts: with 3000, the
                // timer is set to 12000.
                FenreTecTimer.AddTimeout(outgoingApdu.apduTimer, apduSegmentTimeout * 4);
            }

            if (complexAckPdu.GetBACnetMoreFollows().Value == false)
                outgoingApdu.initialSequenceNumber = 0;

            ConfirmedServiceResponseComplexAckSegmentAck(outgoingApdu, aNegativeAck, sequenceNumber);
            return complexAckPdu;
        }

        private FenreTecStatus SendRequestToQueue(BACnet_ConfirmedRequestPdu confirmedRequestPdu, ref BACnet_Buffer buffer, BACnet_ApduOutgoingDataImpl outgoingApdu)
        {
            try
            {
                // This path sends the request unsegmented, so the flag is cleared before the APCI
                // is encoded.
                confirmedRequestPdu.SetBACnetSegmentedMessage(false);
                EncodeConfirmedRequestApci(outgoingApdu);
                var npduData = outgoingApdu.GetNpdudata();
                npduData.SetDataExpectingReply(true);
                // The buffer length after encoding is stored in bufferOffset; RetryRequest uses it
                // to trim the buffer before resending.
                outgoingApdu.bufferOffset = buffer.GetLength();
                var sendStatus = ToNpduRequest(outgoingApdu.GetNpdudata());
                // The timer and the AwaitConfirmation state are set only after a successful send.
                // Any other status is returned without a timer, and the TSM stays allocated.
                if (sendStatus == FenreTecStatus.Ok)
                {
                    // A null APDU timeout converts to 0 here.
                    outgoingApdu.timeout = Convert.ToUInt32(confirmedRequestPdu.GetBACnetApduTimeout().GetUInt32Value());
                    outgoingApdu.apduTimer = new TimerNode(OutgoingRequestTimeout, outgoingApdu, outgoingApdu.timeout);
                    FenreTecTimer.AddTimeout(outgoingApdu.apduTimer);
                    // Retry counters start at 0, so OutgoingRequestTimeout allows the full number
                    // of retries from the request PDU.
                    outgoingApdu.retries = 0;
                    outgoingApdu.sentAllSegments = true;
                    outgoingApdu.state = BACnet_ApduOutgoingDataImpl.ClientTsmState.TsmStateAwaitConfirmation;
                }
                return sendStatus;
            }
            catch (Exception)
            {
                // On an exception the TSM is released before rethrowing, so its invoke id can be
                // reused.
                FreeClientTsm(outgoingApdu);
                throw;
            }
        }

        /// <summary>
        /// Sets APDU configurations to defaul values, as describes in ANSI/ASHREA 135 - 135-2010 G.1.1
        /// </summary>
        private void SetDefaultValues()
        {
            // The client and server sides get identical defaults. For example, a request is given
            // 6000 per attempt with 3 retries, and segmented transfer is enabled both ways.
            CliApduSegmentTimeout = 3000;
            CliApduTimeout = 6000;
            CliMaxApduLength = 1476;
            CliMaxSegmentsAccepted = 64;
            CliNumberOfApduRetries = 3;
            CliProposedWindowSize = 16;
            CliSegmentationReceive = true;
            CliSegmentationTransmit = true;

            SrvApduSegmentTimeout = 3000;
            SrvApduTimeout = 6000;
            SrvMaxApduLength = 1476;
            SrvMaxSegmentsAccepted = 64;
            SrvNumberOfApduRetries = 3;
            SrvProposedWindowSize = 16;
            SrvSegmentationReceive = true;
            SrvSegmentationTransmit = true;
        }

        private void SetExecuteConfirmedService(string aConfirmedService, IClientExecuteConfirmedService aConfirmedServiceInterface, bool aDisabled)
        {
            // The service name is mapped to its enumerated index, and that index addresses both
            // the executor and the disabled-flag arrays.
            var lIndex = ((BACnet_Enumerated.TypeASN1)BACnet_ConfirmedServiceChoice.AsnType).GetIndex(aConfirmedService);
            if (lIndex == null)
            {
                throw new ArgumentException("UnknownConfirmedService");
            }
            if (aConfirmedServiceInterface == null)
            {
                throw new ArgumentNullException("ConfirmedServiceInterface is null");
            }
            ((BACnet_BitString)((BACnet_Device)LocalDevice).GetBACnetProtocolServicesSupported())
                .SetIndexValue(aConfirmedService, true);
            // Both arrays are updated under one lock on the executor array, so a registration does
            // not change them separately.
            lock (executeConfirmedServices)
            {
                executeConfirmedServices[(int)lIndex.Value] = aConfirmedServiceInterface;
                // Registering the same name again replaces the earlier executor and its disabled
                // flag.
                executeConfirmedServicesDisabled[(int)lIndex] = aDisabled;
            }
        }

        private void SetExecuteUnconfirmedService(string aUnconfirmedService, IClientExecuteUnconfirmedService aUnconfirmedServiceInterface, bool aDisabled)
        {
            // Same as SetExecuteConfirmedService, but for the unconfirmed choice and arrays.
            var lIndex = ((BACnet_Enumerated.TypeASN1)BACnet_UnconfirmedServiceChoice.AsnType).GetIndex(aUnconfirmedService);
            if (lIndex == null)
            {
                throw new ArgumentException("Unknow UnconfirmedService");
            }
            if (aUnconfirmedServiceInterface == null)
            {
                throw new ArgumentNullException("UnconfirmedServiceInterface is null");
            }
            ((BACnet_BitString)((BACnet_Device)LocalDevice).GetBACnetProtocolServicesSupported())
                .SetIndexValue(aUnconfirmedService, true);
            lock (executeUnconfirmedServices)
            {
                executeUnconfirmedServices[(int)lIndex.Value] = aUnconfirmedServiceInterface;
                executeUnconfirmedServicesDisabled[(int)lIndex] = aDisabled;
            }
        }

        private void SetLocalDevice(AbstractLocalDevice aLocalDevice)
        {
            // A null device is ignored, and the current one is kept.
            if (aLocalDevice == null)
            {
                return;
            }
            LocalDevice = aLocalDevice;
            ((BACnet_Device)LocalDevice).SetBACnetMaxApduLengthAccepted(SrvMaxApduLength);
            ((BACnet_Device)LocalDevice).SetBACnetMaxSegmentsAccepted(SrvMaxSegmentsAccepted);
            ((BACnet_Device)LocalDevice).SetBACnetApduSegmentTimeout(SrvApduSegmentTimeout);
            ((BACnet_Device)LocalDevice).SetBACnetApduTimeout(SrvApduTimeout);
            ((BACnet_Device)LocalDevice).SetBACnetNumberOfApduRetries(SrvNumberOfApduRetries);
        }

        private void SetServerApduProperties(uint proposedWindowSize, uint maxSegmentAccepted, uint numberOfApduRetries,
                                            uint apduTimeout, uint apduSegmentTimeout, uint maxApduLength, BACnet_Segmentation.EnumChoice segmentation)
        {
            SrvProposedWindowSize = proposedWindowSize;
            SrvMaxSegmentsAccepted = maxSegmentAccepted;
            SrvNumberOfApduRetries = numberOfApduRetries;
            SrvApduTimeout = apduTimeout;
            SrvApduSegmentTimeout = apduSegmentTimeout;
            SrvMaxApduLength = maxApduLength;
            // SegmentedBoth enables both directions and SegmentedReceive or SegmentedTransmit
            // enable one. Any other value disables segmentation in both directions.
            SrvSegmentationReceive = segmentation == BACnet_Segmentation.EnumChoice.SegmentedBoth || segmentation == BACnet_Segmentation.EnumChoice.SegmentedReceive;
            SrvSegmentationTransmit = segmentation == BACnet_Segmentation.EnumChoice.SegmentedBoth || segmentation == BACnet_Segmentation.EnumChoice.SegmentedTransmit;
        }

        private void SetServiceNpdu(INetworkLayerService aServiceNpdu)
        {
            // A null network service is ignored, and the current one is kept.
            if (aServiceNpdu == null)
            {
                return;
            }
            NpduService = aServiceNpdu;
            // Passes LocalDevice as it is at this moment, so the device is normally set before the
            // network service.
            NpduService.SetLocalDevice(LocalDevice);
        }

        private void ToDataIndicationConfirmedExecute(ApduIncomingData aIncomingRequest)
        {
            // A null service choice skips the registered executors and goes straight to the event.
            var lService = ((BACnet_Enumerated)aIncomingRequest.GetBACnetConfirmedRequestPdu()
                .GetBACnetServiceChoice()).GetUInt32Value();
            if (lService != null)
            {
                // The array is read without the lock used when registering.
                var lInterface = executeConfirmedServices[(int)lService];
                if (lInterface != null)
                {
                    // An executor that returns true has handled the request. If it returns false,
                    // or none is registered, the request falls through to the event.
                    if (lInterface.ConfirmedServiceIndication(aIncomingRequest))
                    {
                        return;
                    }
                }
            }
            NotifyEventHandler(onExecuteConfirmedServiceRequestKey, aIncomingRequest);
        }

        private void ToDataIndicationUnconfirmedExecute(ApduIncomingData aIncomingRequest)
        {
            // Same dispatch as the confirmed case, using the unconfirmed executor array and event
            // key.
            var lService = ((BACnet_Enumerated)aIncomingRequest.GetBACnetUnconfirmedRequestPdu()
                .GetBACnetServiceChoice()).GetUInt32Value();
            if (lService != null)
            {
                var lInterface = executeUnconfirmedServices[(int)lService];
                if (lInterface != null)
                {
                    if (lInterface.UnconfirmedServiceIndication(aIncomingRequest))
                    {
                        return;
                    }
                }
            }
            NotifyEventHandler(onExecuteUnconfirmedServiceRequestKey, aIncomingRequest);
        }

        private FenreTecStatus ToNpduRequest(INpduDataItf aOutgoingNpdu)
        {
            FenreTecStatus status;
            try
            {
                // The NPDU is sent through the network service it carries, not necessarily through
                // NpduService.
                status = aOutgoingNpdu.GetNpduService().DataRequest(aOutgoingNpdu);
            }
            catch (Exception e)
            {
                // A send exception is turned into CannotSendRequest, so callers only ever see a
                // status and never the exception.
                Logger.WriteLog(Logger.LogType.Error, e.Message);
                status = FenreTecStatus.CannotSendRequest;
            }
            return status;
        }

        private void ToRejectIndication(BACnet_ApduOutgoingDataImpl aOutgoingRequest, BACnet_RejectReason.EnumChoice aRejectReason)
        {
            // The request's own callback is tried first. The event is raised only if there is no
            // callback or the callback returns false.
            if ((aOutgoingRequest.callback == null) || (!aOutgoingRequest.callback.RejectIndication(aOutgoingRequest, aRejectReason)))
            {
                NotifyEventHandler(onInitiateConfirmedServiceRejectKey, aOutgoingRequest);
            }
        }

        private void UnconfirmedServiceIndication(INpduDataItf aIncomingNpdu, BACnet_UnconfirmedRequestPdu aUnconfirmedRequestPdu)
        {
            var lService = aUnconfirmedRequestPdu.GetBACnetServiceChoice().GetEnumValue();
            // A request for a disabled service is dropped without any reply. A null service choice
            // is not checked and is still delivered.
            if ((lService != null) && (IsExecuteDisabled(lService.Value)))
            {
                return;
            }
            // The NPDU is wrapped in a new incoming APDU and queued, so the application handles it
            // asynchronously.
            BACnet_ApduIncomingDataImpl lWriteObject = new BACnet_ApduIncomingDataImpl(this, aIncomingNpdu);
            lWriteObject.SetBACnetUnconfirmedRequestPdu(aUnconfirmedRequestPdu);
            ApduPutToAppReceiveQueue(new ApduAppReceiveData(BACnet_Pdu.EnumChoice.UnconfirmedRequestPdu, lWriteObject));
        }

        private void UnconfirmedServiceRequest(ApduOutgoingData aOutgoingApdu)
        {
            var lOutgoingApdu = (BACnet_ApduOutgoingDataImpl)aOutgoingApdu;
            var lUnconfirmedRequestPdu = lOutgoingApdu.GetBACnetUnconfirmedRequestPdu();
            var lSendBuffer = lOutgoingApdu.GetBuffer();
            var lValue = lUnconfirmedRequestPdu.GetBACnetServiceRequest().GetChoiceValue();
            // Only the service request choice value is PER-encoded into the send buffer before
            // queuing.
            var status = lSendBuffer.EncodePer(lValue);

            if (status != FenreTecStatus.Ok)
            {
                Logger.WriteAsErrorLog(string.Format(CultureInfo.InvariantCulture,
                    "ASDU is invalid. Invoke Id: {0}, Status: {1}, ASDU: {2}",
                    string.Empty,
                    status, lValue));
                // On an encoding failure the status is reported to the requester and nothing is
                // queued for transmission.
                IndicateRequestStatus(lOutgoingApdu, status);
                return;
            }
            ApduPutToTxQueue(new ApduLowData(BACnet_Pdu.EnumChoice.UnconfirmedRequestPdu, lOutgoingApdu));
        }

        private bool IsExecuteDisabled(BACnet_UnconfirmedServiceChoice.EnumChoice aUnconfirmedService)
        {
            // Reads the disabled flag stored by SetExecuteUnconfirmedService, using the enum's
            // hash code as the array index.
            return (executeUnconfirmedServicesDisabled[aUnconfirmedService.GetHashCode()]);
        }

        private bool IsExecuteDisabled(BACnet_ConfirmedServiceChoice.EnumChoice aConfirmedService)
        {
            // Reads the flag stored by SetExecuteConfirmedService, using the enum's hash code as
            // the array index.
            return (executeConfirmedServicesDisabled[aConfirmedService.GetHashCode()]);
        }

        private bool IsInitiateDisabled()
        {
            // Initiating a request is never disabled.
            return (false);
        }
    }
}
