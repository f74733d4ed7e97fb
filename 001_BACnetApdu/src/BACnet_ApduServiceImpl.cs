using System.ComponentModel;

/// <summary>
/// Class holding all TX functions of APDU Layer for Client and Server
/// </summary>

namespace BACnetApdu
{
    using BACnetAppFwk;
    using BACnetDataModel;
    using BACnetDataModel.Stack.Apdu;
    using BACnetDataModel.Stack.Npdu;
    using BACnetLogger;
    using System;
    using System.Collections.Concurrent;
    using System.Threading;
    using System.Threading.Tasks;

    public sealed partial class BACnet_ApduServiceImpl : IApplicationLayerService, INpduClientItf, IXerReaderItf
    {

        // Constant Variables
        private const string APDU_LOW_PROCESS_EXCEPTION = "ApduMainThread: ";

        // Variables
        int apduMainThreadActive = 0;	/* !0 if active */

        // Constant Variables

        /// <summary>
        /// Upper bound of a one-byte service choice, so a lookup indexed by service choice has 256
        /// entries.
        /// </summary>
        private const int SERVICE_LIST_COUNT = 256;

        /* BACnet ADPU header lengths */

        /* from clauses 20.1.2.4, 20.1.2.5, 20.1.2.6 */
        private const int CONF_REQUEST_HEADER = 4;
        /// <summary>
        /// Unsegmented headers: a confirmed request carries 4 bytes before the service data, an
        /// unconfirmed one 2 (PDU type and service choice).
        /// </summary>
        private const int UNCONF_REQUEST_HEADER = 2;
        /// <summary>
        /// A segmented confirmed request adds sequence number and proposed window size to the
        /// 4-byte header, giving 6.
        /// </summary>
        private const int CONF_SEG_REQUEST_HEADER = 6;

        /* from clauses 20.1.4-20.1.8 */
        private const int COMPLEX_ACK_HEADER = 3;

        /* from clause 20.1.9 */
        private const int REJECT_PDU_LENGTH = 3;
        private const int ABORT_PDU_LENGTH = 3;
        private const int ERROR_PDU_LENGTH = 3;
        private const int SIMPLE_ACK_PDU_LENGTH = 3;
        /// <summary>
        /// A segmented complex ack adds sequence number and proposed window size to the 3-byte
        /// header, giving 5.
        /// </summary>
        private const int SEG_COMPLEX_ACK_HEADER = 5;

        /* Size Windows */
        private const byte WINDOW_SIZE_LOW_LIMIT = 1;
        /// <summary>
        /// The proposed window size must lie within 1..127. Segmented transfers here always start
        /// at the low limit.
        /// </summary>
        private const byte WINDOW_SIZE_HIGH_LIMIT = 127;
        /// <summary>
        /// Sequence numbers are one byte and wrap modulo 256.
        /// </summary>
        private const int MAX_SEQ_NUM_COUNT = 256;


        /// <summary>
        /// Stores the status before releasing the waiter, so the woken caller never reads a stale
        /// status. This must be called exactly once per request on every exit path.
        /// </summary>
        private void IndicateRequestStatus(BACnet_ApduOutgoingDataImpl cliTsm, FenreTecStatus status)
        {
            // Indicate status to any users
            cliTsm.Status = status;
            cliTsm.AsyncWaitEvent.Release();
        }
        /// <summary>
        /// Same contract as IndicateRequestStatus for responses: set the status, then release the
        /// single waiter.
        /// </summary>
        private void IndicateResponseStatus(ApduResponse aRespPdu, FenreTecStatus status)
        {
            aRespPdu.status = status;
            aRespPdu.asyncResponseWaitEvent.Release();
        }

