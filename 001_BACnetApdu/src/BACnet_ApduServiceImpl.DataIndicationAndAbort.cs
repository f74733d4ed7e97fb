/*
 * Decodes the fixed APDU header of each PDU handed up by the network layer, picks the PDU kind
 * from the upper four bits of the first byte, and routes the partly decoded object to the matching
 * confirmed, unconfirmed, acknowledgement, segment, error, reject or abort handler. Malformed
 * lengths are logged and, for responses, reported to the application through the client
 * transaction state machine (TSM) found by peer address and invoke ID. The abort helpers do one of
 * three things: record an abort in a TSM and queue it for the application, queue an abort for
 * transmission, or encode the three-byte abort header directly and hand it to the network layer.
 * Several abort paths also remove the TSM's timer and free the TSM.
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
    public sealed partial class BACnet_ApduServiceImpl:IApplicationLayerService,INpduClientItf, IXerReaderItf
    {
        // APDU Service Implementation

        void INpduClientItf.DataIndication(INpduDataItf aIncomingNpdu)
        {
            uint pduType;
            bool segmentedMessage;
            bool serverRequest;
            bool sendAbort;

            BACnet_Buffer inBuffer = aIncomingNpdu.GetBuffer();

            // ShiftByte consumes the first header byte; bufferTmp keeps it because each case below
            // decodes flag bits from its low nibble.
            byte bufferTmp = inBuffer.ShiftByte();
            // The upper nibble is the PDU type, so pduType is 0..15; a first byte of 0x0C gives
            // type 0 with the low-nibble flags 0x08 and 0x04 set.
            pduType = Convert.ToUInt32(bufferTmp >> 4 & 0x0F);

            // While device communication is disabled, everything except type 0 (the confirmed
            // request type in BACnet) is dropped silently, with no log and no indication;
            // confirmed requests are filtered further by service choice below.
            if (dccState == BACnet_DeviceCommunicationControlRequestEnableDisable.EnumChoice.Disable &&
            pduType != 0)
            {
                return;
            }

            // The cast does not validate the value; a type with no matching case reaches default.
            switch ((BACnet_Pdu.EnumChoice)pduType)
            {
                case BACnet_Pdu.EnumChoice.ConfirmedRequestPdu:

                    // Decode Header

                    BACnet_ConfirmedRequestPdu confirmReq = new BACnet_ConfirmedRequestPdu();
                    // Low-nibble flags of a confirmed request are 0x08 segmented, 0x04 more
                    // follows (held in sendAbort) and 0x02 segmented response accepted. For 0x0C,
                    // segmented and more follows are true and segmented-response-accepted is
                    // false.
                    segmentedMessage = (bufferTmp & 0x08) != 0;

                    confirmReq.SetBACnetPduType(pduType);
                    confirmReq.SetBACnetSegmentedMessage(segmentedMessage);
                    sendAbort = (bufferTmp & 0x04) != 0;
                    confirmReq.SetBACnetMoreFollows(sendAbort);
                    serverRequest = (bufferTmp & 0x02) != 0;
                    confirmReq.SetBACnetSegmentedResponseAccepted(serverRequest);
                    // The second byte packs two codes: bits 4-6 for max segments and bits 0-3 for
                    // max APDU length. For 0x75 the codes are 7 and 5, which are converted by
                    // FromMaxSegmentsAcceptedCode and FromMaxApduLengthCode.
                    bufferTmp = inBuffer.ShiftByte();
                    confirmReq.GetBACnetMaxSegmentsAccepted().SetMaxValue(null);
                    uint maxSegmentsAccepted = FromMaxSegmentsAcceptedCode((byte)(bufferTmp >> 4 & 0x07));
                    confirmReq.SetBACnetMaxSegmentsAccepted(maxSegmentsAccepted);
                    confirmReq.GetBACnetMaxApduLengthAccepted().SetMaxValue(null);
                    uint maxApduLengthAccepted = FromMaxApduLengthCode((byte)(bufferTmp & 0x0F));
                    confirmReq.SetBACnetMaxApduLengthAccepted(maxApduLengthAccepted);

                    // The third byte is the invoke ID that pairs this request with its response.
                    confirmReq.SetBACnetInvokeId(inBuffer.ShiftByte());

                    // After the three fixed bytes, a segmented request needs sequence number,
                    // window size and service choice (3 bytes), and an unsegmented one needs only
                    // the service choice (1 byte). Shorter input is logged and dropped without any
                    // reply.
                    if ((inBuffer.GetLength() < 3 & segmentedMessage) || (inBuffer.GetLength() < 1 & !segmentedMessage))
                    {
                        Logger.WriteAsErrorLog(
                            string.Format(CultureInfo.InvariantCulture, "Invalid Request received"));
                        break;
                    }
                    if (segmentedMessage)
                    {
                        confirmReq.SetBACnetSequenceNumber(inBuffer.ShiftByte());
                        byte? val = inBuffer.ShiftByte();
                        // A proposed window size outside 1..127 is left unset rather than
                        // rejected. Both bytes are consumed either way, so the service choice is
                        // read from the right offset.
                        if ((int?)val >= 1 && (int?)val <= 127)
                        {
                            confirmReq.SetBACnetProposedWindowSize(val);
                        }
                    }

                    confirmReq.SetBACnetServiceChoice(inBuffer.ShiftByte());

                    // GetEnumValue can return null. A choice with no enum member equals neither
                    // allowed value, so it is also dropped while communication is disabled.
                    BACnet_ConfirmedServiceChoice.EnumChoice? serviceChoiceE = confirmReq.ServiceChoice.GetEnumValue();

                    // With communication disabled, only ReinitializeDevice and
                    // DeviceCommunicationControl reach the service layer.
                    if (dccState == BACnet_DeviceCommunicationControlRequestEnableDisable.EnumChoice.Disable &&
                        serviceChoiceE != BACnet_ConfirmedServiceChoice.EnumChoice.ReinitializeDevice &&
                        serviceChoiceE != BACnet_ConfirmedServiceChoice.EnumChoice.DeviceCommunicationControl)
                    {
                        break;
                    }
                    // The NPDU is passed along so the handler can read the rest of the buffer,
                    // which now starts at the service request parameters.
                    ConfirmedServiceIndication(aIncomingNpdu, confirmReq);
                    break;

                case BACnet_Pdu.EnumChoice.UnconfirmedRequestPdu:
                    // Decode Header

                    BACnet_UnconfirmedRequestPdu unconfirmReq = new BACnet_UnconfirmedRequestPdu();
                    unconfirmReq.SetBACnetPduType(pduType);

                    unconfirmReq.SetBACnetReserved(0);

                    // Only the service choice byte is required after the first byte; any
                    // parameters stay in the buffer for UnconfirmedServiceIndication.
                    if (inBuffer.GetLength() < 1)
                    {
                        Logger.WriteAsErrorLog(
                            string.Format(CultureInfo.InvariantCulture, "Invalid Request received"));
                        break;
                    }

                    unconfirmReq.SetBACnetServiceChoice(inBuffer.ShiftByte());


                    UnconfirmedServiceIndication(aIncomingNpdu, unconfirmReq);
                    break;

                case BACnet_Pdu.EnumChoice.SimpleAckPdu:
                    // Decode Header

                    BACnet_SimpleAckPdu simpleResp = new BACnet_SimpleAckPdu();
                    // The second byte is the invoke ID of the request being acknowledged; masking
                    // with 0xFF leaves the byte value unchanged.
                    byte ret = (byte)(inBuffer.ShiftByte() & 0xFF);
                    simpleResp.SetBACnetPduType(pduType);
                    simpleResp.SetBACnetReserved(0);
                    simpleResp.SetBACnetInvokeId(ret);
                    // A simple ack must end with exactly one service-ack-choice byte. Any other
                    // remainder is reported to the client TSM for that invoke ID as an invalid
                    // response.
                    if (!(inBuffer.GetLength() == 1))
                    {
                        Logger.WriteAsErrorLog(
                            string.Format(CultureInfo.InvariantCulture, "Invalid Response received for Invoke ID: {0}",
                                ret));
                        InvalidPacketIndicationToApp(aIncomingNpdu, ret);
                        break;
                    }
                    simpleResp.SetBACnetServiceAckChoice(inBuffer.ShiftByte() & 0xFF);

                    ConfirmedServiceConfirmSimpleAck(aIncomingNpdu, simpleResp);
                    break;

                case BACnet_Pdu.EnumChoice.ComplexAckPdu:
                    // Decode Header

                    BACnet_ComplexAckPdu complexResp = new BACnet_ComplexAckPdu();
                    ret = (byte)(inBuffer.ShiftByte() & 0xFF);
                    // In a complex ack the 0x08 bit marks a segmented message, and serverRequest
                    // reuses it with that meaning; 0x04 is more follows.
                    serverRequest = (bufferTmp & 0x08) != 0;

                    complexResp.SetBACnetPduType(pduType);
                    complexResp.SetBACnetSegmentedMessage((bufferTmp & 0x08) != 0);
                    complexResp.SetBACnetMoreFollows((bufferTmp & 0x04) != 0);
                    complexResp.SetBACnetReserved(0);
                    complexResp.SetBACnetInvokeId(ret);

                    // A segmented ack needs sequence number, proposed window size and service ack
                    // choice (3 bytes); an unsegmented one needs only the choice byte. Mixing &
                    // and && gives the same result here because every operand is a plain bool
                    // test.
                    if (inBuffer.GetLength() < 3 & serverRequest || inBuffer.GetLength() < 1 && !serverRequest)
                    {
                        Logger.WriteAsErrorLog(
                            string.Format(CultureInfo.InvariantCulture, "Invalid Response received for Invoke ID: {0}",
                                ret));
                        InvalidPacketIndicationToApp(aIncomingNpdu, ret);
                        break;
                    }
                    if (serverRequest)
                    {
                        complexResp.SetBACnetSequenceNumber(inBuffer.ShiftByte() & 0xFF);
                        complexResp.SetBACnetProposedWindowSize(inBuffer.ShiftByte() & 0xFF);
                    }

                    // Service ack choice is the last header byte; the remaining bytes are the
                    // ack's service data for ConfirmedServiceConfirmComplexAck.
                    complexResp.SetBACnetServiceAckChoice(inBuffer.ShiftByte() & 0xFF);

                    ConfirmedServiceConfirmComplexAck(aIncomingNpdu, complexResp);

                    break;

                case BACnet_Pdu.EnumChoice.SegmentAckPdu:
                    BACnet_SegmentAckPdu segResp = new BACnet_SegmentAckPdu();

                    ret = (byte)(inBuffer.ShiftByte() & 0xFF);
                    // Segment ack flags are 0x02 for negative ack and 0x01 for a sender acting as
                    // server; a first byte of 0x43 sets both.
                    serverRequest = (bufferTmp & 0x01) != 0;

                    segResp.SetBACnetPduType(pduType);
                    segResp.SetBACnetReserved(0);
                    segResp.SetBACnetNegativeAck((bufferTmp & 0x02) != 0);
                    segResp.SetBACnetServer(serverRequest);
                    segResp.SetBACnetOriginalInvokeId(ret);

                    // Exactly two bytes must follow the invoke ID: sequence number and actual
                    // window size.
                    if (!(inBuffer.GetLength() == 2))
                    {
                        Logger.WriteAsErrorLog(
                            string.Format(CultureInfo.InvariantCulture, "Invalid Segment Ack received"));
                        // Only an ack flagged as coming from a server is matched to a client TSM,
                        // which is then aborted with InvalidApduInThisState and reported to the
                        // application. Otherwise the ack is only logged.
                        if (serverRequest)
                        {
                            InvalidPacketIndicationToApp(aIncomingNpdu, ret,
                                BACnet_AbortReason.EnumChoice.InvalidApduInThisState);
                        }
                        break;
                    }
                    segResp.SetBACnetSequenceNumber(inBuffer.ShiftByte() & 0xFF);
                    segResp.SetBACnetActualWindowSize(inBuffer.ShiftByte() & 0xFF);

                    SegmentAckPduReceived(aIncomingNpdu, segResp);
                    break;

                case BACnet_Pdu.EnumChoice.ErrorPdu:
                    BACnet_ErrorPdu error = new BACnet_ErrorPdu();
                    ret = (byte)(inBuffer.ShiftByte() & 0xFF);
                    error.SetBACnetPduType(pduType);
                    error.SetBACnetReserved(0);
                    error.SetBACnetOriginalInvokeId(ret);

                    // At least five bytes must follow the invoke ID, though only the error choice
                    // byte is decoded here; the rest stays in the buffer for
                    // ConfirmedServiceConfirmNak.
                    if (inBuffer.GetLength() < 5)
                    {
                        Logger.WriteAsErrorLog(
                            string.Format(CultureInfo.InvariantCulture, "Invalid Response received for Invoke ID: {0}",
                                ret));
                        InvalidPacketIndicationToApp(aIncomingNpdu, ret);
                        break;
                    }
                    // Decode
                    error.SetBACnetErrorChoice(inBuffer.ShiftByte() & 0xFF);

                    ConfirmedServiceConfirmNak(aIncomingNpdu, error);

                    break;

                case BACnet_Pdu.EnumChoice.RejectPdu:
                    BACnet_RejectPdu rejectPdu = new BACnet_RejectPdu();
                    ret = (byte)(inBuffer.ShiftByte() & 0xFF);
                    rejectPdu.SetBACnetPduType(pduType);
                    rejectPdu.SetBACnetReserved(0);
                    rejectPdu.SetBACnetOriginalInvokeId(ret);

                    // A reject carries only the reject reason after the invoke ID, so exactly one
                    // byte must remain.
                    if (!(inBuffer.GetLength() == 1))
                    {
                        Logger.WriteAsErrorLog(
                            string.Format(CultureInfo.InvariantCulture, "Invalid Response received for Invoke ID: {0}",
                                ret));
                        InvalidPacketIndicationToApp(aIncomingNpdu, ret);
                        break;
                    }

                    rejectPdu.SetBACnetRejectReason(inBuffer.ShiftByte() & 0xFF);

                    RejectIndication(aIncomingNpdu, rejectPdu);
                    break;

                case BACnet_Pdu.EnumChoice.AbortPdu:
                    BACnet_AbortPdu abortPdu = new BACnet_AbortPdu();
                    ret = (byte)(inBuffer.ShiftByte() & 0xFF);
                    // Abort flag 0x01 set means a server sent the abort, so it concerns a request
                    // this device made as client.
                    serverRequest = (bufferTmp & 0x01) != 0;

                    abortPdu.SetBACnetPduType(pduType);
                    abortPdu.SetBACnetServer((bufferTmp & 0x01) != 0);
                    abortPdu.SetBACnetReserved(0);
                    abortPdu.SetBACnetOriginalInvokeId(ret & 0xFF);

                    // Exactly one reason byte must follow. A malformed abort from a server is
                    // reported through the client TSM; one from a client is only logged.
                    if (!(inBuffer.GetLength() == 1))
                    {
                        if (serverRequest)
                        {
                            Logger.WriteAsErrorLog(
                                string.Format(CultureInfo.InvariantCulture,
                                    "Invalid Response received for Invoke ID: {0}", ret));
                            InvalidPacketIndicationToApp(aIncomingNpdu, ret);
                        }
                        else
                        {
                            Logger.WriteAsErrorLog(string.Format(CultureInfo.InvariantCulture, "Invalid Abort Received"));
                        }
                        break;
                    }
                    abortPdu.SetBACnetAbortReason(inBuffer.ShiftByte() & 0xFF);

                    // Routing follows the sender's role: a server's abort is matched to a client
                    // TSM, and a client's abort to a server TSM.
                    if (serverRequest)
                    {
                        AbortIndicationClient(aIncomingNpdu, abortPdu);
                    }
                    else
                    {
                        AbortIndicationServer(aIncomingNpdu, abortPdu);
                    }
                    break;

                default:
                    // A type with no case here leaves DataIndication as a plain Exception carrying
                    // the type number.
                    throw new Exception("Unknown pdu-type=" + pduType);
            }
        }

        /// <summary>
        /// Explicit interface member that forwards to the class's own ReadXer.
        /// </summary>
        void IXerReaderItf.ReadXer(XerReader aXerReader)
        {
            ReadXer(aXerReader);
        }

        /// <summary>
        /// Runs when a response to a request of ours is malformed. It finds the client TSM by peer
        /// address and invoke ID and, if one exists, gives the application an InvalidPacketPdu
        /// result with status InvalidResponse. When abortReason is set, an abort is sent to the
        /// peer first.
        /// </summary>
        private void InvalidPacketIndicationToApp(INpduDataItf aIncomingNpdu, byte bacnetInvokeId,
            BACnet_AbortReason.EnumChoice? abortReason = null)
        {
            BACnet_ApduOutgoingDataImpl clientTsm = GetClientTsm(aIncomingNpdu.GetPeerAddress(), bacnetInvokeId);
            // No TSM means no outstanding request with that ID to that peer, so nothing is
            // reported.
            if (clientTsm == null)
            {
                return;
            }
            BACnet_Pdu data = clientTsm.GetApduConfirm();
            if (abortReason != null)
            {
                // Send Abort Request
                ApduClientSendAbort(clientTsm, abortReason.Value, bacnetInvokeId);
            }
            // The peer is recorded as the source of this result and the local address as its
            // destination.
            data.SourceAddress = new Address(aIncomingNpdu.GetPeerAddress());
            data.DestinationAddress = new Address(aIncomingNpdu.GetLocalAddress());
            data.SetInvalidPacketPdu(bacnetInvokeId, FenreTecStatus.InvalidResponse);
            // The confirm is queued before the timer is removed and the TSM freed, so the
            // application always receives a result for the request. After an abort,
            // ApduClientSendAbort has freed the TSM already.
            ApduPutToAppReceiveQueue(new ApduAppReceiveData(BACnet_Pdu.EnumChoice.InvalidPacketPdu, clientTsm));
            FenreTecTimer.RemoveTimeout(clientTsm.apduTimer);

            if (abortReason == null)
            {
                FreeClientTsm(clientTsm);
            }
        }

        /// <summary>
        /// Handles an abort sent by a server against one of this device's outstanding client
        /// requests. Only TSMs in the segmented-request, await-confirmation or
        /// segmented-confirmation states are closed; in any other state the TSM is left as it is
        /// and the abort is logged.
        /// </summary>
        private void AbortIndicationClient(INpduDataItf aIncomingNpdu, BACnet_AbortPdu aAbortPdu)
        {
            // A null invoke ID cannot match any TSM, so the abort is ignored.
            byte? invokeId = aAbortPdu.GetBACnetOriginalInvokeId().GetByteValue();
            if (invokeId == null)
            {
                return;
            }
            BACnet_ApduOutgoingDataImpl outRequest = GetClientTsm(aIncomingNpdu.GetPeerAddress(), invokeId.Value);
            if (outRequest == null)
            {
                return;
            }
            BACnet_Pdu data = outRequest.GetApduConfirm();
            data.SourceAddress = new Address(aIncomingNpdu.GetPeerAddress());
            data.DestinationAddress = new Address(aIncomingNpdu.GetLocalAddress());
            switch (outRequest.state)
            {
                case BACnet_ApduOutgoingDataImpl.ClientTsmState.TsmStateSegmentedRequest:
                case BACnet_ApduOutgoingDataImpl.ClientTsmState.TsmStateAwaitConfirmation:
                case BACnet_ApduOutgoingDataImpl.ClientTsmState.TsmStateSegmentedConf:
                    data.SetBACnetAbortPdu(aAbortPdu);
                    FenreTecTimer.RemoveTimeout(outRequest.apduTimer);
                    // An abort reason with no enum member gives null; the TSM is still freed, but
                    // the application gets no AbortPdu.
                    if (aAbortPdu.GetBACnetAbortReason().GetEnumValue() != null)
                    {
                        ApduPutToAppReceiveQueue(new ApduAppReceiveData(BACnet_Pdu.EnumChoice.AbortPdu,
                            outRequest));
                    }
                    FreeClientTsm(outRequest);
                    break;
                default:
                    Logger.WriteLog(Logger.LogType.Error, "UnexpectedPDUReceived, Discarding the packet");
                    break;
            }
        }

        /// <summary>
        /// Handles an abort sent by a client against a request this device is serving; the TSM is
        /// looked up by peer address and invoke ID.
        /// </summary>
        private void AbortIndicationServer(INpduDataItf aIncomingNpdu, BACnet_AbortPdu aAbortPdu)
        {
            byte? invokeId = aAbortPdu.GetBACnetOriginalInvokeId().GetByteValue();
            if (invokeId == null)
            {
                return;
            }
            BACnet_ApduIncomingDataImpl incomingRequest = GetServerTsm(aIncomingNpdu.GetPeerAddress(), invokeId.Value);
            if (incomingRequest == null)
            {
                return;
            }
            // not much to do, just free the apdu and remove the timeout
            switch (incomingRequest.state)
            {
                // In the segmented-request state the TSM is dropped with no application
                // indication.
                case BACnet_ApduIncomingDataImpl.ServerTsmState.TsmStateSegmentedRequest:
                    FenreTecTimer.RemoveTimeout(incomingRequest.apduTimer);
                    FreeServerTsm(incomingRequest);
                    break;
                case BACnet_ApduIncomingDataImpl.ServerTsmState.TsmStateAwaitResponse:
                case BACnet_ApduIncomingDataImpl.ServerTsmState.TsmStateSegmentedResponse:
                    FenreTecTimer.RemoveTimeout(incomingRequest.apduTimer);
                    // Send indication to Application layer if required
                    if (aAbortPdu.GetBACnetAbortReason().GetEnumValue() != null)
                    {
                        // The application is told only when the abort reason is known and a
                        // callback is registered; the TSM is freed either way.
                        if (incomingRequest.callback != null)
                        {
                            ApduPutToAppReceiveQueue(new ApduAppReceiveData(BACnet_Pdu.EnumChoice.AbortPdu,
                                incomingRequest));
                        }
                    }
                    FreeServerTsm(incomingRequest);
                    break;
                default:
                    Logger.WriteLog(Logger.LogType.Error, "UnexpectedPDUReceived, Discarding the packet");
                    break;
            }
        }


        /// <summary>
        /// Builds a client-side abort (server flag false) in the TSM's confirm PDU and queues it
        /// for transmission, leaving the timer and TSM in place. When toApplication is true and an
        /// invoke ID is given, the same TSM is also queued for the application.
        /// </summary>
        private void AbortRequestClient(ApduOutgoingData aOutgoingApdu, BACnet_AbortReason.EnumChoice aAbortReason,
            bool toApplication, byte? invokeId)
        {
            // Any other ApduOutgoingData implementation is ignored.
            BACnet_ApduOutgoingDataImpl outApdu = aOutgoingApdu as BACnet_ApduOutgoingDataImpl;
            if (outApdu == null)
            {
                return;
            }
            BACnet_Pdu npduData = outApdu.GetApduConfirm();
            BACnet_AbortPdu abortData = npduData.SetBACnetAbortPdu();
            // The PDU type field is taken from npduData's choice tag, read after
            // SetBACnetAbortPdu.
            abortData.SetBACnetPduType(npduData.GetChoiceTag());
            abortData.SetBACnetReserved(0);
            abortData.SetBACnetServer(false);
            abortData.SetBACnetOriginalInvokeId(invokeId);
            abortData.SetBACnetAbortReason(aAbortReason);
            ApduPutToTxQueue(new ApduLowData(BACnet_Pdu.EnumChoice.AbortPdu, outApdu));
            if (toApplication && (invokeId != null))
            {
                ApduPutToAppReceiveQueue(new ApduAppReceiveData(BACnet_Pdu.EnumChoice.AbortPdu, outApdu));
            }
        }


        /// <summary>
        /// Fills in the same abort contents as AbortRequestClient but sends nothing on the network;
        /// it only reports the abort to the application. aOutgoingApdu is used without a null
        /// check.
        /// </summary>
        private void AbortIndicatetClientToApplication(BACnet_ApduOutgoingDataImpl aOutgoingApdu,
            BACnet_AbortReason.EnumChoice aAbortReason, byte? invokeId)
        {
            BACnet_Pdu npduData = aOutgoingApdu.GetApduConfirm();
            BACnet_AbortPdu abortData = npduData.SetBACnetAbortPdu();
            abortData.SetBACnetPduType(npduData.GetChoiceTag());
            abortData.SetBACnetReserved(0);
            abortData.SetBACnetServer(false);
            abortData.SetBACnetOriginalInvokeId(invokeId);
            abortData.SetBACnetAbortReason(aAbortReason);
            // Send to the application layer
            ApduPutToAppReceiveQueue(new ApduAppReceiveData(BACnet_Pdu.EnumChoice.AbortPdu, aOutgoingApdu));
        }

        /// <summary>
        /// Sends a client abort at once, bypassing the transmit queue. It removes the timer,
        /// overwrites the TSM buffer with a three-byte abort, passes it to the network layer, then
        /// frees the TSM and marks it idle.
        /// </summary>
        private void ApduClientSendAbort(ApduOutgoingData aOutgoingApdu, BACnet_AbortReason.EnumChoice aAbortReason, byte invokeId)
        {
            BACnet_ApduOutgoingDataImpl clientApdu = aOutgoingApdu as BACnet_ApduOutgoingDataImpl;
            if (clientApdu == null)
            {
                return;
            }
            FenreTecTimer.RemoveTimeout(clientApdu.apduTimer);
            BACnet_Buffer npduBuffer = clientApdu.GetBuffer();
            npduBuffer.Reset();

            // Build the PDU
            uint temp3 = (uint)BACnet_Pdu.EnumChoice.AbortPdu;
            // The upper nibble carries the PDU type and the low nibble stays 0, so the server flag
            // is clear; with an enum value of 7 the byte is 0x70.
            byte b = (byte)(temp3 << 4);
            
            npduBuffer.PushByte(b);
            npduBuffer.PushByte(invokeId);
            // The reason is written as its enum value cast to one byte.
            npduBuffer.PushByte((byte)aAbortReason);

            INpduDataItf npdudata = clientApdu.GetNpdudata();
            // An abort expects no answer, so the NPDU is marked as not expecting a reply.
            npdudata.SetDataExpectingReply(false);
            ToNpduRequest(npdudata);

            FreeClientTsm(clientApdu);
            clientApdu.state = BACnet_ApduOutgoingDataImpl.ClientTsmState.TsmStateIdle;

        }

        /// <summary>
        /// Server counterpart of ApduClientSendAbort. The TSM's timer is removed and the TSM freed
        /// before its buffer is refilled with the abort and sent.
        /// </summary>
        private void ApduServerSendAbort(ApduIncomingData aIncomingApdu, BACnet_AbortReason.EnumChoice aAbortReason, byte invokeId)
        {
            BACnet_ApduIncomingDataImpl serverApdu = aIncomingApdu as BACnet_ApduIncomingDataImpl;
            if (serverApdu == null)
            {
                return;
            }
            FenreTecTimer.RemoveTimeout(serverApdu.apduTimer);
            FreeServerTsm(serverApdu);

            BACnet_Buffer npduBuffer = serverApdu.GetBuffer();
            npduBuffer.Reset();

            // Build the PDU

            uint temp3 = (uint)BACnet_Pdu.EnumChoice.AbortPdu;
            byte unchecked1 = (byte)(temp3 << 4);
            // Setting 0x01 marks the sender as server; with an enum value of 7 the first byte
            // becomes 0x71. This is the same bit DataIndication reads to route aborts to
            // AbortIndicationClient.
            unchecked1 |= 0x01;
            npduBuffer.PushByte(unchecked1);
            npduBuffer.PushByte(invokeId);
            npduBuffer.PushByte((byte)aAbortReason);

            INpduDataItf npdudata = serverApdu.GetNpdudata();
            npdudata.SetDataExpectingReply(false);
            ToNpduRequest(npdudata);
        }

        /// <summary>
        /// Removes the TSM's timer and queues a server abort from its response PDU for
        /// transmission. The TSM is not freed here, and only the reason and invoke ID are set on
        /// the abort PDU.
        /// </summary>
        private void AbortRequestServer(ApduIncomingData aIncomingApdu, BACnet_AbortReason.EnumChoice aAbortReason, byte? invokeId)
        {
            if (aIncomingApdu == null)
            {
                return;
            }
            // This is a direct cast, so another ApduIncomingData type throws InvalidCastException
            // instead of being skipped as in ApduServerSendAbort.
            BACnet_ApduIncomingDataImpl inApdu = (BACnet_ApduIncomingDataImpl)aIncomingApdu;
            FenreTecTimer.RemoveTimeout(inApdu.apduTimer);
            BACnet_Pdu npduData = inApdu.GetApduResponse();
            BACnet_AbortPdu abortData = npduData.SetBACnetAbortPdu();
            abortData.SetBACnetAbortReason(aAbortReason);
            abortData.SetBACnetOriginalInvokeId(invokeId);
            ApduPutToTxQueue(new ApduLowData(BACnet_Pdu.EnumChoice.AbortPdu, inApdu));
        }

        /// <summary>
        /// Registers aDelegate under aKey in Events.
        /// </summary>
        private void AddHandler(object aKey, Delegate aDelegate)
        {
            Events.AddHandler(aKey, aDelegate);
        }

    }
}
