/*
 * Handles confirmed BACnet services at the APDU layer. On the server side it receives requests,
 * reassembles segmented requests and sends replies. On the client side it sends requests, sends
 * them in windows of segments and reacts to segment acknowledgements. Incoming requests enter
 * through ConfirmedServiceIndication, which finds or creates a server transaction keyed by peer
 * address and invoke ID, gathers segments into its buffer, sends SegmentAck PDUs and, once the
 * request is complete, hands it to the application receive queue while a response timer runs. Each
 * transaction keeps its own state, sequence numbers, window size, duplicate count and one reusable
 * timer node, which is removed and re-added with a new callback or period at each state change.
 */
using BACnetAppFwk;
using BACnetDataModel;
using BACnetDataModel.Stack.Apdu;
using BACnetDataModel.Stack.Npdu;
using BACnetLogger;
using System.Collections.Generic;
using System.Globalization;

namespace BACnetApdu
{
    public sealed partial class BACnet_ApduServiceImpl : IApplicationLayerService, INpduClientItf, IXerReaderItf
    {
        /// <summary>
        /// Server-side entry point for a received Confirmed-Request PDU. A request whose invoke ID
        /// has no open transaction for this peer starts a new one. A PDU for an open transaction is
        /// either another segment of the request or a repeat arriving while the application is
        /// still answering.
        /// </summary>
        void ConfirmedServiceIndication(INpduDataItf aIncomingNpdu, BACnet_ConfirmedRequestPdu xConfirmedRequestPdu)
        {
            byte? invokeId = xConfirmedRequestPdu.GetBACnetInvokeId().GetByteValue();
            // The invoke ID is half of the transaction key used by GetServerTsm. A PDU without one
            // cannot be matched or answered, so it is dropped without any reply.
            if (!invokeId.HasValue)
            {
                return;
            }

            // find if an apdu already exists
            BACnet_ApduIncomingDataImpl serverTsm = GetServerTsm(aIncomingNpdu.GetPeerAddress(), invokeId.Value);
            if (serverTsm == null)
            {
                // new request
                // check if BACnetUser is available to handle the APDU
                BACnet_ConfirmedServiceChoice.EnumChoice? serviceChoice = xConfirmedRequestPdu.GetBACnetServiceChoice().GetEnumValue();
                // IsExecuteDisabled is checked before any transaction is allocated, so a disabled
                // service uses no server TSM slot and starts no timer.
                if (serviceChoice.HasValue && IsExecuteDisabled(serviceChoice.Value))
                {
                    // The throwaway transaction carries only the invoke ID copied from the
                    // request. That is enough for the Reject PDU sent below to reach the right
                    // peer and transaction.
                    BACnet_ApduIncomingDataImpl xIncomingApdu = new BACnet_ApduIncomingDataImpl(this, aIncomingNpdu);
                    xIncomingApdu.ConfirmedRequestPdu = new BACnet_ConfirmedRequestPdu();
                    xIncomingApdu.ConfirmedRequestPdu.SetBACnetInvokeId(xConfirmedRequestPdu.GetBACnetInvokeId());
                    BACnet_Pdu xPduResponse = xIncomingApdu.GetApduResponse();
                    // A response choice that is already set means an answer exists for this
                    // exchange. The request is then only logged and no Reject is sent.
                    if (xPduResponse.GetChoiceTag().HasValue)
                    {
                        /*
                         * STATE      EVENT/SENDER            NEW STATE   ACTIONS
                         * ALL        Request/BACnet-User     Same        AlreadyResponded
                         */
                        Logger.WriteLog(Logger.LogType.Warning, "Requesting BACnet User (server) - States ALL - Transition AlreadyResponded");
                    }
                    else
                    {
                        // Rejecting with UnrecognizedService tells the peer the service will not
                        // be executed here, even though the PDU itself was well formed.
                        RejectRequest(xIncomingApdu, BACnet_RejectReason.EnumChoice.UnrecognizedService);
                    }
                    return;
                }

                // A new transaction is built around the incoming NPDU. The request fields and the
                // buffer used below for the size check and for segment assembly both come from
                // this object.
                serverTsm = new BACnet_ApduIncomingDataImpl(this, aIncomingNpdu);
                /*
                 * STATE      EVENT/SENDER            NEW STATE   ACTIONS
                 * IDLE       Receive/PDU             T1          IncAPDU, IndAPDURequest
                 */
                BACnet_ConfirmedRequestPdu xConfirmedRequest = serverTsm.SetBACnetConfirmedRequestPdu();
                // Any max bound on the max-segments and max-APDU-length fields is cleared before
                // SetValue copies the whole received PDU into the transaction's own request
                // object.
                xConfirmedRequest.GetBACnetMaxSegmentsAccepted().SetMaxValue(null);
                xConfirmedRequest.GetBACnetMaxApduLengthAccepted().SetMaxValue(null);
                xConfirmedRequest.SetValue(xConfirmedRequestPdu);

                // If no server TSM slot can be allocated, the peer gets an Abort with
                // PreemptedByHigherPriorityTask and nothing is queued for the application.
                if (!AllocServerTsm(serverTsm))
                {
                    ApduServerSendAbort(serverTsm, BACnet_AbortReason.EnumChoice.PreemptedByHigherPriorityTask, invokeId.Value);
                    return;
                }

                // The local server timeouts are written into the stored request. Later code reads
                // them back from there, for example when restarting timers in the segmented
                // branch.
                uint xApduTimeout = SrvApduTimeout;
                xConfirmedRequest.SetBACnetApduTimeout(xApduTimeout);
                uint xApduSegmentTimeout = SrvApduSegmentTimeout;
                xConfirmedRequest.SetBACnetApduSegmentTimeout(xApduSegmentTimeout);
                bool segmentedMessage = xConfirmedRequest.GetBACnetSegmentedMessage().GetBooleanValue().GetValueOrDefault(false);
                // The fixed header is 4 bytes for an unsegmented request and 6 bytes when sequence
                // number and window size are also present. With SrvMaxApduLength at 1476, a
                // 1473-byte buffer plus a 4-byte header gives 1477 and is aborted with
                // BufferOverflow.
                int xHeaderLen = segmentedMessage ? 6 : 4;
                int xAsduLength = serverTsm.GetBuffer().GetLength();
                if (xAsduLength + xHeaderLen > SrvMaxApduLength)
                {
                    ApduServerSendAbort(serverTsm, BACnet_AbortReason.EnumChoice.BufferOverflow, invokeId.Value);
                    return;
                }

                // An unsegmented request is complete on arrival. The response timer starts, the
                // state becomes AwaitResponse and the transaction goes straight to the application
                // queue.
                if (!segmentedMessage)
                {
                    /* unsegmented message */
                    serverTsm.apduTimer = new TimerNode(STimeoutIncomingRequestAwaitResp, serverTsm, xApduTimeout);
                    FenreTecTimer.AddTimeout(serverTsm.apduTimer);
                    serverTsm.state = BACnet_ApduIncomingDataImpl.ServerTsmState.TsmStateAwaitResponse;
                    ApduPutToAppReceiveQueue(new BACnet_ApduServiceImpl.ApduAppReceiveData(BACnet_Pdu.EnumChoice.ConfirmedRequestPdu, serverTsm));
                }
                else
                {
                    /* segmented message */
                    if (!SrvSegmentationReceive)
                    {
                        ApduServerSendAbort(serverTsm, BACnet_AbortReason.EnumChoice.SegmentationNotSupported, invokeId.Value);
                        return;
                    }

                    uint? initialSequenceNumber = xConfirmedRequest.GetBACnetSequenceNumber().GetByteValue();
                    // The first segment of a new transaction must carry sequence number 0. Any
                    // other value is aborted as InvalidApduInThisState. A missing sequence number
                    // passes this check.
                    if (initialSequenceNumber.HasValue && initialSequenceNumber.Value != 0)
                    {
                        ApduServerSendAbort(serverTsm, BACnet_AbortReason.EnumChoice.InvalidApduInThisState, invokeId.Value);
                        return;
                    }

                    uint? xProposedWindowSize = xConfirmedRequest.GetBACnetProposedWindowSize().GetUInt32Value();
                    // Without a proposed window size the receive window cannot be sized, so the
                    // transaction is aborted with WindowSizeOutOfRange.
                    if (!xProposedWindowSize.HasValue)
                    {
                        ApduServerSendAbort(serverTsm, BACnet_AbortReason.EnumChoice.WindowSizeOutOfRange, invokeId.Value);
                        return;
                    }
                    else
                    {
                        serverTsm.actualWindowSize = xProposedWindowSize.Value;
                    }
                    // The window is the smaller of the proposed size and SrvProposedWindowSize. A
                    // client proposing 32 to a server configured for 16 gets a window of 16.
                    if (serverTsm.actualWindowSize > SrvProposedWindowSize)
                    {
                        serverTsm.actualWindowSize = SrvProposedWindowSize;
                    }
                    // The first segment, number 0, counts as both the start and the last received
                    // of the first window. Duplicate counting starts from zero.
                    serverTsm.initialSequenceNumber = 0;
                    serverTsm.lastSequenceNumber = 0;
                    serverTsm.duplicateCount = 0;
                    // The first segment gets a positive SegmentAck for sequence number 0 at once.
                    // This tells the client the window size to use for the following segments.
                    ConfirmedServiceIndicationSegmentAck(serverTsm, false, serverTsm.lastSequenceNumber);

                    serverTsm.apduTimer = new TimerNode { Callback = STimeoutIncomingSegRequest, Arg = serverTsm };
                    // While a segmented request is being received, the timer runs for four times
                    // the segment timeout. When it fires, STimeoutIncomingSegRequest handles the
                    // stalled transfer.
                    FenreTecTimer.AddTimeout(serverTsm.apduTimer, (long)(xApduSegmentTimeout * 4));
                    serverTsm.state = BACnet_ApduIncomingDataImpl.ServerTsmState.TsmStateSegmentedRequest;
                }
            }
            else
            {
                /* already active APDU */
                bool segmentedMessage = xConfirmedRequestPdu.GetBACnetSegmentedMessage().GetBooleanValue().GetValueOrDefault();
                // Only SegmentedRequest and AwaitResponse accept further PDUs for an open
                // transaction. Every other state answers with an Abort.
                switch (serverTsm.state)
                {
                    case BACnet_ApduIncomingDataImpl.ServerTsmState.TsmStateSegmentedRequest:
                        BACnet_ConfirmedRequestPdu xConfirmedRequest = serverTsm.GetBACnetConfirmedRequestPdu();
                        // If the stored segment timeout is absent, SrvApduTimeout is used in its
                        // place.
                        uint xSegmentTimeout = xConfirmedRequest.GetBACnetApduSegmentTimeout().GetUInt32Value().GetValueOrDefault(SrvApduTimeout);
                        uint xApduTimeout = xConfirmedRequest.GetBACnetApduTimeout().GetUInt32Value().GetValueOrDefault(SrvApduTimeout);
                        bool xMoreFollows = xConfirmedRequestPdu.GetBACnetMoreFollows().GetBooleanValue().GetValueOrDefault();
                        uint? xSequenceNumber = xConfirmedRequestPdu.GetBACnetSequenceNumber().GetUInt32Value();
                        // A segment without a sequence number cannot be placed in order, so it is
                        // dropped and neither the timer nor the state changes.
                        if (!xSequenceNumber.HasValue)
                        {
                            return;
                        }

                        if (segmentedMessage)
                        {
                            /* a segmented message */
                            if (xSequenceNumber.Value != (serverTsm.lastSequenceNumber + 1) % 256)
                            {
                                /* not the next expected */
                                if (!DuplicateInWindow(xSequenceNumber.Value, (serverTsm.initialSequenceNumber + 1) % 256, serverTsm.lastSequenceNumber, serverTsm.actualWindowSize))
                                {
                                    /* SeqNo falls outside the last window */
                                    ConfirmedServiceIndicationSegmentAck(serverTsm, true, serverTsm.lastSequenceNumber);
                                    // The next window restarts at the last in-order segment and
                                    // the duplicate counter is cleared, so the following check
                                    // measures against the new window.
                                    serverTsm.initialSequenceNumber = serverTsm.lastSequenceNumber;
                                    serverTsm.duplicateCount = 0;
                                }
                                else
                                {
                                    /* within the last window */
                                    uint seqWindow = serverTsm.actualWindowSize;
                                    // Duplicates of the last window are counted silently up to the
                                    // window size. When one more arrives, a negative SegmentAck is
                                    // sent and the count restarts, so a peer stuck resending gets
                                    // a fresh acknowledgement.
                                    if (serverTsm.duplicateCount < seqWindow)
                                        serverTsm.duplicateCount++;
                                    else
                                    {
                                        ConfirmedServiceIndicationSegmentAck(serverTsm, true, serverTsm.lastSequenceNumber);
                                        serverTsm.initialSequenceNumber = serverTsm.lastSequenceNumber;
                                        serverTsm.duplicateCount = 0;
                                    }
                                }
                                /* wait for additional segments */
                                FenreTecTimer.RemoveTimeout(serverTsm.apduTimer);
                                // Every out-of-order segment, duplicate or not, restarts the
                                // four-times-segment-timeout wait. The state stays
                                // SegmentedRequest.
                                FenreTecTimer.AddTimeout(serverTsm.apduTimer, (long)(xSegmentTimeout * 4));
                                serverTsm.state = BACnet_ApduIncomingDataImpl.ServerTsmState.TsmStateSegmentedRequest;
                            }
                            else
                            {
                                /* is the next expected */
                                if (xMoreFollows)
                                {
                                    /* more follows */
                                    /* last segment of the window? */
                                    if (xSequenceNumber.Value != (serverTsm.initialSequenceNumber + serverTsm.actualWindowSize) % 256)
                                    {
                                        /* window not yet complete */
                                        serverTsm.GetBuffer().PushByteArray(aIncomingNpdu.GetBuffer().GetByteArray());
                                        // The payload of the whole incoming NPDU buffer is
                                        // appended to the transaction buffer. The last in-order
                                        // sequence number then moves on by one, wrapping at 256.
                                        serverTsm.lastSequenceNumber = (serverTsm.lastSequenceNumber + 1) % 256;
                                        /* wait for additional segments */
                                        FenreTecTimer.RemoveTimeout(serverTsm.apduTimer);
                                        FenreTecTimer.AddTimeout(serverTsm.apduTimer, (long)(xSegmentTimeout * 4));
                                        serverTsm.state = BACnet_ApduIncomingDataImpl.ServerTsmState.TsmStateSegmentedRequest;
                                    }
                                    else
                                    {
                                        /* window complete */
                                        serverTsm.GetBuffer().PushByteArray(aIncomingNpdu.GetBuffer().GetByteArray());
                                        serverTsm.lastSequenceNumber = (serverTsm.lastSequenceNumber + 1) % 256;
                                        // Moving initialSequenceNumber to the segment just
                                        // received starts the next window. The positive SegmentAck
                                        // for it lets the client send that window.
                                        serverTsm.initialSequenceNumber = serverTsm.lastSequenceNumber;
                                        ConfirmedServiceIndicationSegmentAck(serverTsm, false, serverTsm.lastSequenceNumber);
                                        /* wait for additional segments */
                                        FenreTecTimer.RemoveTimeout(serverTsm.apduTimer);
                                        FenreTecTimer.AddTimeout(serverTsm.apduTimer, (long)(xSegmentTimeout * 4));
                                        serverTsm.state = BACnet_ApduIncomingDataImpl.ServerTsmState.TsmStateSegmentedRequest;
                                    }
                                }
                                else
                                {
                                    /* last segment received */
                                    serverTsm.GetBuffer().PushByteArray(aIncomingNpdu.GetBuffer().GetByteArray());
                                    // The final segment is appended and acknowledged even if it
                                    // does not end a window, because the client waits for this ack
                                    // before awaiting the response.
                                    serverTsm.lastSequenceNumber = (serverTsm.lastSequenceNumber + 1) % 256;
                                    serverTsm.initialSequenceNumber = serverTsm.lastSequenceNumber;
                                    /* tell the application about it */
                                    FenreTecTimer.RemoveTimeout(serverTsm.apduTimer);
                                    ConfirmedServiceIndicationSegmentAck(serverTsm, false, serverTsm.lastSequenceNumber);
                                    // The same timer node is reused. Its callback is switched to
                                    // the response-timeout handler and it is re-armed with the
                                    // APDU timeout before the request goes to the application.
                                    serverTsm.apduTimer.Callback = STimeoutIncomingRequestAwaitResp;
                                    FenreTecTimer.AddTimeout(serverTsm.apduTimer, (long)xApduTimeout);
                                    serverTsm.state = BACnet_ApduIncomingDataImpl.ServerTsmState.TsmStateAwaitResponse;
                                    ApduPutToAppReceiveQueue(new BACnet_ApduServiceImpl.ApduAppReceiveData(BACnet_Pdu.EnumChoice.ConfirmedRequestPdu, serverTsm));
                                }
                            }
                        }
                        else
                        {
                            /* APDU is not segmented */
                            ApduServerSendAbort(serverTsm, BACnet_AbortReason.EnumChoice.InvalidApduInThisState, invokeId.Value);
                        }
                        break;
                    case BACnet_ApduIncomingDataImpl.ServerTsmState.TsmStateAwaitResponse:
                        /*
                         * STATE      EVENT/SENDER            NEW STATE   ACTIONS
                         * SEG-RECV   PDU/same as current SO  Same        Send/SegAck
                         */
                        if (segmentedMessage)
                        {
                            /* a segmented message */
                            ConfirmedServiceIndicationSegmentAck(serverTsm, false, serverTsm.lastSequenceNumber);
                        }
                        break;
                    default:
                        ApduServerSendAbort(serverTsm, BACnet_AbortReason.EnumChoice.InvalidApduInThisState, invokeId.Value);
                        return;
                }
            }
        }

