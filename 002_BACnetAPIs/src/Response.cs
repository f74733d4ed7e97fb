/*
 * Holds one BACnet reply PDU and moves it in either direction. For an outgoing reply, the
 * request-based constructor copies the invoke id and mirrored addresses from the request. Send
 * then has SetResponse fill in the PDU's choice according to ResponseType and passes the PDU to
 * the first configured device's APDU service. For an incoming reply, the PDU-based constructor
 * stores the received PDU. A derived class then calls Receive, which uses GetResponseData to fill
 * ResponseType, InvokeId and the matching reason or error. ResponsePdu, InvokeId, ResponseType and
 * ServiceChoice are the state that all these steps share.
 */
using System;
using API = BACnet.Client;
using DataModelCr = BACnetDataModel.CommonResources;
using BACnetAppFwk;
using BACnetApdu;
using BACnetDataModel;
using BACnetDataModel.Stack.Apdu;
using BACnetLogger;

namespace BACnetAPIs
{
    public abstract class Response : IResponse
    {
        /// <summary>
        /// Builds a reply to aRequest with addresses swapped: a request from A to B gives a reply
        /// with source B and destination A. The PDU starts empty and gets its content only when
        /// Send calls SetResponse.
        /// </summary>
        protected Response(IRequest aRequest, ResponseType responseType, BACnet_ConfirmedServiceChoice.EnumChoice serviceChoice)
        {
            ResponsePdu = new BACnet_Pdu();
            InvokeId = aRequest.InvokeId;
            PeerAddress = aRequest.SourceAddress;
            DestinationAddress = aRequest.SourceAddress;
            SourceAddress = aRequest.DestinationAddress;
            ServiceChoice = serviceChoice;
            ResponseType = responseType;
        }

        /// <summary>
        /// Wraps a received PDU, so InvokeId stays null until Receive reads it from that PDU; the
        /// addresses are left for the caller to set.
        /// </summary>
        protected Response(BACnet_Pdu resultReceived, BACnet_ConfirmedServiceChoice.EnumChoice serviceChoice)
        {
            ResponsePdu = resultReceived;
            ServiceChoice = serviceChoice;
            InvokeId = null;
            PeerAddress = null;
        }

        #region Properties

        /// <summary>
        /// Used by SetResponse only when ResponseType is Abort; on receive, it is filled from an
        /// abort PDU.
        /// </summary>
        public BACnet_AbortReason AbortReason { get; set; }

        public FenreTecStatus InvalidPacketReason { get; set; }

        /// <summary>
        /// When this is null, SetError adds no error PDU, so an Error response goes out without
        /// error content.
        /// </summary>
        public BACnetErrors Error { get; set; }

        public uint? InvokeId { get; set; }

        /// <summary>
        /// PeerAddress will be deprecated in subsequent versions, please use DestinationAddress instead.
        /// </summary>
        [Obsolete("PeerAddress will be deprecated in subsequent versions, please use DestinationAddress instead.")]
        public Address PeerAddress { get; set; }

        /// <summary>
        /// Address of the peer from which the request has been received
        /// </summary>
        public Address SourceAddress { get; set; }

        /// <summary>
        /// The address that Send writes onto the PDU before sending; the request constructor sets
        /// it to the requester's source address.
        /// </summary>
        public Address DestinationAddress { get; set; }

        public BACnet_RejectReason RejectReason { get; set; }

        /// <summary>
        /// Type of Response
        /// </summary>
        public ResponseType ResponseType { get; set; }

        #endregion Properties

        /// <summary>
        /// Service choice
        /// </summary>
        protected BACnet_ConfirmedServiceChoice.EnumChoice ServiceChoice { get; set; }

