/*
 * Processes replies to confirmed-service transactions: complex acks (plain or segmented) and
 * simple acks for requests this side sent, error replies to those requests, and segment acks for
 * segmented responses this side is sending. Each handler reads the invoke id from the PDU and
 * finds the transaction by peer address and that id. It then branches on the transaction's state.
 * A result reaches the application when the handler sets a PDU on the transaction's confirm object
 * and queues an ApduAppReceiveData through ApduPutToAppReceiveQueue. Protocol violations get an
 * abort from ApduClientSendAbort or ApduServerSendAbort; on the client side
 * AbortIndicatetClientToApplication also reports them. Every path ends at the SilentExit label,
 * which only returns.
 */
using BACnetAppFwk;
using BACnetDataModel;
using BACnetDataModel.Stack.Apdu;
using BACnetDataModel.Stack.Npdu;
using BACnetLogger;
using System;
using System.Globalization;
using System.Timers;
using System.Xml.Serialization;

namespace BACnetApdu
{
    public sealed partial class BACnet_ApduServiceImpl : IApplicationLayerService, INpduClientItf, IXerReaderItf
    {
        /// <summary>
        /// Handles a complex ack for a request this side sent. An unsegmented ack completes the
        /// transaction at once. A segmented ack must start at sequence 0 and moves the transaction
        /// to TsmStateSegmentedConf. Later segments are appended there until one arrives with
        /// more-follows false, which delivers the whole reply.
        /// </summary>
        private void ConfirmedServiceConfirmComplexAck(INpduDataItf aIncomingNpdu, BACnet_ComplexAckPdu complexAckPdu)
        {
            // A null invoke id leaves nothing to match against, so the ack is dropped without any
            // reply.
            byte? idTmp = ((BACnet_Unsigned)complexAckPdu.GetBACnetInvokeId()).GetByteValue();

            if (idTmp == null)
            {
                goto SilentExit;
            }

            // A missing segmented-message flag is treated as false, so the ack is handled as
            // unsegmented.
            bool isSegmentedMessage = complexAckPdu.GetBACnetSegmentedMessage().GetBooleanValue() ?? false;

            byte id = (byte)idTmp;

            // The lookup key is both the peer address and the invoke id, so the same id from
            // another peer does not match this transaction.
            BACnet_ApduOutgoingDataImpl cliTsm = GetClientTsm(aIncomingNpdu.GetPeerAddress(), id);

            if (cliTsm == null)
            {
                // With no matching transaction, only a segmented ack gets an abort; an unsegmented
                // stray is ignored.
                if (isSegmentedMessage)
                {
                    // A transaction object is built from the incoming NPDU only so that
                    // ApduClientSendAbort has addressing to reply to.
                    cliTsm = new BACnet_ApduOutgoingDataImpl(this, aIncomingNpdu);
                    ApduClientSendAbort(cliTsm, BACnet_AbortReason.EnumChoice.InvalidApduInThisState, id);
                }

                goto SilentExit;
            }

            BACnet_Pdu apduConfirm = cliTsm.GetApduConfirm();

            // The addresses are swapped relative to the request: the ack's sender becomes the
            // source and the local address becomes the destination.
            apduConfirm.SourceAddress = new Address(aIncomingNpdu.GetPeerAddress());
            apduConfirm.DestinationAddress = new Address(aIncomingNpdu.GetLocalAddress());

            BACnet_ConfirmedRequestPdu requestPdu = cliTsm.GetBACnetConfirmedRequestPdu();

            // A missing sequence number counts as 0, so a segmented ack without one is treated as
            // a first segment.
            uint seqNumber = ((BACnet_Unsigned)complexAckPdu.GetBACnetSequenceNumber()).GetUInt32Value() ?? 0;
            // The length limit comes from the original request, not from the ack.
            uint maximumAcceptedApdu = ((BACnet_Unsigned)requestPdu.GetBACnetMaxApduLengthAccepted()).GetUInt32Value() ?? 0;

            switch (cliTsm.state)
            {
                case BACnet_ApduOutgoingDataImpl.ClientTsmState.TsmStateSegmentedRequest:
                    // Getting a complex ack before every request segment has gone out is out of
                    // order, so the peer gets an abort and the application gets an abort
                    // indication.
                    if (cliTsm.sentAllSegments == false)
                    {
                        ApduClientSendAbort(cliTsm, BACnet_AbortReason.EnumChoice.InvalidApduInThisState, id);
                        AbortIndicatetClientToApplication(cliTsm, BACnet_AbortReason.EnumChoice.InvalidApduInThisState, idTmp);
                        goto SilentExit;
                    }

                    // If the ack's service does not match the request's service, the application
                    // gets a FENSAREX_ERROR with an invalid-packet result. The transaction is not freed
                    // here.
                    if (!(requestPdu.ServiceChoice.GetEnumValue().Equals(complexAckPdu.ServiceAckChoice.GetEnumValue())) && cliTsm.sentAllSegments)
                    {
                        BACnetLogger.Logger.WriteAsErrorLog(
                            string.Format(CultureInfo.InvariantCulture, "Invalid Response received for Invoke ID: {0}", new object[] { idTmp }));

                        ApduClientSendAbort(cliTsm, BACnet_AbortReason.EnumChoice.InvalidApduInThisState, id);

                        apduConfirm.SetInvalidPacketPdu(id, FenreTecStatus.InvalidResponse);

                        ApduPutToAppReceiveQueue(new ApduAppReceiveData(BACnet_Pdu.EnumChoice.InvalidPacketPdu, cliTsm));

                        goto SilentExit;
                    }

                    if (isSegmentedMessage)
                    {
                        // A segmented reply is accepted only if the request advertised
                        // segmented-response acceptance and this is segment 0. Anything else
                        // aborts.
                        if ((requestPdu.GetBACnetSegmentedResponseAccepted().GetBooleanValue() ?? false) && seqNumber == 0)
                        {
                            // Resetting the buffer before pushing segment 0 means later segments
                            // append to this reply only, with no leftovers from earlier use.
                            cliTsm.GetBuffer().Reset();
                            BACnet_Buffer buffer = aIncomingNpdu.GetBuffer();
                            cliTsm.GetBuffer().PushByteArray(buffer.GetByteArray());

                            // If the peer proposes no window size, actualWindowSize keeps its
                            // previous value.
                            uint? windowSize = ((BACnet_Unsigned)complexAckPdu.GetBACnetProposedWindowSize()).GetUInt32Value();

                            if (windowSize != null)
                            {
                                cliTsm.actualWindowSize = (uint)((uint?)windowSize ?? 0);
                            }

                            // The window is capped at this side's own proposal. For example, a
                            // peer proposal of 8 against a CliProposedWindowSize of 4 gives a
                            // window of 4.
                            if (cliTsm.actualWindowSize > CliProposedWindowSize)
                            {
                                cliTsm.actualWindowSize = CliProposedWindowSize;
                            }

                            // Segment 0 is acknowledged before the sequence counters are reset for
                            // the segmented-conf state.
                            SendComplexAckSegmentAck(complexAckPdu, cliTsm, apduConfirm, requestPdu);


                            // lastSequenceNumber is the last in-order segment received and
                            // initialSequenceNumber is the start of the current window; both begin
                            // at segment 0.
                            cliTsm.lastSequenceNumber = 0;
                            cliTsm.initialSequenceNumber = 0;
                            cliTsm.duplicateCount = 0;
                            cliTsm.state = BACnet_ApduOutgoingDataImpl.ClientTsmState.TsmStateSegmentedConf;
                        }
                        else
                        {
                            ApduClientSendAbort(cliTsm, BACnet_AbortReason.EnumChoice.InvalidApduInThisState, id);
                            AbortIndicatetClientToApplication(cliTsm, BACnet_AbortReason.EnumChoice.InvalidApduInThisState, idTmp);
                            goto SilentExit;
                        }
                    }
                    else
                    {

                        // The timer is stopped before the transaction is freed so that it cannot
                        // fire for a finished transaction.
                        FenreTecTimer.RemoveTimeout(cliTsm.apduTimer);

                        /* for DCC and MCC */
                        cliTsm.GetBuffer().Reset();
                        BACnet_Buffer buffer = aIncomingNpdu.GetBuffer();
                        cliTsm.GetBuffer().PushByteArray(buffer.GetByteArray());

                        // The ack is set on the confirm object before queueing, so the queued
                        // entry carries it.
                        apduConfirm.SetBACnetComplexAckPdu(complexAckPdu);

                        ApduPutToAppReceiveQueue(new ApduAppReceiveData(BACnet_Pdu.EnumChoice.ComplexAckPdu, cliTsm));

                        // The transaction is freed only after the reply has been queued.
                        FreeClientTsm(cliTsm);
                    }

                    goto SilentExit;

                case BACnet_ApduOutgoingDataImpl.ClientTsmState.TsmStateAwaitConfirmation:

                    // This is the same service-mismatch handling as in the segmented-request
                    // branch.
                    if (!(requestPdu.ServiceChoice.GetEnumValue().Equals(complexAckPdu.ServiceAckChoice.GetEnumValue())) && cliTsm.sentAllSegments)
                    {
                        BACnetLogger.Logger.WriteAsErrorLog(
                            string.Format(CultureInfo.InvariantCulture, "Invalid Response received for Invoke ID: {0}", new object[] { idTmp }));

                        ApduClientSendAbort(cliTsm, BACnet_AbortReason.EnumChoice.InvalidApduInThisState, id);

                        apduConfirm.SetInvalidPacketPdu(id, FenreTecStatus.InvalidResponse);

                        ApduPutToAppReceiveQueue(new ApduAppReceiveData(BACnet_Pdu.EnumChoice.InvalidPacketPdu, cliTsm));

                        goto SilentExit;
                    }

                    // In this state the whole incoming buffer must fit the maximum APDU length the
                    // request accepted. A longer reply aborts with BufferOverflow.
                    if (aIncomingNpdu.GetBuffer().GetLength() > maximumAcceptedApdu)
                    {
                        ApduClientSendAbort(cliTsm, BACnet_AbortReason.EnumChoice.BufferOverflow, id);
                        AbortIndicatetClientToApplication(cliTsm, BACnet_AbortReason.EnumChoice.BufferOverflow, idTmp);

                        goto SilentExit;
                    }

                    if (isSegmentedMessage)
                    {
                        // The first-segment handling matches the segmented-request branch: buffer
                        // reset, the window taken from the proposal and capped, segment 0
                        // acknowledged, and the counters reset.
                        if ((requestPdu.GetBACnetSegmentedResponseAccepted().GetBooleanValue() ?? false) && seqNumber == 0)
                        {
                            cliTsm.GetBuffer().Reset();
                            BACnet_Buffer buffer = aIncomingNpdu.GetBuffer();
                            cliTsm.GetBuffer().PushByteArray(buffer.GetByteArray());

                            byte? windowSize = ((BACnet_Unsigned)complexAckPdu.GetBACnetProposedWindowSize()).GetByteValue();

                            if (windowSize != null)
                            {
                                cliTsm.actualWindowSize = (byte?)windowSize ?? 0;
                            }

                            if (cliTsm.actualWindowSize > CliProposedWindowSize)
                            {
                                cliTsm.actualWindowSize = CliProposedWindowSize;
                            }

                            SendComplexAckSegmentAck(complexAckPdu, cliTsm, apduConfirm, requestPdu);

                            cliTsm.lastSequenceNumber = 0;
                            cliTsm.initialSequenceNumber = 0;
                            cliTsm.duplicateCount = 0;
                            cliTsm.state = BACnet_ApduOutgoingDataImpl.ClientTsmState.TsmStateSegmentedConf;
                        }
                        else
                        {
                            ApduClientSendAbort(cliTsm, BACnet_AbortReason.EnumChoice.InvalidApduInThisState, id);
                            AbortIndicatetClientToApplication(cliTsm, BACnet_AbortReason.EnumChoice.InvalidApduInThisState, idTmp);
                            goto SilentExit;
                        }
                    }
                    else
                    {
                        // An unsegmented ack completes the request the same way as in the
                        // segmented-request branch.
                        FenreTecTimer.RemoveTimeout(cliTsm.apduTimer);

                        /* for DCC and MCC */
                        cliTsm.GetBuffer().Reset();
                        BACnet_Buffer buffer = aIncomingNpdu.GetBuffer();
                        cliTsm.GetBuffer().PushByteArray(buffer.GetByteArray());

                        apduConfirm.SetBACnetComplexAckPdu(complexAckPdu);

                        ApduPutToAppReceiveQueue(new ApduAppReceiveData(BACnet_Pdu.EnumChoice.ComplexAckPdu, cliTsm));

                        FreeClientTsm(cliTsm);
                    }

                    goto SilentExit;

                case BACnet_ApduOutgoingDataImpl.ClientTsmState.TsmStateSegmentedConf:
                    // A missing more-follows flag is treated as false, so the segment counts as
                    // the last one.
                    bool moreFollows = complexAckPdu.GetBACnetMoreFollows().GetBooleanValue() ?? false;
                    // Without a segment timeout the timer cannot be re-armed, so the segment is
                    // dropped with no state change.
                    uint? segTimeout = requestPdu.GetBACnetApduSegmentTimeout().GetUInt32Value();

                    if (segTimeout == null)
                    {
                        goto SilentExit;
                    }

                    // Only segmented acks are valid here. An unsegmented one falls through to the
                    // abort below the if.
                    if (isSegmentedMessage)
                    {
                        // The expected segment is last plus one, wrapped modulo 256. For example,
                        // after segment 255 the next expected segment is 0.
                        if (seqNumber == (cliTsm.lastSequenceNumber + 1) % 256)
                        {
                            // Example: with a maximum of 480, a 476-byte segment gives 476 + 5 =
                            // 481 > 480, so the transfer aborts with BufferOverflow.
                            if (aIncomingNpdu.GetBuffer().GetLength() + 5 > maximumAcceptedApdu) /* apdu-header is an estimation of the actual apdu-header */
                            {
                                ApduClientSendAbort(cliTsm, BACnet_AbortReason.EnumChoice.BufferOverflow, id);
                                AbortIndicatetClientToApplication(cliTsm, BACnet_AbortReason.EnumChoice.BufferOverflow, idTmp);
                                goto SilentExit;
                            }

                            if (moreFollows)
                            {
                                // A segment ends the window when it equals initialSequenceNumber
                                // plus actualWindowSize, modulo 256. For example, with initial 0
                                // and window 4, segments 1 to 3 are only appended and segment 4
                                // triggers a segment ack.
                                if (!(seqNumber == (cliTsm.initialSequenceNumber + cliTsm.actualWindowSize) % 256))
                                {
                                    BACnet_Buffer buffer = aIncomingNpdu.GetBuffer();
                                    cliTsm.GetBuffer().PushByteArray(buffer.GetByteArray());

                                    // lastSequenceNumber advances by exactly one to match the
                                    // in-order check above.
                                    cliTsm.lastSequenceNumber = (cliTsm.lastSequenceNumber + 1) % 256;

                                    FenreTecTimer.RemoveTimeout(cliTsm.apduTimer);
                                    // The timer is re-armed for each in-window segment, so the
                                    // transaction times out only when segments stop arriving.
                                    FenreTecTimer.AddTimeout(cliTsm.apduTimer, ((uint)segTimeout * 4));
                                }
                                else
                                {
                                    BACnet_Buffer buffer = aIncomingNpdu.GetBuffer();
                                    cliTsm.GetBuffer().PushByteArray(buffer.GetByteArray());

                                    cliTsm.lastSequenceNumber = (cliTsm.lastSequenceNumber + 1) % 256;
                                    // The next window starts at the segment just acknowledged, so
                                    // the in-window test above is measured from here.
                                    cliTsm.initialSequenceNumber = cliTsm.lastSequenceNumber;
                                    cliTsm.duplicateCount = 0;

                                    SendComplexAckSegmentAck(complexAckPdu, cliTsm, apduConfirm, requestPdu);
                                }
                            }
                            else
                            {
                                // On the final segment the reply is completed: the segment is
                                // appended, the last segment ack is sent, the reply is queued and
                                // the transaction is freed.
                                BACnet_Buffer buffer = aIncomingNpdu.GetBuffer();
                                cliTsm.GetBuffer().PushByteArray(buffer.GetByteArray());

                                apduConfirm.SetBACnetComplexAckPdu(complexAckPdu);

                                SendComplexAckSegmentAck(complexAckPdu, cliTsm, apduConfirm, requestPdu);

                                ApduPutToAppReceiveQueue(new ApduAppReceiveData(BACnet_Pdu.EnumChoice.ComplexAckPdu, cliTsm));

                                FreeClientTsm(cliTsm);
                            }
                        }
                        else
                        {

                            /* Send Ack even in session window but completely blocked due to messages being lost. */
                            if (!DuplicateInWindow(seqNumber, (cliTsm.initialSequenceNumber + 1) % 256, cliTsm.lastSequenceNumber, cliTsm.actualWindowSize))
                            {
                                // A segment that is neither the next one expected nor a duplicate
                                // inside the current window is answered with a segment ack for the
                                // last in-order segment. A new window then starts from that
                                // segment.
                                ConfirmedServiceResponseComplexAckSegmentAck(cliTsm, true, cliTsm.lastSequenceNumber);

                                cliTsm.initialSequenceNumber = cliTsm.lastSequenceNumber;
                                cliTsm.duplicateCount = 0;
                            }
                            else
                            {
                                // A duplicate inside the window is counted and does not change the
                                // buffer or lastSequenceNumber.
                                UInt32 localWindowSize = cliTsm.actualWindowSize;

                                // Duplicates are tolerated up to the window size. For example,
                                // with window 4, duplicates one to four only raise the count and
                                // the fifth re-sends the ack for lastSequenceNumber and clears the
                                // count.
                                if (cliTsm.duplicateCount < localWindowSize)
                                {
                                    cliTsm.duplicateCount++;
                                }
                                else
                                {
                                    SendComplexAckSegmentAck(complexAckPdu, cliTsm, apduConfirm, requestPdu, true, cliTsm.lastSequenceNumber);

                                    cliTsm.initialSequenceNumber = cliTsm.lastSequenceNumber;
                                    cliTsm.duplicateCount = 0;
                                }
                            }

                            /* restart timer */

                            FenreTecTimer.RemoveTimeout(cliTsm.apduTimer);
                            // The timer restarts on every out-of-order segment, so a stream of
                            // duplicates keeps the transaction alive.
                            FenreTecTimer.AddTimeout(cliTsm.apduTimer, ((uint)segTimeout * 4));

                            // The transaction stays in segmented-conf and waits for the expected
                            // segment.
                            cliTsm.state = BACnet_ApduOutgoingDataImpl.ClientTsmState.TsmStateSegmentedConf;

                            goto SilentExit;
                        }

                        goto SilentExit;
                    }

                    // This is reached only when an unsegmented ack arrives in segmented-conf,
                    // which is invalid in this state.
                    ApduClientSendAbort(cliTsm, BACnet_AbortReason.EnumChoice.InvalidApduInThisState, id);
                    AbortIndicatetClientToApplication(cliTsm, BACnet_AbortReason.EnumChoice.InvalidApduInThisState, idTmp);
                    goto SilentExit;

                // Any other client state, such as idle, treats a complex ack as invalid and
                // aborts.
                default:

                    ApduClientSendAbort(cliTsm, BACnet_AbortReason.EnumChoice.InvalidApduInThisState, id);
                    AbortIndicatetClientToApplication(cliTsm, BACnet_AbortReason.EnumChoice.InvalidApduInThisState, idTmp);

                    goto SilentExit;
            }


        SilentExit:
            return;
        }