        /// <summary>
        /// Builds and sends a SegmentAck from the server for the transaction's request. When
        /// aSequenceNumber is given it is acknowledged. Otherwise the sequence number stored in the
        /// request is used. Either way the stored request must hold an invoke ID and a sequence
        /// number, or nothing is sent.
        /// </summary>
        void ConfirmedServiceIndicationSegmentAck(BACnet_ApduIncomingDataImpl aIncomingApdu, bool aNegativeAck, uint? aSequenceNumber = null)
        {
            BACnet_ConfirmedRequestPdu xConfirmedRequestPdu = aIncomingApdu.GetBACnetConfirmedRequestPdu();
            byte? invokeId = xConfirmedRequestPdu.GetBACnetInvokeId().GetByteValue();
            if (!invokeId.HasValue)
            {
                return;
            }
            byte bInvokeId = invokeId.Value;

            byte bSequenceNumber;
            {
                byte? sequenceNumber = xConfirmedRequestPdu.GetBACnetSequenceNumber().GetByteValue();
                if (!sequenceNumber.HasValue)
                {
                    return;
                }
                if (!aSequenceNumber.HasValue)
                {
                    bSequenceNumber = sequenceNumber.Value;
                }
                else
                {
                    // Only the low 8 bits of the given sequence number go on the wire.
                    bSequenceNumber = (byte)aSequenceNumber.Value;
                }
            }

            // The actual window size is cast to one byte, so values above 255 keep only their low
            // 8 bits.
            byte bSeqWindow = (byte)aIncomingApdu.actualWindowSize;
            INpduDataItf outgoingNpdu = aIncomingApdu.GetNpdudata().NewOutgoingNpdu(false);
            BACnet_Buffer outgoingBuffer = outgoingNpdu.GetBuffer();
            // The high nibble 4 is the BACnet SegmentAck PDU type. Bit 0x02 marks a negative ack,
            // and bit 0x01 marks that the ack comes from the server side of the transaction.
            byte bApduHeader = 0x40;
            if (aNegativeAck)
                bApduHeader |= 0x02;
            bApduHeader |= 0x01; // Server bit
            // The four bytes follow the SegmentAck layout: header, original invoke ID, sequence
            // number, actual window size.
            outgoingBuffer.PushByte(bApduHeader);
            outgoingBuffer.PushByte(bInvokeId);
            outgoingBuffer.PushByte(bSequenceNumber);
            outgoingBuffer.PushByte(bSeqWindow);
            outgoingNpdu.SetDataExpectingReply(true);
            ToNpduRequest(outgoingNpdu);
        }