        #region APDU LOW SERVICES
        /// <summary>
        /// Function to process a confirmed request TX.
        /// Main processing thread called from ApiDua"Low" layer
        /// This function will transmit this frame and setup the TSM timer, queuing for as many
        /// APDU Retries as required to handle the response.
        /// </summary>
        /// <param name="obj">Our APDU data packet with PDU</param>
        private void ProcessConfirmedRequestTransmit(Object obj)
        {
            // The dequeued payload must be a BACnet_ApduOutgoingDataImpl. Any other type gives
            // null here, and the first member access lands in the catch.
            BACnet_ApduOutgoingDataImpl cliTsm = obj as BACnet_ApduOutgoingDataImpl;

            try
            {
                // Confirmed requests go out only while device communication control is fully
                // enabled. Both disable and disableInitiation refuse them before a TSM is
                // allocated.
                if (this.dccState
                   != BACnet_DeviceCommunicationControlRequestEnableDisable.EnumChoice.Enable)
                {
                    IndicateRequestStatus(cliTsm, FenreTecStatus.DccDisabled);
                    return;
                }

                BACnet_ConfirmedRequestPdu pdu = cliTsm.GetBACnetConfirmedRequestPdu();

                // The TSM must be allocated before any send, so replies and timeouts can be
                // matched to it. On failure the application sees an abort, while the waiter is
                // released with OK because the abort already carries the result.
                if (false == this.AllocClientTsm(cliTsm))
                {
                    this.AbortIndicatetClientToApplication(cliTsm,
                        BACnet_AbortReason.EnumChoice.OutOfResources, null);
                    IndicateRequestStatus(cliTsm, FenreTecStatus.Ok);
                    return;
                }

                // The PDU type is stamped before encoding, because the header encoders read it
                // from the PDU.
                pdu.SetBACnetPduType(cliTsm.GetChoiceTag());

                // Constraint from client its acceptance
                uint nMaxApduLengthAccepted =
                    pdu.GetBACnetMaxApduLengthAccepted().GetUInt32Value() ??
                    CliMaxApduLength;
                // Values missing from the PDU fall back to the client-side configuration.
                bool segmentedMessageAccepted =
                    pdu.GetBACnetSegmentedMessage().GetBooleanValue() ??
                    CliSegmentationTransmit;
                uint nMaxSegmentAccepted =
                    pdu.GetBACnetMaxSegmentsAccepted().GetUInt32Value() ??
                    CliMaxSegmentsAccepted;
                // Take in consideration time out to wait for client
                uint nRetryTimeout =
                    pdu.GetBACnetApduSegmentTimeout().GetUInt32Value() ??
                    CliApduSegmentTimeout;

                var buffer = cliTsm.GetBuffer();

                // Fits unsegmented when the payload plus the 4-byte header is within the accepted
                // APDU size. For example, with 480 accepted, up to 476 payload bytes go in one
                // frame.
                if (buffer.GetLength() <= (int)(nMaxApduLengthAccepted - CONF_REQUEST_HEADER))
                {
                    // Unsegmented case
                    FenreTecStatus status = this.SendRequestToQueue(pdu, ref buffer, cliTsm);

                    // A failed send has no outstanding transaction, so the TSM is returned
                    // immediately and is not left to wait for a timeout.
                    if (FenreTecStatus.Ok != status)
                        FreeClientTsm(cliTsm);

                    IndicateRequestStatus(cliTsm, status);
                }
                else if (false == segmentedMessageAccepted)
                {
                    // We can't send because the client does not allow segmentation
                    // Stop stack processing
                    // Drop all
                    // Indicate a error to Application Layer
                    AbortIndicatetClientToApplication(cliTsm,
                        BACnet_AbortReason.EnumChoice.SegmentationNotSupported, null);
                    IndicateRequestStatus(cliTsm, FenreTecStatus.Ok);
                    return;
                }
                else
                {
                    // Segment count uses the 6-byte segmented header. For example, 1000 bytes with
                    // 480 accepted gives 1000 / 474 = 2, plus 1, so 3 segments.
                    int segmentCount =
                            (int)((buffer.GetLength()
                                 / (nMaxApduLengthAccepted - CONF_SEG_REQUEST_HEADER)) + 1);

                    // More segments than the peer accepts cannot be delivered, so the request is
                    // aborted locally without sending anything.
                    if (segmentCount > nMaxSegmentAccepted)
                    {
                        IndicateRequestStatus(cliTsm, FenreTecStatus.Ok);
                        this.AbortIndicatetClientToApplication(cliTsm,
                            BACnet_AbortReason.EnumChoice.ApduTooLong, null);
                        return;
                    }

                    // Sliding window
                    cliTsm.sentAllSegments = false;
                    // Every segmented transfer starts from a clean retry and sequence state,
                    // because the TSM object may be reused.
                    cliTsm.retries = 0;
                    cliTsm.segmentRetryCount = 0;
                    cliTsm.initialSequenceNumber = 0;
                    // The first window holds one segment. The peer's segment ack then sets the
                    // actual window.
                    cliTsm.actualWindowSize = WINDOW_SIZE_LOW_LIMIT;
                    pdu.SetBACnetSequenceNumber(0);
                    pdu.SetBACnetMoreFollows(true);
                    pdu.SetBACnetSegmentedMessage(true);

                    // Only the first window is sent here. Later segments are driven by segment
                    // acks and by the timer armed below.
                    var status = this.ConfirmedServiceRequestSegment(cliTsm, cliTsm.actualWindowSize);

                    if (FenreTecStatus.Ok != status)
                    {
                        FreeClientTsm(cliTsm);
                        IndicateRequestStatus(cliTsm, status);
                        return;
                    }
                    else
                    {
                        // The timer is armed only after a successful first send. The state switch
                        // lets incoming segment acks be routed to this TSM.
                        cliTsm.apduTimer = new TimerNode(OutgoingRequestTimeout,
                            cliTsm, nRetryTimeout);
                        FenreTecTimer.AddTimeout(cliTsm.apduTimer);
                        cliTsm.state =
                            BACnet_ApduOutgoingDataImpl.ClientTsmState.TsmStateSegmentedRequest;
                    }
                    IndicateRequestStatus(cliTsm, status);
                }
            }
            catch (Exception err)
            {
                BACnetLogger.Logger.WriteAsErrorLog(err.Message);
                // Every exception is reported as out-of-memory, so the waiter is always released.
                IndicateRequestStatus(cliTsm, FenreTecStatus.CannotSendRequest);
            }
        }