        /// <summary>
        /// Handles a segment ack from a peer that is receiving this side's segmented complex ack.
        /// Such an ack is valid only in TsmStateSegmentedResponse. An in-window ack either
        /// completes the transfer or slides the window and sends the next segments. An ack outside
        /// the window only restarts the timer.
        /// </summary>
        private void ConfirmedServiceConfirmComplexAckSegmentAck(INpduDataItf aIncomingNpdu, BACnet_SegmentAckPdu aSegmentAckPdu)
        {
            // A segment ack carries the invoke id of the original request, and that id keys the
            // server transaction.
            byte? idTmp = ((BACnet_Unsigned)aSegmentAckPdu.GetBACnetOriginalInvokeId()).GetByteValue();

            if (idTmp == null)
            {
                goto SilentExit;
            }

            byte id = (byte)idTmp;

            BACnet_ApduIncomingDataImpl svrTsm = GetServerTsm(aIncomingNpdu.GetPeerAddress(), id);

            // Unlike a stray complex ack on the client side, a segment ack with no matching server
            // transaction always gets an abort. A transaction object built from the NPDU supplies
            // the reply addressing.
            if (svrTsm == null)
            {
                svrTsm = new BACnet_ApduIncomingDataImpl(this, aIncomingNpdu);
                ApduServerSendAbort(svrTsm, BACnet_AbortReason.EnumChoice.InvalidApduInThisState, id);
                goto SilentExit;
            }

            BACnet_ApduIncomingDataImpl.ServerTsmState localTsmState = svrTsm.state;

            // A segment ack is meaningful only while a segmented response is being sent. In any
            // other state it is aborted.
            if (localTsmState != BACnet_ApduIncomingDataImpl.ServerTsmState.TsmStateSegmentedResponse)
            {
                ApduServerSendAbort(svrTsm, BACnet_AbortReason.EnumChoice.InvalidApduInThisState, id);
                goto SilentExit;
            }

            BACnet_ConfirmedRequestPdu requestPdu = svrTsm.GetBACnetConfirmedRequestPdu();
            BACnet_ComplexAckPdu complexAckPdu = svrTsm.GetApduResponse().GetBACnetComplexAckPdu();

            // Missing sequence number or window size fields count as 0.
            uint seqNumber = ((BACnet_Unsigned)aSegmentAckPdu.GetBACnetSequenceNumber()).GetUInt32Value() ?? 0;
            uint actualwindowSize = ((BACnet_Unsigned)aSegmentAckPdu.GetBACnetActualWindowSize()).GetUInt32Value() ?? 0;

            // InWindow checks the acked sequence number against the window that starts at
            // initialSequenceNumber.
            if (InWindow(seqNumber, svrTsm.initialSequenceNumber, svrTsm.actualWindowSize))
            {
                // The transfer is complete only when every segment has been sent and the ack names
                // the last one. The timer is removed before the transaction is freed.
                if (svrTsm.sentAllSegments && svrTsm.lastSequenceNumber == seqNumber)
                {
                    /* all segments received */
                    FenreTecTimer.RemoveTimeout(svrTsm.apduTimer);
                    FreeServerTsm(svrTsm);
                }
                else
                {
                    // The next window starts just after the acked segment, wrapped modulo 256. For
                    // example, an ack for 7 starts the window at 8, and an ack for 255 starts it
                    // at 0.
                    svrTsm.initialSequenceNumber = (uint)(seqNumber + 1) % 256;
                    // The peer's actual window size replaces the current one, so the peer sets how
                    // many segments go out next.
                    svrTsm.actualWindowSize = actualwindowSize;
                    // Progress resets the retry count, so retries count only failures since the
                    // last good ack.
                    svrTsm.segmentRetryCount = 0;

                    // The next window of segments is sent before the timer is re-armed.
                    ConfirmedServiceResponseComplexAckSegment(svrTsm, svrTsm.actualWindowSize);

                    FenreTecTimer.RemoveTimeout(svrTsm.apduTimer);

                    // The server side re-arms with the plain segment timeout. If the request
                    // carried none, no timer is started.
                    uint? segTimeout = requestPdu.GetBACnetApduSegmentTimeout().GetUInt32Value();

                    if (segTimeout != null)
                    {
                        FenreTecTimer.AddTimeout(svrTsm.apduTimer, (uint)segTimeout);
                    }

                    svrTsm.state = BACnet_ApduIncomingDataImpl.ServerTsmState.TsmStateSegmentedResponse;
                }
            }
            else
            {
                // An ack outside the window changes nothing except the timer, which restarts so
                // the transfer keeps waiting for a valid ack.
                FenreTecTimer.RemoveTimeout(svrTsm.apduTimer);

                uint? segTimeout = requestPdu.GetBACnetApduSegmentTimeout().GetUInt32Value();

                if (segTimeout != null)
                {
                    FenreTecTimer.AddTimeout(svrTsm.apduTimer, (uint)segTimeout);
                }

                svrTsm.state = BACnet_ApduIncomingDataImpl.ServerTsmState.TsmStateSegmentedResponse;
            }


            goto SilentExit;

        SilentExit:
            return;
        }