        /// <summary>
        /// Client-side start of a confirmed request. The caller's APDU must be a
        /// BACnet_ApduOutgoingDataImpl, or the cast throws. The callback is stored on it for the
        /// later result.
        /// </summary>
        void ConfirmedServiceRequest(ApduOutgoingData aOutgoingApdu, IClientInitiateConfirmedService aCallback)
        {
            BACnet_ApduOutgoingDataImpl apduOutgoingData = (BACnet_ApduOutgoingDataImpl)aOutgoingApdu;
            apduOutgoingData.callback = aCallback;
            BACnet_ConfirmedRequestPdu xConfirmedRequestPdu = apduOutgoingData.GetBACnetConfirmedRequestPdu();
            BACnet_Buffer buffer = apduOutgoingData.GetBuffer();
            /* apdu header */
            buffer.IncInitialOffset(4);
            ObjectASN1 xServiceRequest = xConfirmedRequestPdu.GetBACnetServiceRequest().GetChoiceValue();
            FenreTecStatus xStatus = buffer.EncodePer(xServiceRequest);
            // On an encoding failure nothing is queued. The error is logged and the status goes
            // back to the requester through IndicateRequestStatus.
            if (xStatus != FenreTecStatus.Ok)
            {
                Logger.WriteAsErrorLog(string.Format(CultureInfo.InvariantCulture, "ASDU is invalid. Invoke Id: {0}, Status: {1}, ASDU: {2}", xConfirmedRequestPdu.InvokeId, xStatus, xServiceRequest));
                IndicateRequestStatus(apduOutgoingData, xStatus);
                return;
            }
            // The encoded request goes on the transmit queue as a ConfirmedRequestPdu. Sending,
            // and any later cut into segments, happens from there.
            ApduPutToTxQueue(new BACnet_ApduServiceImpl.ApduLowData(BACnet_Pdu.EnumChoice.ConfirmedRequestPdu, apduOutgoingData));
        }

