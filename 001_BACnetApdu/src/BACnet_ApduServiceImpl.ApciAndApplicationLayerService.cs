/*
 * Builds and encodes the application-layer (APCI) header of BACnet PDUs, implements
 * IApplicationLayerService, and keeps per-peer transaction tables. Confirmed and unconfirmed
 * requests get their header fields either from an ApduConf or from the class's Cli* client
 * defaults. EncodeConfirmedRequestApci and EncodeComplexAckApci then read those fields back, pack
 * them into bytes and unshift them onto the PDU's buffer. Most explicit interface members forward
 * to same-named private members; the response members first require dccState to be Enable and no
 * response to be chosen yet. Client invoke ids come from a per-peer pool scanned from the shared
 * nextInvokeIdCli counter, while server requests are filed under the invoke id the peer sent.
 */
using BACnetAppFwk;
using BACnetDataModel;
using BACnetDataModel.Stack.Apdu;
using BACnetDataModel.Stack.Npdu;
using BACnetLogger;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BACnetApdu
{
    public sealed partial class BACnet_ApduServiceImpl : IApplicationLayerService, INpduClientItf, IXerReaderItf
    {
        /// <summary>
        /// Fills every header field of an outgoing confirmed request before it is encoded.
        /// More-follows, sequence number and reserved always start at 0/false. The service choice
        /// is copied from the service request's choice tag, so the service request must already be
        /// set when this is called.
        /// </summary>
        internal void InitConfirmedServiceRequestClient(BACnet_ConfirmedRequestPdu aConfirmedRequestPdu, ApduConf aApduConf)
        {
            // With no configuration, each field comes from the class-level Cli* defaults. The two
            // branches set the same fields in the same order.
            if (aApduConf == null)
            {
                // PDU type 0 is the BACnet confirmed-request type, which
                // EncodeConfirmedRequestApci later shifts into the high nibble of the first header
                // byte.
                aConfirmedRequestPdu.SetBACnetPduType(0);
                aConfirmedRequestPdu.SetBACnetSegmentedMessage(CliSegmentationTransmit);
                aConfirmedRequestPdu.SetBACnetMoreFollows(false);
                aConfirmedRequestPdu.SetBACnetSegmentedResponseAccepted(CliSegmentationReceive);
                aConfirmedRequestPdu.SetBACnetReserved(0);
                aConfirmedRequestPdu.GetBACnetMaxSegmentsAccepted().SetMaxValue(null);
                aConfirmedRequestPdu.SetBACnetMaxSegmentsAccepted(CliMaxSegmentsAccepted);
                aConfirmedRequestPdu.GetBACnetMaxApduLengthAccepted().SetMaxValue(null);
                aConfirmedRequestPdu.SetBACnetMaxApduLengthAccepted(CliMaxApduLength);
                aConfirmedRequestPdu.SetBACnetSequenceNumber(0);
                aConfirmedRequestPdu.SetBACnetProposedWindowSize(CliProposedWindowSize);
                aConfirmedRequestPdu.SetBACnetServiceChoice(aConfirmedRequestPdu.GetBACnetServiceRequest().GetChoiceTag());
                aConfirmedRequestPdu.SetBACnetApduSegmentTimeout(CliApduSegmentTimeout);
                aConfirmedRequestPdu.SetBACnetApduTimeout(CliApduTimeout);
                aConfirmedRequestPdu.SetBACnetNumberOfApduRetries(CliNumberOfApduRetries);
                return;
            }
            aConfirmedRequestPdu.SetBACnetPduType(0);
            aConfirmedRequestPdu.SetBACnetSegmentedMessage(aApduConf.ApduSegmentationConfig.Segmentation == BACnet_Segmentation.EnumChoice.SegmentedTransmit || aApduConf.ApduSegmentationConfig.Segmentation == BACnet_Segmentation.EnumChoice.SegmentedBoth);
            aConfirmedRequestPdu.SetBACnetMoreFollows(false);
            aConfirmedRequestPdu.SetBACnetSegmentedResponseAccepted(aApduConf.ApduSegmentationConfig.Segmentation == BACnet_Segmentation.EnumChoice.SegmentedReceive || aApduConf.ApduSegmentationConfig.Segmentation == BACnet_Segmentation.EnumChoice.SegmentedBoth);
            aConfirmedRequestPdu.SetBACnetReserved(0);
            aConfirmedRequestPdu.GetBACnetMaxSegmentsAccepted().SetMaxValue(null);
            aConfirmedRequestPdu.SetBACnetMaxSegmentsAccepted(aApduConf.ApduSegmentationConfig.MaxSegmentsSupported);
            aConfirmedRequestPdu.GetBACnetMaxApduLengthAccepted().SetMaxValue(null);
            aConfirmedRequestPdu.SetBACnetMaxApduLengthAccepted(aApduConf.MaxApduLength);
            aConfirmedRequestPdu.SetBACnetSequenceNumber(0);
            aConfirmedRequestPdu.SetBACnetProposedWindowSize(aApduConf.ApduSegmentationConfig.SegWindowSize);
            aConfirmedRequestPdu.SetBACnetServiceChoice(aConfirmedRequestPdu.GetBACnetServiceRequest().GetChoiceTag());
            aConfirmedRequestPdu.SetBACnetApduSegmentTimeout(aApduConf.ApduSegmentationConfig.SegTimeout);
            aConfirmedRequestPdu.SetBACnetApduTimeout(aApduConf.ApduTimeout);
            aConfirmedRequestPdu.SetBACnetNumberOfApduRetries(aApduConf.Retries);
        }

        /// <summary>
        /// Sets PDU type 1, the BACnet unconfirmed-request type, and the reserved bits. When the
        /// service request has no choice tag, the service choice field is left as it was instead of
        /// being cleared.
        /// </summary>
        internal void InitUnconfirmedServiceRequestClient(BACnet_UnconfirmedRequestPdu aUnconfirmedRequestPdu)
        {
            aUnconfirmedRequestPdu.SetBACnetPduType(1);
            aUnconfirmedRequestPdu.SetBACnetReserved(0);
            uint? choiceTag = aUnconfirmedRequestPdu.GetBACnetServiceRequest().GetChoiceTag();
            if (choiceTag.HasValue)
            {
                aUnconfirmedRequestPdu.SetBACnetServiceChoice(choiceTag.Value);
            }
        }

        /// <summary>
        /// Encodes the header of a complex-ack response and adds it to the incoming APDU's buffer.
        /// A null APDU returns quietly, and an absent or invalid complex ack throws. A missing PDU
        /// type, invoke id or service-ack choice returns without writing any header. When the
        /// segmented flag is set, the sequence number and proposed window size are mandatory and
        /// their absence throws.
        /// </summary>
        private void EncodeComplexAckApci(BACnet_ApduIncomingDataImpl aIncomingApdu)
        {
            if (aIncomingApdu == null)
            {
                return;
            }
            BACnet_Pdu lResponse = aIncomingApdu.GetApduResponse();
            BACnet_ComplexAckPdu lComplexAckPdu = lResponse.GetBACnetComplexAckPdu();
            if (lComplexAckPdu == null || !lComplexAckPdu.IsValid())
            {
                throw new Exception();
            }
            byte? lPduType = lComplexAckPdu.GetBACnetPduType().GetByteValue();
            if (!lPduType.HasValue)
            {
                return;
            }
            byte lPduTypeValue = (byte)lPduType.Value;
            bool? lSegmented = lComplexAckPdu.GetBACnetSegmentedMessage().GetBooleanValue();
            // An unset flag counts as false, so a missing segmented or more-follows value gives
            // the short, unsegmented header.
            bool lSegmentedValue = lSegmented.HasValue && lSegmented.Value;
            bool? lMoreFollows = lComplexAckPdu.GetBACnetMoreFollows().GetBooleanValue();
            bool lMoreFollowsValue = lMoreFollows.HasValue && lMoreFollows.Value;
            byte? lInvokeId = lComplexAckPdu.GetBACnetInvokeId().GetByteValue();
            if (!lInvokeId.HasValue)
            {
                return;
            }
            byte lInvokeIdValue = (byte)lInvokeId.Value;
            byte? lNumberOfSequence = lComplexAckPdu.GetBACnetSequenceNumber().GetByteValue();
            if (lSegmentedValue && !lNumberOfSequence.HasValue)
            {
                throw new Exception();
            }
            byte? lPropositionWindowNumber = lComplexAckPdu.GetBACnetProposedWindowSize().GetByteValue();
            if (lSegmentedValue && !lPropositionWindowNumber.HasValue)
            {
                throw new Exception();
            }
            uint? lServiceAckChoice = lComplexAckPdu.GetBACnetServiceAckChoice().GetUInt32Value();
            if (!lServiceAckChoice.HasValue)
            {
                return;
            }
            // Only the low 8 bits of the service-ack choice are kept in the single header byte.
            byte lServiceAckChoiceValue = (byte)lServiceAckChoice.Value;
            // The buffer is sized 3 for type and flags, invoke id and service-ack choice, or 5 when
            // segmented, adding the sequence number and proposed window size.
            BACnet_Buffer lBuffer = BACnet_Buffer.NewBuffer(lSegmentedValue ? 5 : 3);
            // The PDU type goes in the high nibble, with 0x08 for segmented and 0x04 for
            // more-follows. For example, type 3 that is both segmented and more-follows gives 0x30
            // | 0x08 | 0x04 = 0x3C.
            byte b0 = (byte)(lPduTypeValue << 4);
            if (lSegmentedValue)
            {
                b0 |= 0x08;
            }
            if (lMoreFollowsValue)
            {
                b0 |= 0x04;
            }
            lBuffer.PushByteArray(lSegmentedValue
                ? new byte[] {b0, lInvokeIdValue, lNumberOfSequence.Value, lPropositionWindowNumber.Value, lServiceAckChoiceValue}
                : new byte[] {b0, lInvokeIdValue, lServiceAckChoiceValue});
            // The header is unshifted onto the APDU buffer, so it goes in front of the bytes
            // already held there.
            aIncomingApdu.GetBuffer().UnshiftOctetString(lBuffer);
        }

        /// <summary>
        /// Encodes the header of a confirmed request and unshifts it onto the outgoing buffer.
        /// Validation matches EncodeComplexAckApci: missing required fields return without writing,
        /// and missing segmentation fields on a segmented PDU throw. The header adds a
        /// max-segments/max-APDU byte, and in the first byte 0x02 marks that a segmented response
        /// is accepted.
        /// </summary>
        private void EncodeConfirmedRequestApci(BACnet_ApduOutgoingDataImpl aOutgoingApdu)
        {
            BACnet_ConfirmedRequestPdu lPdu = aOutgoingApdu?.GetBACnetConfirmedRequestPdu();
            if (lPdu != null && !lPdu.IsValid())
            {
                throw new Exception();
            }
            byte? lPduType = lPdu.GetBACnetPduType().GetByteValue();
            if (!lPduType.HasValue)
            {
                return;
            }
            byte lPduTypeValue = lPduType.Value;
            bool? lSegmented = lPdu.GetBACnetSegmentedMessage().GetBooleanValue();
            bool lSegmentedValue = lSegmented.HasValue && lSegmented.Value;
            bool? lMoreFollows = lPdu.GetBACnetMoreFollows().GetBooleanValue();
            bool lMoreFollowsValue = lMoreFollows.HasValue && lMoreFollows.Value;
            bool? lResponseAccepted = lPdu.GetBACnetSegmentedResponseAccepted().GetBooleanValue();
            bool lResponseAcceptedValue = lResponseAccepted.HasValue && lResponseAccepted.Value;
            uint? lMaxSegments = lPdu.GetBACnetMaxSegmentsAccepted().GetUInt32Value();
            if (!lMaxSegments.HasValue)
            {
                return;
            }
            // Converts the segment count to a 3-bit code (0 to 7), which later fills the high
            // nibble of the second header byte.
            byte lMaxSegmentsAppliLayer = ToMaxSegmentCode(lMaxSegments.Value);
            uint? lMaxApdu = lPdu.GetBACnetMaxApduLengthAccepted().GetUInt32Value();
            if (!lMaxApdu.HasValue)
            {
                return;
            }
            // Converts the byte length to a code from 0 to 5 for the low nibble. Lengths below 50
            // throw inside ToMaxApduLengthCode.
            byte lMaxApduLength = ToMaxApduLengthCode(lMaxApdu.Value);
            byte? lInvokeId = lPdu.GetBACnetInvokeId().GetByteValue();
            if (!lInvokeId.HasValue)
            {
                return;
            }
            byte lInvokeIdValue = lInvokeId.Value;
            byte? lSequenceNumber = lPdu.GetBACnetSequenceNumber().GetByteValue();
            if (lSegmentedValue && !lSequenceNumber.HasValue)
            {
                throw new Exception();
            }
            byte? lProposedWindowSize = lPdu.GetBACnetProposedWindowSize().GetByteValue();
            if (lSegmentedValue && !lProposedWindowSize.HasValue)
            {
                throw new Exception();
            }
            uint? lConfirmedServiceChoice = lPdu.GetBACnetServiceChoice().GetUInt32Value();
            if (!lConfirmedServiceChoice.HasValue)
            {
                return;
            }
            // Only the low 8 bits of the service choice fit in its header byte.
            byte lConfirmedServiceChoiceValue = (byte)lConfirmedServiceChoice.Value;
            byte b0 = (byte)(lPduTypeValue << 4);
            if (lSegmentedValue)
            {
                b0 |= 0x08;
            }
            if (lMoreFollowsValue)
            {
                b0 |= 0x04;
            }
            if (lResponseAcceptedValue)
            {
                b0 |= 0x02;
            }
            // The segmented header is six bytes, with sequence number and proposed window inserted
            // between invoke id and service choice. For example, with 16 segments (code 4) and
            // 1476 bytes (code 5), the second byte is (4 << 4) | 5 = 0x45.
            if (lSegmentedValue)
            {
                aOutgoingApdu.GetBuffer().UnshiftByteArray(new[]
                    {
                        b0,
                        (byte)((lMaxSegmentsAppliLayer << 4) | lMaxApduLength),
                        lInvokeIdValue,
                        lSequenceNumber.Value,
                        lProposedWindowSize.Value,
                        lConfirmedServiceChoiceValue
                    }, 0, 6);
            }
            else
            {
                // The unsegmented header is four bytes: flags, the segments/length byte, invoke id
                // and service choice.
                aOutgoingApdu.GetBuffer().UnshiftByteArray(new[]
                    {
                        b0,
                        (byte)((lMaxSegmentsAppliLayer << 4) | lMaxApduLength),
                        lInvokeIdValue,
                        lConfirmedServiceChoiceValue
                    }, 0, 4);
            }
        }

        /// <summary>
        /// Codes at or past the end of MaxApduLengthInApci return 1477 instead of indexing outside
        /// the array.
        /// </summary>
        private uint FromMaxApduLengthCode(byte aMaxApduLengthCode)
        {
            return aMaxApduLengthCode >= MaxApduLengthInApci.Length ? 1477 : MaxApduLengthInApci[aMaxApduLengthCode];
        }

        /// <summary>
        /// Codes at or past the end of MaxSegmentsAcceptedInApci return 65536 instead of indexing
        /// outside the array.
        /// </summary>
        private uint FromMaxSegmentsAcceptedCode(byte aMaxSegmentCode)
        {
            return aMaxSegmentCode >= MaxSegmentsAcceptedInApci.Length ? 65536 : MaxSegmentsAcceptedInApci[aMaxSegmentCode];
        }

        /// <summary>
        /// Each test that passes overwrites the code, so the result belongs to the largest
        /// threshold not above the input. For example, 1000 passes 50, 128, 206 and 480 but not
        /// 1024, giving 3. Every length of 1476 or more gives 5.
        /// </summary>
        private byte ToMaxApduLengthCode(uint aMaxApduLength)
        {
            // 9 is a sentinel that survives only when the length is below 50, and that case is
            // turned into an exception.
            byte lCode = 9;
            if (aMaxApduLength >= 50)
            {
                lCode = 0;
            }
            if (aMaxApduLength >= 128)
            {
                lCode = 1;
            }
            if (aMaxApduLength >= 206)
            {
                lCode = 2;
            }
            if (aMaxApduLength >= 480)
            {
                lCode = 3;
            }
            if (aMaxApduLength >= 1024)
            {
                lCode = 4;
            }
            if (aMaxApduLength >= 1476)
            {
                lCode = 5;
            }
            if (lCode == 9)
            {
                throw new Exception();
            }
            return lCode;
        }

        /// <summary>
        /// Rounds the segment count up to a power-of-two bucket. 0 or 1 gives 0, 2 gives 1, 3–4
        /// gives 2, 5–8 gives 3, 9–16 gives 4, 17–32 gives 5, 33–64 gives 6, and anything above 64
        /// gives 7. For example, 5 segments pass the &gt;4 test but not &gt;8, giving 3.
        /// </summary>
        private byte ToMaxSegmentCode(uint aMaxSegment)
        {
            byte lCode = 0;
            if (aMaxSegment > 1)
            {
                lCode = 1;
            }
            if (aMaxSegment > 2)
            {
                lCode = 2;
            }
            if (aMaxSegment > 4)
            {
                lCode = 3;
            }
            if (aMaxSegment > 8)
            {
                lCode = 4;
            }
            if (aMaxSegment > 16)
            {
                lCode = 5;
            }
            if (aMaxSegment > 32)
            {
                lCode = 6;
            }
            if (aMaxSegment > 64)
            {
                lCode = 7;
            }
            return lCode;
        }

        INetworkLayerService IApplicationLayerService.GetServiceNpdu()
        {
            return NpduService;
        }

        void IApplicationLayerService.SetServiceNpdu(INetworkLayerService aServiceNpdu)
        {
            SetServiceNpdu(aServiceNpdu);
        }

        BACnet_Address IApplicationLayerService.GetLocalAddress()
        {
            return NpduService.GetLocalAddress();
        }

        void IApplicationLayerService.SetExecuteUnconfirmedService(string aUnconfirmedService, IClientExecuteUnconfirmedService aUnconfirmedServiceInterface, bool aEnableDisable)
        {
            SetExecuteUnconfirmedService(aUnconfirmedService, aUnconfirmedServiceInterface, aEnableDisable);
        }

        IClientExecuteUnconfirmedService IApplicationLayerService.GetExecuteUnconfirmedService(string aUnconfirmedService)
        {
            // Resolves the service name to its choice index. An unknown name throws
            // ArgumentException before the table is touched.
            uint? lChoiceId = BACnet_UnconfirmedServiceChoice.AsnType.GetIndex(aUnconfirmedService);
            if (!lChoiceId.HasValue)
            {
                throw new ArgumentException("Unknown UnconfirmedService");
            }
            // The table itself is the lock object for the read.
            lock (executeUnconfirmedServices)
            {
                return executeUnconfirmedServices[lChoiceId.Value];
            }
        }

        void IApplicationLayerService.SetExecuteConfirmedService(string aConfirmedService, IClientExecuteConfirmedService aConfirmedServiceInterface, bool aEnableDisable)
        {
            SetExecuteConfirmedService(aConfirmedService, aConfirmedServiceInterface, aEnableDisable);
        }

        IClientExecuteConfirmedService IApplicationLayerService.GetExecuteConfirmedService(string aConfirmedService)
        {
            // Same name-to-index lookup as the unconfirmed variant, against the confirmed-service
            // choice table.
            uint? lChoiceId = BACnet_ConfirmedServiceChoice.AsnType.GetIndex(aConfirmedService);
            if (!lChoiceId.HasValue)
            {
                throw new ArgumentException("Unknown ConfirmedService");
            }
            lock (executeConfirmedServices)
            {
                return executeConfirmedServices[lChoiceId.Value];
            }
        }

        ApduOutgoingData IApplicationLayerService.NewBACnetUnconfirmedRequestPdu(BACnet_Address aDestinationAddress, BACnet_UnconfirmedServiceChoice.EnumChoice aServiceChoice)
        {
            return NewBACnetUnconfirmedRequestPdu(aDestinationAddress, aServiceChoice);
        }

        ApduOutgoingData IApplicationLayerService.NewBACnetUnconfirmedRequestPdu(BACnet_Address aSourceAddress, BACnet_Address aDestinationAddress, BACnet_UnconfirmedServiceChoice.EnumChoice aServiceChoice)
        {
            return NewBACnetUnconfirmedRequestPdu(aSourceAddress, aDestinationAddress, aServiceChoice);
        }

        ApduOutgoingData IApplicationLayerService.NewBACnetConfirmedRequestPdu(BACnet_Address aSourceAddress, BACnet_Address aDestinationAddress, BACnet_ConfirmedServiceChoice.EnumChoice aServiceChoice, ApduConf aApduConf)
        {
            return NewBACnetConfirmedRequestPdu(aSourceAddress, aDestinationAddress, aServiceChoice, aApduConf);
        }

        void IApplicationLayerService.UnconfirmedServiceRequest(ApduOutgoingData aOutgoingApdu)
        {
            UnconfirmedServiceRequest(aOutgoingApdu);
        }

        void IApplicationLayerService.ConfirmedServiceRequest(ApduOutgoingData aOutgoingApdu, IClientInitiateConfirmedService aCallback)
        {
            ConfirmedServiceRequest(aOutgoingApdu, aCallback);
        }

        /// <summary>
        /// Refused with DccNotEnabledException unless device communication control is Enable. The
        /// invoke id passed on is the one assigned to the outgoing confirmed request, converted
        /// through BACnet_Unsigned to a nullable byte.
        /// </summary>
        void IApplicationLayerService.AbortRequestClient(ApduOutgoingData aOutgoingApdu, BACnet_AbortReason.EnumChoice aAbortReason)
        {
            if (dccState != BACnet_DeviceCommunicationControlRequestEnableDisable.EnumChoice.Enable)
            {
                throw new DccNotEnabledException();
            }
            AbortRequestClient(aOutgoingApdu, aAbortReason, true, (byte?)((BACnet_Unsigned)((BACnet_Pdu)aOutgoingApdu).GetBACnetConfirmedRequestPdu().GetBACnetInvokeId()));
        }

        void IApplicationLayerService.ConfirmedServiceResponseSimpleAck(ApduIncomingData aIncomingApdu)
        {
        }

        /// <summary>
        /// Builds a complex-ack response for a received confirmed request. It returns quietly when
        /// the request has no response PDU. The complex-ack choice and its service ack are set
        /// before the private overload encodes and sends them.
        /// </summary>
        void IApplicationLayerService.ConfirmedServiceResponseComplexAck(ApduIncomingData aIncomingApdu, BACnet_ConfirmedServiceAck aConfirmedServiceAck)
        {
            if (dccState != BACnet_DeviceCommunicationControlRequestEnableDisable.EnumChoice.Enable)
            {
                throw new DccNotEnabledException();
            }
            BACnet_Pdu lBACnetPdu = aIncomingApdu.GetApduResponse();
            if (lBACnetPdu == null)
            {
                return;
            }
            // A choice tag on the response PDU means a response kind was already chosen. In that
            // case the call is logged and ignored, so only the first response to a request takes
            // effect.
            if (lBACnetPdu.GetChoiceTag().HasValue)
            {
                Logger.WriteLog(Logger.LogType.Debug, "Requesting BACnet User (server) - States ALL - Transition AlreadyResponded");
                return;
            }
            BACnet_ComplexAckPdu comAckPdu = lBACnetPdu.SetBACnetComplexAckPdu();
            comAckPdu.SetBACnetServiceAck(aConfirmedServiceAck);
            ConfirmedServiceResponseComplexAck(aIncomingApdu);
        }

        /// <summary>
        /// Same guards as the complex-ack path, but the response PDU is switched to an error PDU
        /// carrying the given error before the private overload is called.
        /// </summary>
        void IApplicationLayerService.ConfirmedServiceResponseNak(ApduIncomingData aIncomingApdu, BACnetErrors aError)
        {
            if (dccState != BACnet_DeviceCommunicationControlRequestEnableDisable.EnumChoice.Enable)
            {
                throw new DccNotEnabledException();
            }
            BACnet_Pdu lBACnetPdu = aIncomingApdu.GetApduResponse();
            if (lBACnetPdu == null)
            {
                return;
            }
            if (lBACnetPdu.GetChoiceTag().HasValue)
            {
                Logger.WriteLog(Logger.LogType.Debug, "Requesting BACnet User (server) - States ALL - Transition AlreadyResponded");
                return;
            }
            BACnet_ErrorPdu comAckPdu = lBACnetPdu.SetBACnetErrorPdu();
            comAckPdu.SetBACnetError(aError);
            ConfirmedServiceResponseNak(aIncomingApdu);
        }

        /// <summary>
        /// Same DCC and already-responded guards, then forwards to the private reject builder.
        /// </summary>
        void IApplicationLayerService.RejectRequest(ApduIncomingData aIncomingApdu, BACnet_RejectReason.EnumChoice aRejectReason)
        {
            if (dccState != BACnet_DeviceCommunicationControlRequestEnableDisable.EnumChoice.Enable)
            {
                throw new DccNotEnabledException();
            }
            BACnet_Pdu lBACnetPdu = aIncomingApdu.GetApduResponse();
            if (lBACnetPdu == null)
            {
                return;
            }
            if (lBACnetPdu.GetChoiceTag().HasValue)
            {
                Logger.WriteLog(Logger.LogType.Debug, "Requesting BACnet User (server) - States ALL - Transition AlreadyResponded");
                return;
            }
            RejectRequest(aIncomingApdu, aRejectReason);
        }

        /// <summary>
        /// Same guards as the other responses. The abort carries the invoke id from the peer's
        /// original confirmed request.
        /// </summary>
        void IApplicationLayerService.AbortRequestServer(ApduIncomingData aIncomingApdu, BACnet_AbortReason.EnumChoice aAbortReason)
        {
            if (dccState != BACnet_DeviceCommunicationControlRequestEnableDisable.EnumChoice.Enable)
            {
                throw new DccNotEnabledException();
            }
            BACnet_Pdu lBACnetPdu = aIncomingApdu.GetApduResponse();
            if (lBACnetPdu == null)
            {
                return;
            }
            if (lBACnetPdu.GetChoiceTag().HasValue)
            {
                Logger.WriteLog(Logger.LogType.Debug, "Requesting BACnet User (server) - States ALL - Transition AlreadyResponded");
                return;
            }
            AbortRequestServer(aIncomingApdu, aAbortReason, (byte?)((BACnet_Unsigned)((BACnet_ApduIncomingDataImpl)aIncomingApdu).GetBACnetConfirmedRequestPdu().GetBACnetInvokeId()));
        }

        /// <summary>
        /// Only the network layer is started, and nothing is done when it is absent.
        /// </summary>
        void IApplicationLayerService.Start()
        {
            INetworkLayerService srvNpdu = NpduService;
            srvNpdu?.Start();
        }

        /// <summary>
        /// Shutdown order is main APDU thread, pending transactions, network layer, then the
        /// receive thread. The network layer is copied to a local so the null check and the call
        /// use the same reference.
        /// </summary>
        void IApplicationLayerService.Stop()
        {
            StopApduMainThread();
            FreeAllTsmOnClose();
            INetworkLayerService srvNpdu = NpduService;
            srvNpdu?.Stop();
            StopApduAppReceiveThread();
        }

        bool IApplicationLayerService.NotifyEventHandler(object aKey, ApduOutgoingData aRequest)
        {
            return NotifyEventHandler(aKey, aRequest);
        }

        bool IApplicationLayerService.NotifyEventHandler(object aKey, ApduIncomingData aRequest)
        {
            return NotifyEventHandler(aKey, aRequest);
        }

        /// <summary>
        /// Each event's accessors store handlers under their own key through
        /// AddHandler/RemoveHandler rather than in a field. Raising or removing a handler therefore
        /// depends on using the same key.
        /// </summary>
        event EventHandler IApplicationLayerService.OnExecuteUnconfirmedServiceRequest
        {
            add
            {
                AddHandler(onExecuteUnconfirmedServiceRequestKey, value);
            }
            remove
            {
                RemoveHandler(onExecuteUnconfirmedServiceRequestKey, value);
            }
        }

        event EventHandler IApplicationLayerService.OnExecuteConfirmedServiceRequest
        {
            add
            {
                AddHandler(onExecuteConfirmedServiceRequestKey, value);
            }
            remove
            {
                RemoveHandler(onExecuteConfirmedServiceRequestKey, value);
            }
        }

        event EventHandler IApplicationLayerService.OnExecuteConfirmedServiceAbort
        {
            add
            {
                AddHandler(onExecuteConfirmedServiceAbortKey, value);
            }
            remove
            {
                RemoveHandler(onExecuteConfirmedServiceAbortKey, value);
            }
        }

        event EventHandler IApplicationLayerService.OnInitiateConfirmedServiceAck
        {
            add
            {
                AddHandler(onInitiateConfirmedServiceAckKey, value);
            }
            remove
            {
                RemoveHandler(onInitiateConfirmedServiceAckKey, value);
            }
        }

        event EventHandler IApplicationLayerService.OnInitiateConfirmedServiceNak
        {
            add
            {
                AddHandler(onInitiateConfirmedServiceNakKey, value);
            }
            remove
            {
                RemoveHandler(onInitiateConfirmedServiceNakKey, value);
            }
        }

        event EventHandler IApplicationLayerService.OnInitiateConfirmedServiceReject
        {
            add
            {
                AddHandler(onInitiateConfirmedServiceRejectKey, value);
            }
            remove
            {
                RemoveHandler(onInitiateConfirmedServiceRejectKey, value);
            }
        }

        event EventHandler IApplicationLayerService.OnInitiateConfirmedServiceAbort
        {
            add
            {
                AddHandler(onInitiateConfirmedServiceAbortKey, value);
            }
            remove
            {
                RemoveHandler(onInitiateConfirmedServiceAbortKey, value);
            }
        }

        /// <summary>
        /// Assigns a free invoke id to an outgoing confirmed request in the pool for its peer. The
        /// pool is created on the peer's first request. It returns false for a null request or when
        /// all 256 ids for that peer are in use.
        /// </summary>
        private bool AllocClientTsm(BACnet_ApduOutgoingDataImpl aOutgoingApdu)
        {
            if (aOutgoingApdu == null)
            {
                return false;
            }
            bool lResult = false;
            BACnet_ClientTsmPool lPool;
            if (!clientTsmPoolDictionary.TryGetValue(aOutgoingApdu.GetPeerAddress(), out lPool))
            {
                lPool = new BACnet_ClientTsmPool();
                clientTsmPoolDictionary[aOutgoingApdu.GetPeerAddress()] = lPool;
            }
            // The search starts at the shared counter, and the byte id wraps from 255 to 0. For
            // example, starting at 254 with 254 taken and 255 free gives id 255 and sets the
            // counter to 0.
            byte id = nextInvokeIdCli;
            // i only counts attempts, so each of the 256 ids is tried exactly once whatever the
            // starting point.
            for (int i = 0; i < 256; i++, id++)
            {
                if (lPool.OutgoingRequests[id] == null)
                {
                    lPool.OutgoingRequests[id] = aOutgoingApdu;
                    // The chosen id is written into the request's PDU as well as the pool slot, so
                    // responses can be matched back to it.
                    aOutgoingApdu.SetBACnetConfirmedRequestPdu().SetBACnetInvokeId(id);
                    // unchecked keeps 255 + 1 wrapping to 0 even when the build checks arithmetic
                    // overflow.
                    unchecked
                    {
                        nextInvokeIdCli = (byte) (id + 1);
                    }
                    lResult = true;
                    break;
                }
            }
            return lResult;
        }

        /// <summary>
        /// Files an incoming confirmed request in its peer's server pool under the invoke id the
        /// peer chose. A second request with the same id from the same peer replaces the first. Any
        /// non-null request returns true, and a missing invoke id throws.
        /// </summary>
        private bool AllocServerTsm(BACnet_ApduIncomingDataImpl aIncomingApdu)
        {
            if (aIncomingApdu == null)
            {
                return false;
            }
            BACnet_ServerTsmPool lPool;
            if (!serverTsmPoolDictionary.TryGetValue(aIncomingApdu.GetPeerAddress(), out lPool))
            {
                lPool = new BACnet_ServerTsmPool();
                serverTsmPoolDictionary[aIncomingApdu.GetPeerAddress()] = lPool;
            }
            byte? invokeID = aIncomingApdu.GetBACnetConfirmedRequestPdu().GetBACnetInvokeId().GetByteValue();
            if (!invokeID.HasValue)
            {
                throw new Exception();
            }
            // The reply's addressing is recorded here: destination is this node's local address
            // and source is the peer.
            aIncomingApdu.DestinationAddress = new Address(aIncomingApdu.GetNpdudata().GetLocalAddress());
            aIncomingApdu.SourceAddress = new Address(aIncomingApdu.GetPeerAddress());
            lPool.IncomingRequests[invokeID.Value] = aIncomingApdu;
            return true;
        }

        /// <summary>
        /// Aborts and drops every pending client transaction on shutdown. Each peer pool is taken
        /// from the end of the dictionary and removed once handled. Each request with a callback
        /// gets an abort PDU (reason InvalidApduInThisState, not from the server) and an
        /// AbortIndicationClient call. Requests without a callback are dropped without notice.
        /// </summary>
        private void FreeAllClientTsmAtClose()
        {
            // The count is captured before the loop, and one entry is removed per pass. Calling
            // Last() afresh each time avoids enumerating the dictionary while it is modified.
            int count = clientTsmPoolDictionary.Count;
            while (count > 0)
            {
                KeyValuePair<BACnet_Address, BACnet_ClientTsmPool> lastValue = clientTsmPoolDictionary.Last();
                if (lastValue.Value == null || lastValue.Value.OutgoingRequests == null)
                {
                    clientTsmPoolDictionary.Remove(lastValue.Key);
                }
                else
                {
                    foreach (BACnet_ApduOutgoingDataImpl outgoingTransaction in lastValue.Value.OutgoingRequests)
                    {
                        if (outgoingTransaction == null || outgoingTransaction.callback == null)
                        {
                            continue;
                        }
                        // The abort is written into the request's confirm PDU, so the callback
                        // sees it in place of a normal reply.
                        BACnet_Pdu lBACnetPduAbt = outgoingTransaction.GetApduConfirm();
                        byte? invokeID = outgoingTransaction.GetBACnetConfirmedRequestPdu().GetBACnetInvokeId().GetByteValue();
                        BACnet_AbortPdu abrtPdu = lBACnetPduAbt.SetBACnetAbortPdu();
                        // The abort's PDU type comes from the confirm PDU's choice tag, which was
                        // just switched to abort.
                        abrtPdu.SetBACnetPduType(lBACnetPduAbt.GetChoiceTag());
                        abrtPdu.SetBACnetReserved(0);
                        abrtPdu.SetBACnetServer(false);
                        abrtPdu.SetBACnetOriginalInvokeId(invokeID);
                        abrtPdu.SetBACnetAbortReason(BACnet_AbortReason.EnumChoice.InvalidApduInThisState);
                        outgoingTransaction.callback.AbortIndicationClient(outgoingTransaction, true, BACnet_AbortReason.EnumChoice.InvalidApduInThisState);
                    }
                    clientTsmPoolDictionary.Remove(lastValue.Key);
                }
                count--;
            }
            // Resetting the counter makes the next client allocation start searching from invoke
            // id 0.
            nextInvokeIdCli = 0x00;
            clientTsmPoolDictionary.Clear();
        }
    }
}