        /// <summary>
        /// Function to process a unconfirmed request TX.
        /// Main processing thread called from ApiDua "Low" layer
        /// This function will transmit without setting up a timer, with no APDU Retries queued.
        /// </summary>
        /// <param name="obj">Our APDU data packet with PDU</param>
        private void ProcessUnconfirmedRequestTransmit(Object obj)
        {
            // Same payload type requirement as for confirmed requests.
            BACnet_ApduOutgoingDataImpl unclTsm = obj as BACnet_ApduOutgoingDataImpl;

            try
            {
                // disableInitiation blocks every unconfirmed service except I-Am here, while
                // disable blocks every unconfirmed service.
                if ((this.dccState == BACnet_DeviceCommunicationControlRequestEnableDisable.EnumChoice.DisableInitiation
                     && unclTsm.UnconfirmedRequestPdu.ServiceChoice.GetEnumValue()
                      != BACnet_UnconfirmedServiceChoice.EnumChoice.IAm)
                    || this.dccState
                     == BACnet_DeviceCommunicationControlRequestEnableDisable.EnumChoice.Disable)
                {
                    IndicateRequestStatus(unclTsm, FenreTecStatus.DccDisabled);
                    return;
                }

                BACnet_UnconfirmedRequestPdu pdu = unclTsm.GetBACnetUnconfirmedRequestPdu();

                // Label our services
                pdu.SetBACnetPduType(unclTsm.GetChoiceTag());
                pdu.SetBACnetReserved(0);
                pdu.SetBACnetServiceChoice(pdu.GetBACnetServiceRequest().GetChoiceTag());

                BACnet_UnconfirmedServiceChoice.EnumChoice? serviceChoice
                    = pdu.GetBACnetServiceChoice().GetEnumValue();
                // A second check through IsInitiateDisabled for any service choice that decoded to
                // a known value.
                if (serviceChoice != null && IsInitiateDisabled())
                {
                    IndicateRequestStatus(unclTsm, FenreTecStatus.DccDisabled);
                    return;
                }
                // Two-byte unconfirmed header: the PDU type in the high nibble of byte 0 (for
                // example, type 1 becomes 0x10), and the service choice in byte 1.
                byte[] apd = new byte[2];
                uint? pduType = pdu.GetBACnetPduType().GetUInt32Value();
                if (pduType != null)
                    apd[0] = (byte)(pduType << 4);
                uint? bACnetSrvChoice = pdu.GetBACnetServiceChoice().GetUInt32Value();
                if (bACnetSrvChoice != null)
                    apd[1] = (byte)bACnetSrvChoice;

                BACnet_Buffer buffer = unclTsm.GetBuffer();
                // The header is prepended in front of the already encoded service data.
                buffer.UnshiftByteArray(apd);

                // validate APDU length
                if (buffer.GetLength() > CliMaxApduLength)
                {
                    // Unconfirmed requests cannot be segmented, so an oversize frame is refused
                    // outright. The limit includes the 2 header bytes.
                    IndicateRequestStatus(unclTsm, FenreTecStatus.ApduTooLong);
                    return;
                }

                /* The more complex case - segmentation required */
                // not required for unconfirmed request pdu

                // Transmit through our network client (NpduClient.c)
                INpduDataItf npduData = unclTsm.GetNpdudata();

                // No reply is expected, so the network layer sends it as a plain datagram.
                npduData.SetDataExpectingReply(false);
                var status = this.ToNpduRequest(npduData);

                IndicateRequestStatus(unclTsm, status);
            }
            catch (Exception err)
            {
                BACnetLogger.Logger.WriteAsErrorLog(err.Message);
                IndicateRequestStatus(unclTsm, FenreTecStatus.CannotSendRequest);
            }
        }