        /// <summary>
        /// Sends up to aWindowSize segments of an outgoing confirmed request, starting at the
        /// transaction's initialSequenceNumber. Each segment's payload is taken from the encoded
        /// buffer. The return value is the status of the last NPDU send, or InvalidParameter if any
        /// header field needed below is missing.
        /// </summary>
        FenreTecStatus ConfirmedServiceRequestSegment(BACnet_ApduOutgoingDataImpl aOutgoingApdu, uint aWindowSize)
        {
            FenreTecStatus xStatus = FenreTecStatus.Ok;
            BACnet_ConfirmedRequestPdu xConfirmedRequestPdu = aOutgoingApdu.GetBACnetConfirmedRequestPdu();

            byte? pduType = xConfirmedRequestPdu.GetBACnetPduType().GetByteValue();
            if (!pduType.HasValue)
            {
                return FenreTecStatus.InvalidParameter;
            }
            byte bPduType = pduType.Value;
            bool? segmentedMessage = xConfirmedRequestPdu.GetBACnetSegmentedMessage().GetBooleanValue();
            bool bSegmentedMessage = segmentedMessage.HasValue && segmentedMessage.Value;
            bool? segmentedResponseAccepted = xConfirmedRequestPdu.GetBACnetSegmentedResponseAccepted().GetBooleanValue();
            bool bSegmentedResponseAccepted = segmentedResponseAccepted.HasValue && segmentedResponseAccepted.Value;
            uint? maxSegmentsAccepted = xConfirmedRequestPdu.GetBACnetMaxSegmentsAccepted().GetUInt32Value();
            if (!maxSegmentsAccepted.HasValue)
            {
                return FenreTecStatus.InvalidParameter;
            }
            uint uMaxSegmentsAccepted = maxSegmentsAccepted.Value;
            // ToMaxSegmentCode and ToMaxApduLengthCode turn the accepted limits into the code
            // values packed into the two nibbles of the second header byte.
            byte bMaxSegmentsAccepted = ToMaxSegmentCode(uMaxSegmentsAccepted);
            uint? maxApduLengthAccepted = xConfirmedRequestPdu.GetBACnetMaxApduLengthAccepted().GetUInt32Value();
            if (!maxApduLengthAccepted.HasValue)
            {
                return FenreTecStatus.InvalidParameter;
            }
            uint xMaxApduLengthAccepted = maxApduLengthAccepted.Value;
            byte bMaxApduLengthAccepted = ToMaxApduLengthCode(xMaxApduLengthAccepted);
            byte? invokeId = xConfirmedRequestPdu.GetBACnetInvokeId().GetByteValue();
            if (!invokeId.HasValue)
            {
                return FenreTecStatus.InvalidParameter;
            }
            byte bInvokeId = invokeId.Value;
            byte? proposedWindowSize = xConfirmedRequestPdu.GetBACnetProposedWindowSize().GetByteValue();
            if (!proposedWindowSize.HasValue)
            {
                return FenreTecStatus.InvalidParameter;
            }
            byte bProposedWindowSize = proposedWindowSize.Value;
            uint? serviceChoice = xConfirmedRequestPdu.GetBACnetServiceChoice().GetUInt32Value();
            if (!serviceChoice.HasValue)
            {
                return FenreTecStatus.InvalidParameter;
            }
            byte bServiceChoice = (byte)serviceChoice.Value;

            BACnet_Buffer aduBuffer = aOutgoingApdu.GetBuffer();
            // Each segment carries the maximum accepted APDU length minus the 6-byte segmented
            // request header. A 480-byte limit leaves 474 data bytes per segment.
            int uMaxRxDataLen = (int)xMaxApduLengthAccepted - 6;
            // Segment n starts at n times the payload size. With 474 data bytes and an initial
            // sequence number of 2, sending starts at offset 948.
            int uOffset = (int)aOutgoingApdu.initialSequenceNumber * uMaxRxDataLen;
            byte xSequenceNumber = (byte)(aOutgoingApdu.initialSequenceNumber % 0x100);
            // Example with a 1000-byte buffer, 474-byte payload, initial sequence number 0 and
            // window 4. Segment 0 takes bytes 0 to 473 and segment 1 bytes 474 to 947, both with
            // more-follows set. Segment 2 carries the remaining 52 bytes, clears more-follows and
            // ends the loop early.
            for (int uCount = 0; uCount < aWindowSize; uCount++)
            {
                /* copy the buffer to the npdu */
                int xRemLen = aduBuffer.GetLength() - uOffset;
                bool moreFollows = xRemLen > uMaxRxDataLen;
                if (moreFollows)
                {
                    xRemLen = uMaxRxDataLen;
                }
                // More-follows and the sequence number are also written into the stored request
                // PDU, so they match the segment just sent.
                xConfirmedRequestPdu.SetBACnetMoreFollows(moreFollows);
                xConfirmedRequestPdu.SetBACnetSequenceNumber(xSequenceNumber);

                INpduDataItf xNpduData = aOutgoingApdu.GetNpdudata().NewOutgoingNpdu(false);
                BACnet_Buffer outgoingBuffer = xNpduData.GetBuffer();

                /* segment header */
                byte bApduHeader = (byte)(bPduType << 4);
                if (bSegmentedMessage)
                    bApduHeader |= 0x08;
                if (moreFollows)
                    bApduHeader |= 0x04;
                if (bSegmentedResponseAccepted)
                    bApduHeader |= 0x02;
                outgoingBuffer.PushByte(bApduHeader);
                // The second header byte packs the max-segments code in the high nibble and the
                // max-APDU-length code in the low nibble.
                outgoingBuffer.PushByte((byte)(bMaxSegmentsAccepted << 4 | bMaxApduLengthAccepted));
                outgoingBuffer.PushByte(bInvokeId);
                outgoingBuffer.PushByte(xSequenceNumber);
                outgoingBuffer.PushByte(bProposedWindowSize);
                outgoingBuffer.PushByte(bServiceChoice);
                outgoingBuffer.PushByteArray(aduBuffer.GetByteArray(uOffset, xRemLen));
                xNpduData.SetDataExpectingReply(true);
                xStatus = ToNpduRequest(xNpduData);

                uOffset += xRemLen;
                // bufferOffset records the byte length of the last NPDU built, header included.
                aOutgoingApdu.bufferOffset = outgoingBuffer.GetLength();
                // The segment without more-follows is the last one. Its number is kept in
                // lastSequenceNumber so that an ack for it can be recognised as completing the
                // request.
                if (!moreFollows)
                {
                    aOutgoingApdu.lastSequenceNumber = xSequenceNumber;
                    aOutgoingApdu.sentAllSegments = true;

                    break;
                }
                xSequenceNumber = (byte)((xSequenceNumber + 1) % 0x100);
            }

            return xStatus;
        }

