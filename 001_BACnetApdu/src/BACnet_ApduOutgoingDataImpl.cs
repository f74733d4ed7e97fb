/*
 * Holds one outgoing request on the client side: the service that sends it, the NPDU that carries
 * it, and per-transaction state such as retries, timeout and buffer offset. The two service-choice
 * constructors first chain to the base constructor, which only stores service and NPDU, then set
 * the request PDU, write the service choice into its service-request index, and pass the PDU to
 * the service's matching init method. A confirmed request also starts in TsmStateIdle. The buffer
 * is fetched lazily from the current NPDU, and GetApduConfirm swaps in a fresh outgoing NPDU and
 * clears the cached buffer, so the next GetBuffer picks up the new one. Local address and the
 * loopback setters throw.
 */
using System;
using BACnetLogger;
using BACnetDataModel;
using BACnetDataModel.Stack.Apdu;
using BACnetDataModel.Stack.Npdu;


namespace BACnetApdu
{
    public class BACnet_ApduOutgoingDataImpl : ApduOutgoingData
    {


        /* some variables needed by APDU outgoing to stack */

        /* for a confirmed request, we must remember it, since
           the apdu portion is sizically located in this here structure.
           the header will go to lpfd field. ( the body remains in the apdu field of the npdu)

           The LPDU is just a reference to the APDU portion.

           Maybe the ACK needs to know the REQUEST since some specific ACK may refer to them
           (object value for instance)
        */
        internal BACnet_Pdu ConfirmApdu;

        internal uint actualWindowSize;

        internal uint initialSequenceNumber;

        internal uint retries;

        internal uint segmentRetryCount;

        internal uint timeout;

        internal uint lastSequenceNumber;

        internal uint duplicateCount;

        internal bool sentAllSegments;

        /// <summary>
        /// Client transaction state from ClientTsmState; FreeClientTsm resets it to TsmStateIdle.
        /// </summary>
        internal ClientTsmState state;

        /// <summary>
        /// Offset into the buffer kept with the transaction's other state.
        /// </summary>
        internal int bufferOffset;

        internal TimerNode apduTimer;



        #region  ASN 1
        /// <summary>
        /// ASN.1 type descriptor for this class; NewObjectASN1 throws, so instances come only from
        /// the constructors.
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

        public static TypeASN1 AsnType = new TypeASN1("BACstack_APDU_OUTGOING_DATA_IMPL");

        #endregion

        /**************************************************
         *  protected part
         **************************************************/

        protected BACnet_ApduServiceImpl apduService;


        protected BACnet_Buffer buffer;


        protected INpduDataItf npduData;

        protected object[] tags;




        /********************************************
         *
         * methods for APDU OUTGOING STACK
         *
         ********************************************
         */




        internal BACnet_ApduOutgoingDataImpl(BACnet_ApduServiceImpl aApduservice, INpduDataItf aOutgoingNpdu, BACnet_UnconfirmedServiceChoice.EnumChoice aServiceChoice)
            : this(aApduservice, aOutgoingNpdu)
        {
            // The unconfirmed PDU is set on this object before its index is written, so the init
            // call receives a PDU that already carries the service choice.
            var UnconfirmRequest = SetBACnetUnconfirmedRequestPdu();
            // Converts the enum through int to uint to store it as the service-request index.
            UnconfirmRequest.GetBACnetServiceRequest().SetIndexValue((uint)(int)aServiceChoice);
            aApduservice.InitUnconfirmedServiceRequestClient(UnconfirmRequest);            
        }

        internal BACnet_ApduOutgoingDataImpl(BACnet_ApduServiceImpl aApduservice, INpduDataItf aOutgoingNpdu, BACnet_ConfirmedServiceChoice.EnumChoice aServiceChoice, ApduConf aApduConf)
            : this(aApduservice, aOutgoingNpdu)
        {
            // The request PDU is set and given its service choice before the service initializes
            // it with aApduConf, which is null when created through the New methods.
            var responseApdu = SetBACnetConfirmedRequestPdu();
            responseApdu.GetBACnetServiceRequest().SetIndexValue((uint)aServiceChoice);
            aApduservice.InitConfirmedServiceRequestClient(responseApdu, aApduConf);
            // State is set after the service's init call, so the transaction is reported as
            // TsmStateIdle when the constructor returns.
            state = ClientTsmState.TsmStateIdle;
        }