        /// <summary>
        /// Function to process a simple ack TX.
        /// Main processing thread called from ApiDua "Low" layer
        /// This function will stop the TSM timer, transmit this frame and free the server TSM.
        /// </summary>
        /// <param name="aRespPdu">Our APDU response with PDU</param>
        private void ProcessSimpleAckTransmit(ApduResponse aRespPdu)
        {
            try
            {
                // The response's destination and invoke id identify the server TSM created when
                // the request arrived.
                BACnet_Pdu responsePdu = aRespPdu.responsePdu;

                /* Find our server tsm now*/
                var srvTsm = GetServerTsm(
                    new BACnet_Address(responsePdu.DestinationAddress),
                    (byte)aRespPdu.invokeId);

                // No TSM means the transaction has already finished or timed out, so nothing is
                // sent.
                if (null == srvTsm)
                {
                    IndicateResponseStatus(aRespPdu, FenreTecStatus.TsmNotFound);
                    return;
                }

                // STOP RETRY
                FenreTecTimer.RemoveTimeout(srvTsm.apduTimer);

                // Invoke id and service choice are echoed from the original request, not taken
                // from the application's response.
                byte? invokeId
                    = srvTsm.GetBACnetConfirmedRequestPdu().GetBACnetInvokeId().GetByteValue();
                uint? serviceChoice
                    = srvTsm.GetBACnetConfirmedRequestPdu().GetBACnetServiceChoice()
                      .GetUInt32Value();

                BACnet_Pdu apduPdu = srvTsm.GetApduResponse();
                apduPdu.DestinationAddress = responsePdu.DestinationAddress;
                apduPdu.SourceAddress = responsePdu.SourceAddress;

                BACnet_SimpleAckPdu ackPdu = apduPdu.SetBACnetSimpleAckPdu();
                if (apduPdu.GetChoiceTag() != null)
                    ackPdu.SetBACnetPduType(apduPdu.GetChoiceTag() ?? default(uint));
                ackPdu.SetBACnetReserved(0);
                ackPdu.SetBACnetInvokeId(invokeId);
                ackPdu.SetBACnetServiceAckChoice(serviceChoice);

                // encoding
                var bytearray = new byte[3];
                BACnet_Buffer buffer = srvTsm.GetBuffer();

                uint? pduType = ackPdu.GetBACnetPduType().GetUInt32Value();
                if (pduType != null)
                {
                    byte apl = (byte)(pduType << 4);
                    bytearray[0] = apl;
                }
                bytearray[1] = (byte)invokeId;
                bytearray[2] = (byte)serviceChoice;

                buffer.PushByteArray(bytearray);

                INpduDataItf npduData = srvTsm.GetNpdudata();
                npduData.SetLocalAddress(new BACnet_Address(apduPdu.SourceAddress));
                npduData.SetDataExpectingReply(false);

                var status = this.ToNpduRequest(npduData);

                // Free our server tsm
                FreeServerTsm(srvTsm);

                IndicateResponseStatus(aRespPdu, status);
            }
            catch (Exception err)
            {
                BACnetLogger.Logger.WriteAsErrorLog(err.Message);
                IndicateResponseStatus(aRespPdu, FenreTecStatus.CannotSendRequest);
            }
        }