        /// <summary>
        /// Tells whether seqA lies within actualWinSize positions at or after seqB, using
        /// modulo-256 sequence arithmetic. With seqB 254, seqA 2 and window 16, (2-254) &amp; 0xFF
        /// is 4, which is less than 16, so the result is true.
        /// </summary>
        bool InWindow(uint seqA, uint seqB, uint actualWinSize)
        {
            if (((seqA - seqB) & 0xFF) < actualWinSize)
                return true;    // dans la fenetre
            else
                return false;   // pas dans la fenetre
        }

        /// <summary>
        /// Tells whether seqNumber repeats a segment of the window running from firstSeqNumber to
        /// lastSeqNumber. Unsigned subtraction wraps modulo 2^32, a multiple of 256, so each % 256
        /// gives the true modulo-256 distance. With first 1, last 3 and seqNumber 2, the window
        /// size is 2 and the distance is 1, so it is a duplicate.
        /// </summary>
        bool DuplicateInWindow(uint seqNumber, uint firstSeqNumber, uint lastSeqNumber, uint actualWinSize)
        {
            uint lastWinSize = (lastSeqNumber - firstSeqNumber) % 256;
            // A span wider than the window size is not treated as a window of received segments,
            // so nothing is reported as a duplicate.
            if (lastWinSize > actualWinSize)
                return false;   // not duplicate

            uint diffSeqNumber = (seqNumber - firstSeqNumber) % 256;

            if (diffSeqNumber <= lastWinSize)
                return true;

            // When the span is empty, a segment up to actualWinSize positions before
            // firstSeqNumber also counts as a duplicate, for example seqNumber 254 with first 0
            // and window 4.
            if (lastWinSize == 0 && (firstSeqNumber - seqNumber) % 256 <= actualWinSize)
                return true;

            return false;   // not duplicate
        }