        /// <summary>
        /// Public hooks, null by default, left for the caller to assign.
        /// </summary>
        public IClientInitiateConfirmedService callback = null;
        public TimeoutCallback timeoutCallback = null;

        #region Construtor

        /// <summary>
        /// Stores only the service and NPDU; buffer stays null until GetBuffer resolves it.
        /// </summary>
        internal BACnet_ApduOutgoingDataImpl(BACnet_ApduServiceImpl aApduservice, INpduDataItf aNpdudata)
            : base(AsnType)
        {
            apduService = aApduservice;
            npduData = aNpdudata;
        }


        #endregion Constructor

        #region Get Section
        public override BACnet_Pdu GetApduConfirm()
        {
            // Runs only on the first call; it replaces npduData, so GetPeerAddress and GetBuffer
            // afterwards refer to the new outgoing NPDU.
            if (ConfirmApdu == null)
            {
                npduData = npduData.NewOutgoingNpdu(false);
                // Cleared so the next GetBuffer fetches the new NPDU's buffer instead of returning
                // the one cached from the previous NPDU.
                buffer = null;
                ConfirmApdu = new BACnet_Pdu();
            }

            return ConfirmApdu;
        }

        public override IApplicationLayerService GetApduService()
        {
            return apduService;
        }

        public BACnet_Buffer GetBuffer()
        {
            // Caches the NPDU's buffer on the first call; later calls return the cached reference
            // until GetApduConfirm clears it.
            buffer = buffer ?? npduData.GetBuffer();
            return buffer;
        }

        public override BACnet_Address GetLocalAddress()
        {
            throw new Exception("The method or operation is not implemented.");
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
            return tags[apduService.TagsIndex];
        }


        public object GetTag(int aIndex)
        {
            return tags[aIndex];
        }

        #endregion Get Section

        #region New

        public override ApduOutgoingData NewBACnetConfirmedRequestPdu(BACnet_ConfirmedServiceChoice.EnumChoice aServiceChoice)
        {

            // Each request gets its own new outgoing NPDU, passing true where the incoming class
            // passes false.
            INpduDataItf aNpdu = npduData.NewOutgoingNpdu(true);

            BACnet_ApduOutgoingDataImpl confirmedRequest;
            // Null ApduConf is handed on to InitConfirmedServiceRequestClient.
            confirmedRequest = new BACnet_ApduOutgoingDataImpl(apduService, aNpdu, aServiceChoice, null);
            return confirmedRequest;
        }

        public override ApduOutgoingData NewBACnetUnconfirmedRequestPdu(BACnet_UnconfirmedServiceChoice.EnumChoice aServiceChoice)
        {
            INpduDataItf npdu;
            npdu = npduData.NewOutgoingNpdu(true);

            BACnet_ApduOutgoingDataImpl unconfirmRequest;
            unconfirmRequest = new BACnet_ApduOutgoingDataImpl(apduService, npdu, aServiceChoice);
            return unconfirmRequest;
        }
        #endregion New

        #region Loop Back
        public override void SetLoopbackApdu()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override void SetLoopbackLpdu()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override void SetLoopbackNpdu()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        #endregion Loop back

        #region Set Section

        public override void SetTag(Object aObject)
        {
            // The slot comes from the service's TagsIndex, shared with SetTag(int) at that index.
            tags[apduService.TagsIndex] = aObject;
        }

        public void SetTag(int aIndex, object setTagVal)
        {
            tags[aIndex] = setTagVal;
        }

        #endregion Set Section

        #region TSM State Client
        /// <summary>
        /// Client transaction states with explicit numeric values.
        /// </summary>
        internal enum ClientTsmState
        {
            TsmStateIdle = 0,

            TsmStateSegmentedRequest = 1,

            TsmStateAwaitConfirmation = 2,

            TsmStateSegmentedConf = 3
            /* segmented confirm transmit */
        }
        #endregion TSM State Client
    }
}