        /// <summary>
        /// Function to process a complex ack TX.
        /// Main processing thread called from ApiDua "Low" layer
        /// This function will stop the TSM timer and transmit this frame, segmenting it when required.
        /// </summary>
        /// <param name="aRespPdu">Our APDU response with PDU</param>
        private void ProcessComplexAckTransmit(ApduResponse aRespPdu)
        {
            try
            {
                BACnet_Pdu responsePdu = aRespPdu.responsePdu;

                // find our server TSM from our queue
                var srvTsm = GetServerTsm(new BACnet_Address(responsePdu.DestinationAddress),
                    (byte)aRespPdu.invokeId);
                if (null == srvTsm)
                {
                    IndicateResponseStatus(aRespPdu, FenreTecStatus.TsmNotFound);
                    return;
                }

                // STOP RETRY
                FenreTecTimer.RemoveTimeout(srvTsm.apduTimer);

                var reqPdu = srvTsm.GetBACnetConfirmedRequestPdu();
                byte? invokeId = reqPdu.GetBACnetInvokeId().GetByteValue();

                BACnet_Pdu apduPdu = srvTsm.GetApduResponse();
                apduPdu.DestinationAddress = responsePdu.DestinationAddress;
                apduPdu.SourceAddress = responsePdu.SourceAddress;
                // The application's encoded service data replaces the TSM buffer before the length
                // checks below.
                srvTsm.GetBuffer().SetValue(aRespPdu.responsePdu.RawPacketPdu.Buffer.GetByteArray());
                apduPdu.SetBACnetComplexAckPdu(aRespPdu.responsePdu.GetBACnetComplexAckPdu());

                var ackPdu = apduPdu.GetBACnetComplexAckPdu();
                if (apduPdu.GetChoiceTag() != null)
                    ackPdu.SetBACnetPduType(apduPdu.GetChoiceTag() ?? default(uint));
                var ackConf = ackPdu.GetBACnetServiceAck();
                uint? srvChoice = ackConf.GetChoiceTag();
                ackPdu.SetBACnetServiceAckChoice(srvChoice);

                // Reference parameters
                uint maxApduAccepted = reqPdu.GetBACnetMaxApduLengthAccepted()
                      .GetUInt32Value() ??
                    SrvMaxApduLength;
                // The peer's accepted size is capped to this server's own maximum.
                if (maxApduAccepted > SrvMaxApduLength)
                    maxApduAccepted = SrvMaxApduLength;

                ackPdu.SetBACnetMoreFollows(false);
                ackPdu.SetBACnetReserved(0);
                ackPdu.SetBACnetInvokeId(invokeId);
                ackPdu.SetBACnetSequenceNumber(null);
                ackPdu.SetBACnetProposedWindowSize(null);

                var buffer = srvTsm.GetBuffer();
                var bytesToSend = buffer.GetLength();

                // Fits unsegmented when the payload plus the 3-byte complex-ack header is within
                // the limit. For example, with 480 accepted, up to 477 bytes.
                if (bytesToSend <= (int)(maxApduAccepted - COMPLEX_ACK_HEADER))
                {
                    // Unsegmented complex ack.
                    ackPdu.SetBACnetSegmentedMessage(false);
                    EncodeComplexAckApci(srvTsm);

                    var npduData = srvTsm.GetNpdudata();
                    npduData.SetLocalAddress(new BACnet_Address(apduPdu.SourceAddress));
                    npduData.SetDataExpectingReply(false);
                    var status = ToNpduRequest(npduData);

                    FreeServerTsm(srvTsm);

                    IndicateResponseStatus(aRespPdu, status);
                    return;
                }

                // Segmenting needs both local support and the requester having accepted segmented
                // responses. A missing flag leaves the local setting alone.
                bool segmentationRequired = SrvSegmentationTransmit;
                bool? segmentedAccepted = reqPdu.GetBACnetSegmentedResponseAccepted().GetBooleanValue();
                if (segmentedAccepted != null)
                    if (segmentedAccepted == false)
                        segmentationRequired = false;

                ackPdu.SetBACnetSegmentedMessage(segmentationRequired);

                /* The more complex case - segmentation required */
                if (!segmentationRequired)
                {
                    ApduServerSendAbort(srvTsm, BACnet_AbortReason.EnumChoice.SegmentationNotSupported,
                        (byte)invokeId);
                    IndicateResponseStatus(aRespPdu, FenreTecStatus.Ok);
                    return;
                }

                uint maxSegmentCount
                    = reqPdu.GetBACnetMaxSegmentsAccepted().GetUInt32Value() ??
                    SrvMaxSegmentsAccepted;
                // Zero or an over-limit count from the peer falls back to the server maximum.
                if (maxSegmentCount == 0 || maxSegmentCount > SrvMaxSegmentsAccepted)
                    maxSegmentCount = SrvMaxSegmentsAccepted;

                // Total capacity is payload per segment times the segment count. For example, with
                // 480 and 4 segments: (480 - 5) * 4 = 1900 bytes.
                var maxBytestoTransmit = (maxApduAccepted - SEG_COMPLEX_ACK_HEADER) *
                    maxSegmentCount;

                if (bytesToSend > maxBytestoTransmit)
                {
                    ApduServerSendAbort(srvTsm, BACnet_AbortReason.EnumChoice.BufferOverflow,
                        (byte)invokeId);
                    IndicateResponseStatus(aRespPdu, FenreTecStatus.Ok);
                    return;
                }

                uint retryTimeoutWait
                    = reqPdu.GetBACnetApduSegmentTimeout().GetUInt32Value() ??
                    SrvApduSegmentTimeout;
                // The resolved timeout is written back into the request, so later segment timers
                // reuse it.
                reqPdu.SetBACnetApduSegmentTimeout(retryTimeoutWait);

                ackPdu.SetBACnetMoreFollows(true);

                // WIndow size
                srvTsm.segmentRetryCount = 0;
                srvTsm.initialSequenceNumber = 0;
                ackPdu.SetBACnetSequenceNumber(srvTsm.initialSequenceNumber);
                uint windowSize
                    = ackPdu.GetBACnetProposedWindowSize().GetUInt32Value() ??
                    SrvProposedWindowSize;
                ackPdu.SetBACnetProposedWindowSize(windowSize);
                // The proposed window goes to the peer, but transmission starts with one segment
                // until the peer acks.
                srvTsm.actualWindowSize = WINDOW_SIZE_LOW_LIMIT;

                ConfirmedServiceResponseComplexAckSegment(srvTsm, srvTsm.actualWindowSize);

                // The TSM stays allocated in the segmented state, because remaining segments
                // follow the peer's segment acks.
                srvTsm.state
                    = BACnet_ApduIncomingDataImpl.ServerTsmState.TsmStateSegmentedResponse;
                IndicateResponseStatus(aRespPdu, FenreTecStatus.Ok);
            }
            catch (Exception err)
            {
                BACnetLogger.Logger.WriteAsErrorLog(err.Message);
                IndicateResponseStatus(aRespPdu, FenreTecStatus.CannotSendRequest);
            }
        }  