        /// <summary>
        /// Client-side handling of a SegmentAck that the server sent for a segmented request. The
        /// ack is matched to the client transaction by peer address and original invoke ID.
        /// </summary>
        void ConfirmedServiceRequestSegmentAck(INpduDataItf aIncomingNpdu, BACnet_SegmentAckPdu aSegmentAckPdu)
        {
            byte? originalInvokeId = aSegmentAckPdu.GetBACnetOriginalInvokeId().GetByteValue();
            if (!originalInvokeId.HasValue)
            {
                return;
            }

            BACnet_ApduOutgoingDataImpl apduOutgoingData = GetClientTsm(aIncomingNpdu.GetPeerAddress(), originalInvokeId.Value);
            // An ack for an unknown transaction gets an Abort with InvalidApduInThisState. The
            // temporary outgoing object only serves to address that Abort.
            if (apduOutgoingData == null)
            {
                apduOutgoingData = new BACnet_ApduOutgoingDataImpl(this, aIncomingNpdu);
                ApduClientSendAbort(apduOutgoingData, BACnet_AbortReason.EnumChoice.InvalidApduInThisState, originalInvokeId.Value);
                return;
            }

            switch (apduOutgoingData.state)
            {
                case BACnet_ApduOutgoingDataImpl.ClientTsmState.TsmStateSegmentedRequest:
                    // The segment timer is stopped at once. Every branch below re-arms it with the
                    // period that fits the new state, unless that timeout field is missing.
                    FenreTecTimer.RemoveTimeout(apduOutgoingData.apduTimer);
                    BACnet_ConfirmedRequestPdu xConfirmedRequest = apduOutgoingData.GetBACnetConfirmedRequestPdu();
                    uint lastSequenceConfirmed = aSegmentAckPdu.GetBACnetSequenceNumber().GetUInt32Value().GetValueOrDefault(0);
                    // A missing actual window size reads as 0. ConfirmedServiceRequestSegment then
                    // sends no segments for the next window.
                    uint xWinSize = aSegmentAckPdu.GetBACnetActualWindowSize().GetUInt32Value().GetValueOrDefault();
                    // Only acks for a sequence number inside the window last sent move the
                    // transfer forward. Others only re-arm the segment timer.
                    if (InWindow(lastSequenceConfirmed, apduOutgoingData.initialSequenceNumber, apduOutgoingData.actualWindowSize))
                    {
                        // Once every segment has gone out and the ack names the final one, the
                        // client stops sending. It starts the response timer with
                        // OutgoingRequestTimeout as its callback and waits for the confirmation.
                        if (apduOutgoingData.sentAllSegments && apduOutgoingData.lastSequenceNumber == lastSequenceConfirmed)
                        {
                            uint? apduTimeout = xConfirmedRequest.GetBACnetApduTimeout().GetUInt32Value();
                            if (apduTimeout.HasValue)
                            {
                                apduOutgoingData.apduTimer.Callback = OutgoingRequestTimeout;
                                FenreTecTimer.AddTimeout(apduOutgoingData.apduTimer, (long)apduTimeout.Value);
                            }
                            apduOutgoingData.state = BACnet_ApduOutgoingDataImpl.ClientTsmState.TsmStateAwaitConfirmation;
                        }
                        else
                        {
                            // The next window starts right after the acknowledged segment,
                            // wrapping at 256, and uses the window size the server reported. Ack 3
                            // with window 4 means segments 4 to 7 are sent next.
                            apduOutgoingData.initialSequenceNumber = (lastSequenceConfirmed + 1) % 256;
                            apduOutgoingData.actualWindowSize = xWinSize;
                            apduOutgoingData.segmentRetryCount = 0;
                            ConfirmedServiceRequestSegment(apduOutgoingData, apduOutgoingData.actualWindowSize);
                            uint? xApduSegmentTimeout = xConfirmedRequest.GetBACnetApduSegmentTimeout().GetUInt32Value();
                            if (xApduSegmentTimeout.HasValue)
                            {
                                FenreTecTimer.AddTimeout(apduOutgoingData.apduTimer, (long)xApduSegmentTimeout.Value);
                            }
                            apduOutgoingData.state = BACnet_ApduOutgoingDataImpl.ClientTsmState.TsmStateSegmentedRequest;
                        }
                    }
                    else
                    {
                        uint? xApduSegmentTimeout = xConfirmedRequest.GetBACnetApduSegmentTimeout().GetUInt32Value();
                        if (xApduSegmentTimeout.HasValue)
                        {
                            FenreTecTimer.AddTimeout(apduOutgoingData.apduTimer, (long)xApduSegmentTimeout.Value);
                        }
                        apduOutgoingData.state = BACnet_ApduOutgoingDataImpl.ClientTsmState.TsmStateSegmentedRequest;
                    }
                    break;
                // A SegmentAck received while waiting for the confirmation is ignored.
                case BACnet_ApduOutgoingDataImpl.ClientTsmState.TsmStateAwaitConfirmation:
                    break;
                case BACnet_ApduOutgoingDataImpl.ClientTsmState.TsmStateSegmentedConf:
                    /*
                     * State      Event/Sender             New State          Actions
                     * SEG-CONF   ACK/same as current SO   Same               Send/Abort{InvalidAPDUinState}
                     * SEG-CONF   ACK/same as current SO   Same               IndAbort{InvalidAPDUinState}
                     */
                    ApduClientSendAbort(apduOutgoingData, BACnet_AbortReason.EnumChoice.InvalidApduInThisState, originalInvokeId.Value);
                    // In SegmentedConf the client both aborts toward the peer and reports the
                    // abort to its own application, as the transition table above lists.
                    AbortIndicatetClientToApplication(apduOutgoingData, BACnet_AbortReason.EnumChoice.InvalidApduInThisState, originalInvokeId);
                    break;
                default:
                    ApduClientSendAbort(apduOutgoingData, BACnet_AbortReason.EnumChoice.InvalidApduInThisState, originalInvokeId.Value);
                    break;
            }
        }