        /// <summary>
        /// Delivers an error reply to the application as BBC_ERROR holding just the raw bytes,
        /// then frees the transaction. The timer is stopped first so it cannot fire afterwards.
        /// </summary>
        private void DecodeErrorAndSendIndicationToApp(INpduDataItf aIncomingNpdu, BACnet_ApduOutgoingDataImpl cliTsm, BACnet_ErrorPdu aErrorPdu)
        {
            BACnet_Pdu apduConfirm = cliTsm.GetApduConfirm();

            // The error PDU is set before queueing, so the queued entry carries it.
            apduConfirm.SetBACnetErrorPdu(aErrorPdu);

            FenreTecTimer.RemoveTimeout(cliTsm.apduTimer);

            /* for DCC and MCC */
            cliTsm.GetBuffer().Reset();
            // The whole incoming NPDU buffer, not only the error content, is copied into the
            // transaction buffer.
            cliTsm.GetBuffer().PushByteArray(aIncomingNpdu.GetBuffer().GetByteArray());

            ApduPutToAppReceiveQueue(new ApduAppReceiveData(BACnet_Pdu.EnumChoice.ErrorPdu, cliTsm));

            FreeClientTsm(cliTsm);
        }


        /// <summary>
        /// Handles an error reply to a request this side sent. An unmatched id or transaction is
        /// dropped silently, and an idle transaction ignores the reply. Otherwise the error is
        /// delivered through DecodeErrorAndSendIndicationToApp. A reply that breaks the state rules
        /// is aborted or reported as an invalid response.
        /// </summary>
        private void ConfirmedServiceConfirmNak(INpduDataItf aIncomingNpdu, BACnet_ErrorPdu aErrorPdu)
        {
            byte? idTmp = ((BACnet_Unsigned)aErrorPdu.GetBACnetOriginalInvokeId()).GetByteValue();

            if (idTmp == null)
            {
                goto SilentExit;
            }

            byte id = (byte)idTmp;

            BACnet_ApduOutgoingDataImpl cliTsm = GetClientTsm(aIncomingNpdu.GetPeerAddress(), id);

            // An error for an unknown transaction is dropped without an abort.
            if (cliTsm == null)
            {
                goto SilentExit;
            }

            BACnet_ConfirmedRequestPdu requestPdu = cliTsm.GetBACnetConfirmedRequestPdu();
            BACnet_Pdu apduConfirm = cliTsm.GetApduConfirm();

            apduConfirm.SourceAddress = new Address(aIncomingNpdu.GetPeerAddress());
            apduConfirm.DestinationAddress = new Address(aIncomingNpdu.GetLocalAddress());

            switch (cliTsm.state)
            {
                // An idle transaction has no outstanding request, so the error is ignored.
                case BACnet_ApduOutgoingDataImpl.ClientTsmState.TsmStateIdle:

                    goto SilentExit;

                case BACnet_ApduOutgoingDataImpl.ClientTsmState.TsmStateSegmentedRequest:

                    // An error is a valid answer only after every request segment has been sent.
                    // If it arrives earlier, the transfer is aborted.
                    if (cliTsm.sentAllSegments)
                    {
                        DecodeErrorAndSendIndicationToApp(aIncomingNpdu, cliTsm, aErrorPdu);
                    }
                    else
                    {
                        ApduClientSendAbort(cliTsm, BACnet_AbortReason.EnumChoice.InvalidApduInThisState, id);
                        AbortIndicatetClientToApplication(cliTsm, BACnet_AbortReason.EnumChoice.InvalidApduInThisState, idTmp);
                    }

                    break;

                case BACnet_ApduOutgoingDataImpl.ClientTsmState.TsmStateAwaitConfirmation:

                    // The error choice must match the request's service choice. A mismatch frees
                    // the transaction and reports FENSAREX_ERROR instead of the error content.
                    if (!(requestPdu.GetBACnetServiceChoice().GetEnumValue().Equals(aErrorPdu.GetBACnetErrorChoice().GetEnumValue())))
                    {
                        FenreTecTimer.RemoveTimeout(cliTsm.apduTimer);

                        FreeClientTsm(cliTsm);

                        BACnetLogger.Logger.WriteAsErrorLog(
                            string.Format(CultureInfo.InvariantCulture, "Invalid Response received for Invoke ID: {0}", new object[] { idTmp }));

                        apduConfirm.SetInvalidPacketPdu(id, FenreTecStatus.InvalidResponse);

                        ApduPutToAppReceiveQueue(new ApduAppReceiveData(BACnet_Pdu.EnumChoice.InvalidPacketPdu, cliTsm));
                    }
                    else
                    {
                        DecodeErrorAndSendIndicationToApp(aIncomingNpdu, cliTsm, aErrorPdu);
                    }

                    goto SilentExit;

                // In any other state, such as segmented-conf, an error reply is invalid and aborts
                // the transaction.
                default:

                    ApduClientSendAbort(cliTsm, BACnet_AbortReason.EnumChoice.InvalidApduInThisState, id);
                    AbortIndicatetClientToApplication(cliTsm, BACnet_AbortReason.EnumChoice.InvalidApduInThisState, idTmp);

                    goto SilentExit;
            }


        SilentExit:
            return;
        }