        /// <summary>
        /// Function to process a Error ack TX.
        /// Main processing thread called from ApiDua "Low" layer
        /// This function will stop the TSM timer, transmit this frame and free the server TSM.
        /// </summary>
        private void ProcessErrorTransmit(ApduResponse aRespPdu)
        {
            try
            {
                BACnet_Pdu responsePdu = aRespPdu.responsePdu;
                // find our server TSM from our queue
                var srvTsm = GetServerTsm(new BACnet_Address(responsePdu.DestinationAddress),
                    (byte)aRespPdu.invokeId);
                if (null == srvTsm)
                {
                    IndicateResponseStatus(aRespPdu, FenreTecStatus.TsmNotFound);
                    return;
                }

                // STOP RETRY
                FenreTecTimer.RemoveTimeout(srvTsm.apduTimer);

                var reqPdu = srvTsm.GetBACnetConfirmedRequestPdu();
                byte? invokeId = reqPdu.GetBACnetInvokeId().GetByteValue();
                uint? serviceChoice = reqPdu.GetBACnetServiceChoice().GetUInt32Value();

                BACnet_Pdu apduPdu = srvTsm.GetApduResponse();
                apduPdu.SetBACnetErrorPdu(aRespPdu.responsePdu.GetBACnetErrorPdu());
                apduPdu.DestinationAddress = responsePdu.DestinationAddress;
                apduPdu.SourceAddress = responsePdu.SourceAddress;
                // The application's encoded error body is loaded first. The 3-byte header is then
                // prepended before it.
                srvTsm.GetBuffer().SetValue(aRespPdu.responsePdu.RawPacketPdu.Buffer.GetByteArray());

                var errorPdu = apduPdu.GetBACnetErrorPdu();
                if (apduPdu.GetChoiceTag() != null)
                    errorPdu.SetBACnetPduType(apduPdu.GetChoiceTag() ?? default(uint));
                errorPdu.SetBACnetReserved(0);
                errorPdu.SetBACnetOriginalInvokeId(invokeId);
                // The error choice echoes the original request's service choice.
                errorPdu.SetBACnetErrorChoice(serviceChoice);
                var error = errorPdu.GetBACnetError();
                uint? errorChoice = error.GetChoiceTag();

                // encoding
                var bytearray = new byte[3];
                BACnet_Buffer buffer = srvTsm.GetBuffer();

                uint? pduType = errorPdu.GetBACnetPduType().GetUInt32Value();
                if (pduType != null)
                {
                    byte apl = (byte)(pduType << 4);
                    bytearray[0] = apl;
                }
                bytearray[1] = (byte)invokeId;
                bytearray[2] = (byte)errorChoice;

                buffer.UnshiftByteArray(bytearray, 0, ERROR_PDU_LENGTH);

                INpduDataItf npduData = srvTsm.GetNpdudata();
                npduData.SetLocalAddress(new BACnet_Address(apduPdu.SourceAddress));
                npduData.SetDataExpectingReply(false);

                var status = this.ToNpduRequest(npduData);

                // Free our server tsm
                FreeServerTsm(srvTsm);

                IndicateResponseStatus(aRespPdu, status);
            }
            catch (Exception err)
            {
                BACnetLogger.Logger.WriteAsErrorLog(err.Message);
                IndicateResponseStatus(aRespPdu, FenreTecStatus.CannotSendRequest);
            }
        }

        /// <summary>
        /// Function to process a Reject ack TX.
        /// Main processing thread called from ApiDua "Low" layer
        /// This function will stop the TSM timer, transmit this frame and free the server TSM.
        /// </summary>
        private void ProcessRejectTransmit(ApduResponse aRespPdu)
        {
            try
            {
                BACnet_Pdu responsePdu = aRespPdu.responsePdu;
                // find our server TSM from our queue
                var srvTsm = GetServerTsm(new BACnet_Address(responsePdu.DestinationAddress),
                    (byte)aRespPdu.invokeId);
                if (null == srvTsm)
                {
                    IndicateResponseStatus(aRespPdu, FenreTecStatus.TsmNotFound);
                    return;
                }

                // STOP RETRY
                FenreTecTimer.RemoveTimeout(srvTsm.apduTimer);

                var apduPdu = srvTsm.GetApduResponse();
                apduPdu.SourceAddress = responsePdu.SourceAddress;
                apduPdu.DestinationAddress = responsePdu.DestinationAddress;

                apduPdu.SetBACnetRejectPdu(aRespPdu.responsePdu.GetBACnetRejectPdu());

                var rejectReqPdu = apduPdu.SetBACnetRejectPdu();
                rejectReqPdu.SetBACnetPduType(apduPdu.GetChoiceTag());
                rejectReqPdu.SetBACnetReserved(0);

                byte? invokeId = srvTsm.GetBACnetConfirmedRequestPdu().GetBACnetInvokeId()
                    .GetByteValue();
                rejectReqPdu.SetBACnetOriginalInvokeId(invokeId);

                var reason = rejectReqPdu.GetBACnetRejectReason().GetEnumValue();

                // Encode pdu value
                if (invokeId == null)
                {
                    IndicateResponseStatus(aRespPdu, FenreTecStatus.TsmNotFound);
                    return;
                }

                var localBuffer = new byte[REJECT_PDU_LENGTH];
                uint? pduType = rejectReqPdu.GetBACnetPduType().GetUInt32Value();
                // Reject header: the type nibble in byte 0, then the original invoke id, then the
                // reject reason byte.
                localBuffer[0] = (byte)(pduType << 4);
                localBuffer[1] = (byte)invokeId;
                localBuffer[2] = (byte)reason;
                
                // Encode into our buffer
                BACnet_Buffer buffer = srvTsm.GetBuffer();
                buffer.PushByteArray(localBuffer, 0, REJECT_PDU_LENGTH);

                INpduDataItf npduData = srvTsm.GetNpdudata();
                npduData.SetLocalAddress(new BACnet_Address(apduPdu.SourceAddress));
                npduData.SetDataExpectingReply(false);
                var status = ToNpduRequest(npduData);

                FreeServerTsm(srvTsm);

                IndicateResponseStatus(aRespPdu, status);
            }
            catch (Exception err)
            {
                BACnetLogger.Logger.WriteAsErrorLog(err.Message);
                IndicateResponseStatus(aRespPdu, FenreTecStatus.CannotSendRequest);
            }
        }