        /// <summary>
        /// Encodes a complete, unsegmented ComplexAck reply into the server transaction's buffer
        /// and queues it for sending. The buffer offset is moved forward by three bytes, for
        /// header, invoke ID and service-ack choice, before the service data is encoded.
        /// </summary>
        void ConfirmedServiceResponseComplexAck(ApduIncomingData aIncomingApdu)
        {
            BACnet_ApduIncomingDataImpl apduIncomingData = (BACnet_ApduIncomingDataImpl)aIncomingApdu;
            BACnet_Pdu xResponse = apduIncomingData.GetApduResponse();
            BACnet_ComplexAckPdu xComplexAckPdu = xResponse.GetBACnetComplexAckPdu();

            /* apdu header */
            BACnet_Buffer outgoingBuffer = apduIncomingData.GetBuffer();
            outgoingBuffer.IncInitialOffset(3);

            BACnet_ConfirmedServiceAck xServiceResponse = xComplexAckPdu.GetBACnetServiceAck();
            ObjectASN1 xServiceAck = xServiceResponse.GetChoiceValue();
            FenreTecStatus xStatus = outgoingBuffer.EncodePer(xServiceAck);
            // Unlike the client request path, an encoding failure here is logged and then thrown
            // as EncodeFailure, so the caller has to handle it.
            if (xStatus != FenreTecStatus.Ok)
            {
                BACnet_ConfirmedRequestPdu xConfirmedRequestPdu = apduIncomingData.GetBACnetConfirmedRequestPdu();
                Logger.WriteAsErrorLog(string.Format(CultureInfo.InvariantCulture, "ASDU is invalid. Invoke Id: {0}, Status: {1}, ASDU: {2}", xConfirmedRequestPdu.InvokeId, xStatus, xServiceAck));
                throw new EncodeFailure();
            }

            ApduPutToTxQueue(new BACnet_ApduServiceImpl.ApduLowData(BACnet_Pdu.EnumChoice.ComplexAckPdu, apduIncomingData));
        }

        /// <summary>
        /// Sends up to aWindowSize segments of the server's ComplexAck reply, starting at the
        /// transaction's initialSequenceNumber. The reply is sent by the server, so the segment
        /// size comes from the client's accepted maximum APDU length.
        /// </summary>
        void ConfirmedServiceResponseComplexAckSegment(BACnet_ApduIncomingDataImpl aIncomingApdu, uint aWindowSize)
        {
            /* segmented ComplexAck */
            BACnet_ConfirmedRequestPdu xConfirmedRequestPdu = aIncomingApdu.GetBACnetConfirmedRequestPdu();
            // The segment size limit is the smaller of the client's accepted maximum and
            // SrvMaxApduLength. If the client gave no value, SrvMaxApduLength is used.
            uint localMaxApduLength = xConfirmedRequestPdu.GetBACnetMaxApduLengthAccepted().GetUInt32Value().GetValueOrDefault(SrvMaxApduLength);
            if (localMaxApduLength > SrvMaxApduLength)
                localMaxApduLength = SrvMaxApduLength;
            BACnet_ComplexAckPdu xSegComplexAck = aIncomingApdu.GetApduResponse().GetBACnetComplexAckPdu();

            byte? pduType = xSegComplexAck.GetBACnetPduType().GetByteValue();
            if (!pduType.HasValue)
            {
                return;
            }
            byte bSegPduType = pduType.Value;

            // The value read from the ack's segmented-message field decides bit 0x08 in every
            // segment header built below.
            bool? xMoreFollows = xSegComplexAck.GetBACnetSegmentedMessage().GetBooleanValue();
            bool bSegMoreFollows = xMoreFollows.HasValue && xMoreFollows.Value;
            byte? invokeId = xSegComplexAck.GetBACnetInvokeId().GetByteValue();
            if (!invokeId.HasValue)
            {
                return;
            }
            byte bInvokeId = invokeId.Value;
            byte? proposedWindowSize = xSegComplexAck.GetBACnetProposedWindowSize().GetByteValue();
            if (!proposedWindowSize.HasValue)
            {
                return;
            }
            byte bWinSize = proposedWindowSize.Value;
            uint? serviceAckChoice = xSegComplexAck.GetBACnetServiceAckChoice().GetUInt32Value();
            if (!serviceAckChoice.HasValue)
            {
                return;
            }
            byte bServiceChoice = (byte)serviceAckChoice.Value;

            BACnet_Buffer aduBuffer = aIncomingApdu.GetBuffer();
            byte bSequenceNumber = (byte)(aIncomingApdu.initialSequenceNumber % 0x100);
            // A segmented ComplexAck header has 5 bytes: header, invoke ID, sequence number,
            // window size and service-ack choice. A 480-byte limit therefore leaves 475 data bytes
            // per segment.
            int uMaxRxDataLen = (int)localMaxApduLength - 5;
            int uOffset = (int)(aIncomingApdu.initialSequenceNumber * uMaxRxDataLen);

            // The timer is restarted before any segment is sent, with
            // STimeoutIncomingRequestSegResp as its callback, so that it covers the wait for the
            // client's SegmentAck.
            FenreTecTimer.RemoveTimeout(aIncomingApdu.apduTimer);
            uint xSegmentTimeout = xConfirmedRequestPdu.GetBACnetApduSegmentTimeout().GetUInt32Value().GetValueOrDefault(SrvApduSegmentTimeout);
            aIncomingApdu.apduTimer.Callback = STimeoutIncomingRequestSegResp;
            FenreTecTimer.AddTimeout(aIncomingApdu.apduTimer, (long)xSegmentTimeout);
            for (int uCount = 0; uCount < aWindowSize; uCount++)
            {
                /* copy the buffer to the npdu */
                int xRxLen = aduBuffer.GetLength() - uOffset;
                bool moreFollows = xRxLen > uMaxRxDataLen;
                if (moreFollows)
                {
                    xRxLen = uMaxRxDataLen;
                }

                INpduDataItf xNpduData = aIncomingApdu.GetNpdudata().NewOutgoingNpdu(false);
                BACnet_Buffer outgoingBuffer = xNpduData.GetBuffer();

                /* segment header */
                byte bApduHeader = (byte)(bSegPduType << 4);
                if (bSegMoreFollows)
                    bApduHeader |= 0x08;
                if (moreFollows)
                    bApduHeader |= 0x04;
                // The five header bytes are pushed as one array, in the order the 5-byte size
                // above accounts for.
                outgoingBuffer.PushByteArray(new byte[] { bApduHeader, bInvokeId, bSequenceNumber, bWinSize, bServiceChoice });
                outgoingBuffer.PushByteArray(aduBuffer.GetByteArray(uOffset, xRxLen));
                xNpduData.SetDataExpectingReply(true);
                // The status of each NPDU send is not checked, and the loop goes on with the next
                // segment.
                ToNpduRequest(xNpduData);

                uOffset += xRxLen;
                // As in the request sender, the segment without more-follows marks the end. Its
                // number and the sent-all flag let the server recognise the client's final ack.
                if (!moreFollows)
                {
                    aIncomingApdu.lastSequenceNumber = bSequenceNumber;
                    aIncomingApdu.sentAllSegments = true;
                    break;
                }
                bSequenceNumber = (byte)((bSequenceNumber + 1) % 0x100);
            }
        }

