/*
 * Holds one incoming confirmed request on the server side: the service that received it, the NPDU
 * it arrived on, that NPDU's buffer, and per-transaction state fields. The first call to
 * GetApduResponse replaces the held NPDU with a new outgoing NPDU and takes its buffer, so
 * GetBuffer, GetLocalAddress and GetPeerAddress then act on the reply rather than the request. New
 * confirmed or unconfirmed requests are each built on their own outgoing NPDU derived from the
 * held one. Tag access goes through an object array indexed either explicitly or by the service's
 * TagsIndex.
 */
using System;
using BACnetLogger;
using BACnetDataModel;
using BACnetDataModel.Stack.Apdu;
using BACnetDataModel.Stack.Npdu;


namespace BACnetApdu
{
    public class BACnet_ApduIncomingDataImpl : ApduIncomingData
    {
        /* some variables needed by APDU incoming to the stack*/

        internal uint actualWindowSize;

        internal uint initialSequenceNumber;

        internal uint segmentRetryCount;

        internal uint lastSequenceNumber;

        internal uint duplicateCount;

        internal bool sentAllSegments;

        /// <summary>
        /// Transaction state from ServerTsmState; FreeServerTsm in the service resets it to
        /// TsmStateIdle when the request's slot is released.
        /// </summary>
        internal ServerTsmState state;

        internal TimerNode apduTimer;



        #region  ASN 1
        /// <summary>
        /// ASN.1 type descriptor for this class; NewObjectASN1 throws, so instances come only from
        /// the constructors below.
        /// </summary>
        new public class TypeASN1 : BACnet_Pdu.TypeASN1
        {
            public TypeASN1(string aClassName)
                : base(aClassName)
            {
            }

            public override ObjectASN1 NewObjectASN1()
            {
                throw new Exception();
            }
        }

        public static TypeASN1 AsnType = new TypeASN1("BACstack_APDU_INCOMING_DATA_IMPL");

        #endregion

        /**************************************************
         *  protected part
         **************************************************/

        protected BACnet_ApduServiceImpl apduService;


        protected BACnet_Buffer buffer;

        protected INpduDataItf npduData;

        protected BACnet_Pdu responseApdu;

        protected object[] tags;

        /**************************************************
         *  public part
         **************************************************/
        internal BACnet_ApduIncomingDataImpl(BACnet_ApduServiceImpl aApduservice, INpduDataItf aNpdudata)
            : this(AsnType)
        {
            // Buffer starts as the incoming NPDU's buffer, so before a response is requested
            // GetBuffer returns the received data.
            apduService = aApduservice;
            npduData = aNpdudata;
            buffer = npduData.GetBuffer();
        }

        public IClientExecuteConfirmedService callback = null;

        protected BACnet_ApduIncomingDataImpl(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        public override BACnet_Pdu GetApduResponse()
        {
            // Runs only on the first call, so repeated calls return the same response PDU and
            // create no further NPDUs; after it, npduData and buffer both refer to the outgoing
            // NPDU.
            if (responseApdu == null)
            {
                npduData = npduData.NewOutgoingNpdu(false);
                buffer = npduData.GetBuffer();
                responseApdu = new BACnet_Pdu();
            }

            return responseApdu;
        }


        public override IApplicationLayerService GetApduService()
        {
            return apduService;
        }

        public BACnet_Buffer GetBuffer()
        {
            return buffer;
        }

        public override BACnet_Address GetLocalAddress()
        {
            return npduData.GetLocalAddress();
        }

        public INpduDataItf GetNpdudata()
        {
            return npduData;
        }

        public override BACnet_Address GetPeerAddress()
        {
            return npduData.GetPeerAddress();
        }

        public override Object GetTag()
        {
            // Uses the service's TagsIndex as the slot, so this overload shares its slot with
            // GetTag(int) called with that same index.
            return tags[apduService.TagsIndex];
        }

        public Object GetTag(int aIndex)
        {
            return tags[aIndex];
        }

        public override ApduOutgoingData NewBACnetConfirmedRequestPdu(BACnet_ConfirmedServiceChoice.EnumChoice aServiceChoice)
        {
            INpduDataItf npdu;
            // Each new request gets its own outgoing NPDU, so the held npduData and any response
            // built on it are left unchanged.
            npdu = npduData.NewOutgoingNpdu(false);

            BACnet_ApduOutgoingDataImpl responseApdu;
            // Passes null for the ApduConf, which goes on to the service's
            // InitConfirmedServiceRequestClient.
            responseApdu = new BACnet_ApduOutgoingDataImpl(apduService, npdu, aServiceChoice, null);
            return responseApdu;
        }

        public override ApduOutgoingData NewBACnetUnconfirmedRequestPdu(BACnet_UnconfirmedServiceChoice.EnumChoice aServiceChoice)
        {
            INpduDataItf npdu;
            npdu = npduData.NewOutgoingNpdu(false);
            BACnet_ApduOutgoingDataImpl unconfirmRequest;
            unconfirmRequest = new BACnet_ApduOutgoingDataImpl(apduService, npdu, aServiceChoice);
            return unconfirmRequest;
        }

        public override void SetTag(Object aObject)
        {
            tags[apduService.TagsIndex] = aObject;
        }

        public void SetTag(int aIndex, object setTagVal)
        {
            tags[aIndex] = setTagVal;
        }

        #region TSM State Server/Client
        /// <summary>
        /// Server transaction states; the numeric values are set explicitly.
        /// </summary>
        internal enum ServerTsmState
        {
            TsmStateIdle = 0,
            TsmStateSegmentedRequest = 1,
            TsmStateAwaitResponse = 2,
            TsmStateSegmentedResponse = 3
            /* segmented response transmit */
        }
        #endregion TSM State Server/Client

    }
}