        /// <summary>
        /// Function to process a Abort TX.
        /// Main processing thread called from ApiDua"Low" layer
        /// This function will stop the TSM timer, transmit this frame and free the server TSM.
        /// </summary>
        private void ProcessAbortTransmit(ApduResponse aRespPdu)
        {
            try
            {
                BACnet_Pdu responsePdu = aRespPdu.responsePdu;
                // find our server TSM from our queue
                var srvTsm = GetServerTsm(new BACnet_Address(responsePdu.DestinationAddress),
                    (byte)aRespPdu.invokeId);
                if (null == srvTsm)
                {
                    IndicateResponseStatus(aRespPdu, FenreTecStatus.TsmNotFound);
                    return;
                }
                // STOP RETRY
                FenreTecTimer.RemoveTimeout(srvTsm.apduTimer);

                BACnet_Pdu apduPdu = srvTsm.GetApduResponse();
                apduPdu.SetBACnetAbortPdu(aRespPdu.responsePdu.GetBACnetAbortPdu());
                apduPdu.SourceAddress = responsePdu.SourceAddress;
                apduPdu.DestinationAddress = responsePdu.DestinationAddress;

                var abortPdu = apduPdu.SetBACnetAbortPdu();

                byte? invokeId = (byte?)(BACnet_Unsigned)abortPdu.GetBACnetOriginalInvokeId();

                abortPdu.SetBACnetPduType(apduPdu.GetChoiceTag());
                abortPdu.SetBACnetReserved(0);
                abortPdu.SetBACnetServer(true);

                // Encoding
                var bytearray = new byte[3];
                uint? pduType = abortPdu.GetBACnetPduType().GetUInt32Value();
                if (pduType != null)
                {
                    byte apl = (byte)(pduType << 4);
                    // Bit 0 marks the abort as sent by the server.
                    apl |= 1; // Server Flag
                    bytearray[0] = apl;
                }
                bytearray[1] = (byte)invokeId;
                if (abortPdu.AbortReason.Value != null)
                    bytearray[2] = (byte)abortPdu.AbortReason.Value;

                BACnet_Buffer buffer = srvTsm.GetBuffer();
                // An abort carries no service data, so the buffer is cleared before the 3 bytes
                // are written.
                buffer.Reset();
                buffer.PushByteArray(bytearray, 0, ABORT_PDU_LENGTH);

                INpduDataItf npduData = srvTsm.GetNpdudata();
                npduData.SetLocalAddress(new BACnet_Address(apduPdu.SourceAddress));
                npduData.SetDataExpectingReply(false);

                var status = this.ToNpduRequest(npduData);

                FreeServerTsm(srvTsm);

                IndicateResponseStatus(aRespPdu, status);

                srvTsm.state = BACnet_ApduIncomingDataImpl.ServerTsmState.TsmStateIdle;
            }
            catch (Exception err)
            {
                BACnetLogger.Logger.WriteAsErrorLog(err.Message);
                IndicateResponseStatus(aRespPdu, FenreTecStatus.CannotSendRequest);
            }
        }

        #endregion
        #region APDU LOW TASK HANDLING

        /// <summary>
        /// Main Apdu "Low" layer that will process from application layer. 
        /// This function is called within its own threaded context from ApplicationLayer.cs.
        /// This function loops around processing all confirmed and unconfirmed event 
        /// requests and responses, and executing timer events for retries/segmentation.
        /// </summary>
        private void ApduMainThread()
        {           
            // Start our FenreTecTimer while the Task is running.
            FenreTecTimer.InitializeFenretecTimer(IndicateReception);

            /* loop while the Apdu task is active.  NOTE:  this function expects initialization
             * of the outgoing queue to be completed already */
            while (apduMainThreadActive == 1)
            {
                int checkTimeOutResult;
                try
                {
                    // The result doubles as the wait time below; 0 means a timer is due now.
                    checkTimeOutResult = FenreTecTimer.CheckTimeout();

                    /* try and wait for events with timeout  == min TSM timeout */
                    var length = this.ReceiveMessage();

                    /* handle outgoing packets */
                    object apduMsg;
                    // At most one outgoing message is handled per pass, so timers and reception
                    // are serviced between messages.
                    if (apduTxQueue.TryDequeue(out apduMsg))
                    {
                        ApduLowData bld = (ApduLowData)apduMsg;
                        switch (bld.pduType)
                        {
                            case BACnet_Pdu.EnumChoice.ConfirmedRequestPdu:
                                ProcessConfirmedRequestTransmit(bld.apduLowData);
                                break;
                            case BACnet_Pdu.EnumChoice.UnconfirmedRequestPdu:
                                ProcessUnconfirmedRequestTransmit(bld.apduLowData);
                                break;
                            case BACnet_Pdu.EnumChoice.SimpleAckPdu:
                                ProcessSimpleAckTransmit((ApduResponse)bld.apduLowData);
                                break;
                            case BACnet_Pdu.EnumChoice.ComplexAckPdu:
                                ProcessComplexAckTransmit((ApduResponse)bld.apduLowData);
                                break;
                            case BACnet_Pdu.EnumChoice.ErrorPdu:
                                ProcessErrorTransmit((ApduResponse)bld.apduLowData);
                                break;
                            case BACnet_Pdu.EnumChoice.RejectPdu:
                                ProcessRejectTransmit((ApduResponse)bld.apduLowData);
                                break;
                            case BACnet_Pdu.EnumChoice.AbortPdu:
                                ProcessAbortTransmit((ApduResponse)bld.apduLowData);
                                break;
                            default:
                                BACnetLogger.Logger.WriteLog(BACnetLogger.Logger.LogType.Error,
                                    "ApduMainThread: Invalid PDU Type received: " + bld.pduType);
                                break;
                        }
                    }

                    // It seems that the original stack is doing a loop on the apdu main task
                    if (apduTxQueue.Count > 0 || length > 0
                        || checkTimeOutResult == 0)
                        continue;
                }
                catch (Exception err)
                {
                    BACnetLogger.Logger.WriteLog(APDU_LOW_PROCESS_EXCEPTION + err);
                    continue;
                }
                // Sleep for minimum timeoutSubscriber
                this.mainTaskLock.Wait(checkTimeOutResult);
            }

            // Reset to 0 releases StopApduMainThread, which spins while the state is 2.
            apduMainThreadActive = 0;

            // Stop timer event.
            FenreTecTimer.CloseFenretecTimer();

            BACnetLogger.Logger.WriteLog(BACnetLogger.Logger.LogType.Info,
                "Stack Main Task exited. Message pending: " + apduTxQueue.Count);
        }