        /// <summary>
        /// Builds and sends the client's SegmentAck for a segmented ComplexAck that is being
        /// received. Nothing is sent if the confirmation holds no ComplexAck PDU or lacks an invoke
        /// ID or sequence number. A given aSequenceNumber overrides the stored one.
        /// </summary>
        void ConfirmedServiceResponseComplexAckSegmentAck(BACnet_ApduOutgoingDataImpl aOutgoingApdu, bool aNegativeAck, uint? aSequenceNumber)
        {
            BACnet_ComplexAckPdu xComplexAckPdu = aOutgoingApdu.GetApduConfirm().GetBACnetComplexAckPdu();
            if (xComplexAckPdu == null)
                return;
            byte? invokeId = xComplexAckPdu.GetBACnetInvokeId().GetByteValue();
            if (!invokeId.HasValue)
            {
                return;
            }
            byte bInvokeId = invokeId.Value;

            byte bSequenceNumber;
            {
                byte? sequenceNumber = xComplexAckPdu.GetBACnetSequenceNumber().GetByteValue();
                if (!sequenceNumber.HasValue)
                {
                    return;
                }
                if (!aSequenceNumber.HasValue)
                {
                    bSequenceNumber = sequenceNumber.Value;
                }
                else
                {
                    bSequenceNumber = (byte)aSequenceNumber.Value;
                }
            }

            uint actualSeqWindow = aOutgoingApdu.actualWindowSize;
            // The window size is masked to its low byte to fit the one-byte field.
            byte bActSeqWindow = (byte)(actualSeqWindow & 0x000000ff);
            INpduDataItf outgoingNpdu = aOutgoingApdu.GetNpdudata().NewOutgoingNpdu(false);
            BACnet_Buffer outgoingBuffer = outgoingNpdu.GetBuffer();
            // Same SegmentAck layout as the server's version, but without the 0x01 server bit,
            // because this ack comes from the client.
            byte bApduHeader = 0x40;
            if (aNegativeAck)
                bApduHeader |= 0x02;
            outgoingBuffer.PushByte(bApduHeader);
            outgoingBuffer.PushByte(bInvokeId);
            outgoingBuffer.PushByte(bSequenceNumber);
            outgoingBuffer.PushByte(bActSeqWindow);
            // The data-expecting-reply flag is set to false here, whereas the server's SegmentAck
            // sets it to true.
            outgoingNpdu.SetDataExpectingReply(false);
            ToNpduRequest(outgoingNpdu);
        }

        /// <summary>
        /// Encodes the error PDU held in the transaction's response into its buffer and queues it
        /// as an ErrorPdu. Unlike the ComplexAck path, the buffer offset is not moved forward
        /// before encoding.
        /// </summary>
        void ConfirmedServiceResponseNak(ApduIncomingData aIncomingApdu)
        {
            BACnet_ApduIncomingDataImpl apduIncomingData = (BACnet_ApduIncomingDataImpl)aIncomingApdu;

            BACnet_ConfirmedRequestPdu xConfirmedRequestPdu = apduIncomingData.GetBACnetConfirmedRequestPdu();

            BACnet_Pdu apduResponse = apduIncomingData.GetApduResponse();
            BACnet_ErrorPdu errorPdu = apduResponse.GetBACnetErrorPdu();
            uint? choiceTag = apduResponse.GetChoiceTag();
            // The choice tag of the response is copied into the error PDU's type field, if one is
            // present.
            if (choiceTag.HasValue)
            {
                errorPdu.SetBACnetPduType(choiceTag.Value);
            }
            BACnetErrors xServiceResponse = errorPdu.GetBACnetError();
            ObjectASN1 xServiceResult = xServiceResponse.GetChoiceValue();

            BACnet_Buffer outgoingBuffer = apduIncomingData.GetBuffer();
            FenreTecStatus xStatus = outgoingBuffer.EncodePer(xServiceResult);
            // An encoding failure is logged with the request's invoke ID and thrown as
            // EncodeFailure. Nothing is queued in that case.
            if (xStatus != FenreTecStatus.Ok)
            {
                Logger.WriteAsErrorLog(string.Format(CultureInfo.InvariantCulture, "ASDU is invalid. Invoke Id: {0}, Status: {1}, ASDU: {2}", xConfirmedRequestPdu.InvokeId, xStatus, xServiceResult));
                throw new EncodeFailure();
            }

            ApduPutToTxQueue(new BACnet_ApduServiceImpl.ApduLowData(BACnet_Pdu.EnumChoice.ErrorPdu, apduIncomingData));
        }
    }
}