        /// <summary>
        /// Handles a simple ack for a request this side sent. In a valid state it delivers the ack
        /// to the application and frees the transaction. If the ack names a different service, it
        /// is reported as an invalid response instead.
        /// </summary>
        private void ConfirmedServiceConfirmSimpleAck(INpduDataItf aIncomingNpdu, BACnet_SimpleAckPdu aSimpleAckPdu)
        {
            byte? idTmp = ((BACnet_Unsigned)aSimpleAckPdu.GetBACnetInvokeId()).GetByteValue();

            if (idTmp == null)
            {
                // A null invoke id leaves nothing to match against, so the ack is dropped.
                goto SilentExit;
            }

            byte id = (byte)idTmp;

            BACnet_ApduOutgoingDataImpl cliTsm = GetClientTsm(aIncomingNpdu.GetPeerAddress(), id);

            if (cliTsm == null)
            {
                // A simple ack for an unknown transaction is dropped without an abort.
                goto SilentExit;
            }

            BACnet_Pdu apduConfirm = cliTsm.GetApduConfirm();
            BACnet_ConfirmedRequestPdu requestPdu = cliTsm.GetBACnetConfirmedRequestPdu();

            // The timer is stopped for every matched transaction before the state is checked, so
            // the abort paths below also run with the timer stopped.
            FenreTecTimer.RemoveTimeout(cliTsm.apduTimer);

            switch (cliTsm.state)
            {
                case BACnet_ApduOutgoingDataImpl.ClientTsmState.TsmStateSegmentedRequest:

                    // A simple ack completes a segmented request only once every request segment
                    // has been sent. If it arrives earlier, the transfer is aborted.
                    if (cliTsm.sentAllSegments)
                    {
                        FreeClientTsm(cliTsm);
                        // The addresses are swapped relative to the request: the ack's sender
                        // becomes the source and the local address becomes the destination.
                        apduConfirm.SourceAddress = new Address(aIncomingNpdu.GetPeerAddress());
                        apduConfirm.DestinationAddress = new Address(aIncomingNpdu.GetLocalAddress());
                        apduConfirm.SetBACnetSimpleAckPdu(aSimpleAckPdu);
                        ApduPutToAppReceiveQueue(new ApduAppReceiveData(BACnet_Pdu.EnumChoice.SimpleAckPdu, cliTsm));
                    }
                    else
                    {
                        ApduClientSendAbort(cliTsm, BACnet_AbortReason.EnumChoice.InvalidApduInThisState, id);
                        AbortIndicatetClientToApplication(cliTsm, BACnet_AbortReason.EnumChoice.InvalidApduInThisState, idTmp);
                    }

                    break;

                case BACnet_ApduOutgoingDataImpl.ClientTsmState.TsmStateAwaitConfirmation:

                    FreeClientTsm(cliTsm);

                    // The addresses are set before the service check, so both the success report
                    // and the invalid-response report carry them.
                    apduConfirm.SourceAddress = new Address(aIncomingNpdu.GetPeerAddress());
                    apduConfirm.DestinationAddress = new Address(aIncomingNpdu.GetLocalAddress());

                    // A simple ack for a different service is reported as FENSAREX_ERROR, not as
                    // success.
                    if (!(requestPdu.ServiceChoice.GetEnumValue().Equals(aSimpleAckPdu.ServiceAckChoice.GetEnumValue())))
                    {
                        apduConfirm.SetInvalidPacketPdu(id, FenreTecStatus.InvalidResponse);

                        ApduPutToAppReceiveQueue(new ApduAppReceiveData(BACnet_Pdu.EnumChoice.InvalidPacketPdu, cliTsm));

                        BACnetLogger.Logger.WriteAsErrorLog(
                        string.Format(CultureInfo.InvariantCulture, "Invalid Response received for Invoke ID: {0}", new object[] { idTmp }));

                        goto SilentExit;
                    }

                    // A matching simple ack is set on the confirm object and queued as success.
                    apduConfirm.SetBACnetSimpleAckPdu(aSimpleAckPdu);

                    ApduPutToAppReceiveQueue(new ApduAppReceiveData(BACnet_Pdu.EnumChoice.SimpleAckPdu, cliTsm));

                    break;

                // Any other state, such as idle or segmented-conf, treats a simple ack as invalid
                // and aborts.
                default:

                    ApduClientSendAbort(cliTsm, BACnet_AbortReason.EnumChoice.InvalidApduInThisState, id);
                    AbortIndicatetClientToApplication(cliTsm, BACnet_AbortReason.EnumChoice.InvalidApduInThisState, idTmp);

                    break;
            }


        SilentExit:
            return;
        }


    }
}