        /// <summary>
        /// Starts the main task processing the outgoing queue, unless it is already running.
        /// </summary>
        private void StartApduMainThread()
        {
            // States: 0 stopped, 1 running, 2 stopping.
            if (this.apduMainThreadActive == 1)
                return;

            // A fresh queue is created on every start, so nothing from before a stop is replayed.
            this.apduTxQueue = new ConcurrentQueue<Object>();
            this.apduMainThreadActive = 1;

            // Start our main task to process our confirm/unconfirmed requests
            Task.Run(() => ApduMainThread());
        }
       
        private void StopApduMainThread()
        {
            if (this.apduMainThreadActive == 0)
                return;

            // Setting 2 first makes the loop exit and makes new callers get CHANNEL_DELETED.
            this.apduMainThreadActive = 2;

            // Release main task if ever blocked
            this.mainTaskLock.Release();

            // Empty Tx messages in our TX queue and fail their respective chain.
            Object tmpMessage;
            // Every pending message gets CHANNEL_DELETED, so no waiter blocks forever.
            while (apduTxQueue.TryDequeue(out tmpMessage))
            {
                // Indicate to application that we send a notification we are returning all packets.
                ApduLowData msg = (ApduLowData)tmpMessage;

                var m_reqConfApduNode = msg.apduLowData as BACnet_ApduOutgoingDataImpl;

                if (m_reqConfApduNode != null)
                    IndicateRequestStatus(m_reqConfApduNode, FenreTecStatus.StackNotInitialized);

                var m_respApduNode = msg.apduLowData as ApduResponse;

                if (m_respApduNode != null)
                    IndicateResponseStatus(m_respApduNode, FenreTecStatus.StackNotInitialized);
            }

            // Keeps releasing the semaphore until the loop notices the stop and sets 0.
            while (this.apduMainThreadActive == 2)
            {
                if (this.mainTaskLock.CurrentCount == 0)
                    this.mainTaskLock.Release();
            }
        }

        /// <summary>
        /// Called from Application Layer to queue a request to the Apdu.
        /// The Apdu will then process the requests 
        /// </summary>
        private void ApduPutToTxQueue(ApduLowData apduMsg)
        {

            // If a stop was asked, indicate to the caller that the Task is terminated.
            if (this.apduMainThreadActive == 2)
            {
                // Indicate to application that we send a notification we are returning all packets.
                ApduLowData msg = apduMsg;

                var m_reqConfApduNode = msg.apduLowData as BACnet_ApduOutgoingDataImpl;

                if (m_reqConfApduNode != null)
                    IndicateRequestStatus(m_reqConfApduNode, FenreTecStatus.StackNotInitialized);

                var m_respApduNode = msg.apduLowData as ApduResponse;

                if (m_respApduNode != null)
                    IndicateResponseStatus(m_respApduNode, FenreTecStatus.StackNotInitialized);
                return;
            }
            // The count is taken before enqueueing, so only the transition from empty wakes the
            // task and repeated releases are avoided.
            var queueCount = this.apduTxQueue.Count;
            this.apduTxQueue.Enqueue(apduMsg);

            // Wake-up lock once
            if (mainTaskLock.CurrentCount == 0 && queueCount == 0)
                mainTaskLock.Release();
        }



        #endregion
        #region Private interface functions

        /// <summary>
        /// Indicate an event from external world (e.q. User Thread, etc...)
        /// </summary>
        public void IndicateReception()
        {
            // Do not unblock from being blocked by mem barrier issues.
            while (mainTaskLock.CurrentCount > 0)
                return;

            mainTaskLock.Release();
        }

        #endregion
    }
}