        /// <summary>
        /// Send response to the peer
        /// </summary>
        public void Send()
        {
            try
            {
                var invokeId = InvokeId;

                if (!BACnetApi.IsStackInitialized)
                {
                    throw new StackNotInitialized();
                }

                // Always uses the first configured device; the cast requires its APDU service to
                // be this implementation type.
                var appLayer = (BACnet_ApduServiceImpl)BACnetConfiguration.BacBoxDevices[0].GetLocalDevice().GetApduService();
                var pdu = ResponsePdu;

                if (pdu == null)
                {
                    throw new InvalidParameter("Response cannot be Null");
                }

                // Must run before the addresses are set and the PDU is sent, so the PDU carries
                // the choice that ResponseType selects.
                SetResponse();

                pdu.DestinationAddress = DestinationAddress;
                pdu.SourceAddress = SourceAddress;

                // A BACnet invoke id takes one octet, so the value is narrowed to a byte here.
                appLayer.SendResponse(pdu, (byte)invokeId.Value);
            }
            catch (Exception ex)
            {
                Logger.WriteLog(Logger.LogType.Error, ex);
                // The exception is logged, then rethrown with its stack trace kept, so the caller
                // still sees the failure.
                throw;
            }
        }

        /// <summary>
        /// Maps a PDU choice index onto ResponseType: simple and complex acks both become Ack.
        /// Error, Reject and Abort take the id from the original-invoke-id field and also copy
        /// their reason. An unlisted index changes nothing.
        /// </summary>
        private void GetResponseData(int responseTypeRecv)
        {
            var pdu = ResponsePdu;
            switch ((BACnet_Pdu.EnumChoice)responseTypeRecv)
            {
                case BACnet_Pdu.EnumChoice.SimpleAckPdu:
                    ResponseType = ResponseType.Ack;
                    InvokeId = ((BACnet_Unsigned)pdu.GetBACnetSimpleAckPdu().GetBACnetInvokeId()).GetUInt32Value();
                    break;
                case BACnet_Pdu.EnumChoice.ComplexAckPdu:
                    ResponseType = ResponseType.Ack;
                    InvokeId = ((BACnet_Unsigned)pdu.GetBACnetComplexAckPdu().GetBACnetInvokeId()).GetUInt32Value();
                    break;
                case BACnet_Pdu.EnumChoice.ErrorPdu:
                    ResponseType = ResponseType.Error;
                    InvokeId = ((BACnet_Unsigned)pdu.GetBACnetErrorPdu().GetBACnetOriginalInvokeId()).GetUInt32Value();
                    Error = pdu.GetBACnetErrorPdu().GetBACnetError();
                    break;
                case BACnet_Pdu.EnumChoice.RejectPdu:
                    ResponseType = ResponseType.Reject;
                    InvokeId = ((BACnet_Unsigned)pdu.GetBACnetRejectPdu().GetBACnetOriginalInvokeId()).GetUInt32Value();
                    RejectReason = pdu.RejectPdu.GetBACnetRejectReason();
                    break;
                case BACnet_Pdu.EnumChoice.AbortPdu:
                    ResponseType = ResponseType.Abort;
                    InvokeId = ((BACnet_Unsigned)pdu.GetBACnetAbortPdu().GetBACnetOriginalInvokeId()).GetUInt32Value();
                    AbortReason = pdu.AbortPdu.GetBACnetAbortReason();
                    break;
                case BACnet_Pdu.EnumChoice.InvalidPacketPdu:
                    ResponseType = ResponseType.InvalidPacket;
                    InvokeId = pdu.InvalidPacketPdu.InvokeId;
                    InvalidPacketReason = pdu.InvalidPacketPdu.InvalidPacketReason;
                    break;
            }
        }

        private void SetAbort(BACnet_AbortReason abortReason)
        {
            var pdu = new BACnet_AbortPdu();
            // For an enum, GetHashCode returns its underlying integer value, which is the numeric
            // PDU type tag.
            pdu.SetBACnetPduType(BACnet_Pdu.EnumChoice.AbortPdu.GetHashCode());
            pdu.SetBACnetReserved(0);
            pdu.SetBACnetAbortReason(abortReason);
            pdu.SetBACnetOriginalInvokeId(InvokeId);
            // Marks the abort as coming from the server side of the transaction.
            pdu.SetBACnetServer(true);
            ResponsePdu?.SetBACnetAbortPdu(pdu);
        }

        private void SetError(BACnetErrors errorInfo)
        {
            if (errorInfo is null)
                return;

            var pdu = new BACnet_ErrorPdu();
            pdu.SetBACnetPduType(BACnet_Pdu.EnumChoice.ErrorPdu.GetHashCode());
            pdu.SetBACnetReserved(0);
            pdu.SetBACnetOriginalInvokeId(InvokeId);
            pdu.SetBACnetErrorChoice(errorInfo.GetChoiceTag());
            pdu.SetBACnetError(errorInfo);
            ResponsePdu?.SetBACnetErrorPdu(pdu);
        }

        private void SetReject(BACnet_RejectReason rejectReason)
        {
            var pdu = new BACnet_RejectPdu();
            pdu.SetBACnetPduType(BACnet_Pdu.EnumChoice.RejectPdu.GetHashCode());
            pdu.SetBACnetReserved(0);
            pdu.SetBACnetOriginalInvokeId(InvokeId);
            pdu.SetBACnetRejectReason(rejectReason);
            ResponsePdu?.SetBACnetRejectPdu(pdu);
        }

        /// <summary>
        /// Only Abort, Ack, Error and Reject can be sent; any other ResponseType, InvalidPacket
        /// included, throws here.
        /// </summary>
        private void SetResponse()
        {
            switch (ResponseType)
            {
                case ResponseType.Abort:
                    SetAbort(AbortReason);
                    break;

                case ResponseType.Ack:
                    // A complex ack already attached by a derived class is kept as it is; a simple
                    // ack is built only when none exists.
                    if (ResponsePdu.ComplexAckPdu == null)
                    {
                        SetSimpleAck();
                    }
                    break;

                case ResponseType.Error:
                    SetError(Error);
                    break;

                case ResponseType.Reject:
                    SetReject(RejectReason);
                    break;

                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        private void SetSimpleAck()
        {
            var pdu = new BACnet_SimpleAckPdu();
            pdu.SetBACnetPduType(BACnet_Pdu.EnumChoice.SimpleAckPdu.GetHashCode());
            pdu.SetBACnetReserved(0);
            pdu.SetBACnetInvokeId(InvokeId);
            // A simple ack echoes the confirmed service it answers, taken from the constructor's
            // serviceChoice.
            pdu.SetBACnetServiceAckChoice(ServiceChoice);
            ResponsePdu?.SetBACnetSimpleAckPdu(pdu);
        }

        /// <summary>
        /// Looks up the request's runtime type name, so a SubscribeCov request is found under
        /// "SubscribeCov". An unknown name gives the enum's default value, and callers treat that
        /// as a mismatch against ServiceChoice.
        /// </summary>
        protected BACnet_ConfirmedServiceChoice.EnumChoice GetServiceChoice(IRequest response)
        {
            BACnet_ConfirmedServiceChoice.EnumChoice serviceChoice;
            DataModelCr.ConfirmedServiceChoices.TryGetValue(response.GetType().Name, out serviceChoice);
            return serviceChoice;
        }

        protected void Receive()
        {
            try
            {
                if (ResponsePdu == null)
                {
                    throw new ArgumentNullException("Response is null");
                }

                // The PDU's own choice index is used first; only when it is absent is the
                // invalid-packet PDU's type used instead.
                if (ResponsePdu.GetChoiceIndex() != null)
                {
                    GetResponseData(ResponsePdu.GetChoiceIndex().Value);
                }
                else if (ResponsePdu.InvalidPacketPdu != null)
                {
                    GetResponseData((int)ResponsePdu.InvalidPacketPdu.PduType);
                }
            }
            catch (Exception ex)
            {
                Logger.WriteLog(ex);
                throw;
            }
        }

        /// <summary>
        /// Shared by both directions: Send reads and fills it, while Receive and GetResponseData
        /// decode it.
        /// </summary>
        internal BACnet_Pdu ResponsePdu { get; set; }
    }
}
