using System;

namespace BACnetDataModel.Stack.Apdu
{
    /// <summary>
    /// Classe définissant une Pdu entrante (Thread de lecture du réseau)
    /// </summary>
    public abstract class ApduIncomingData : BACnet_Pdu, IClientExecuteConfirmedService
    {
        /// <summary>
        /// Identifies this PDU kind when ASN.1 types are matched.
        /// </summary>
        public static BACnet_Pdu.TypeASN1 AsnType = new BACnet_Pdu.TypeASN1("APDU_INCOMING_DATA");

        /// <summary>
        /// Each instance has its own key, so only handlers registered under this same object are
        /// notified.
        /// </summary>
        private readonly object onExecuteConfirmedServiceAbortKey = new object();

        protected ApduIncomingData(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        #region IClientExecuteConfirmedService
        public abstract BACnet_Pdu GetApduResponse();
        // retourne le service associé à la Pdu
		public abstract IApplicationLayerService GetApduService ();
        // retourne l'adresse source
        public abstract BACnet_Address GetLocalAddress();
        // retourne l'adresse destination
        public abstract BACnet_Address GetPeerAddress();
        public abstract object GetTag();
        public abstract ApduOutgoingData NewBACnetConfirmedRequestPdu(BACnet_ConfirmedServiceChoice.EnumChoice aServiceChoice);
        // nouveau message
        public abstract ApduOutgoingData NewBACnetUnconfirmedRequestPdu(BACnet_UnconfirmedServiceChoice.EnumChoice aServiceChoice);
        public abstract void SetTag(object aObject);

        /// <summary>
        /// Appelé par le Thread de lecture du réseau pour la transmission du message à l'application
        /// </summary>
        /// <param name="aIncomingRequest"></param>
        bool IClientExecuteConfirmedService.ConfirmedServiceIndication(ApduIncomingData aIncomingRequest)
        {
            // Incoming confirmed requests reach the application through ExecuteConfirmedService,
            // not through this method.
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Appelé par le Thread de lecture du réseau pour la transmission du message à l'application
        /// </summary>
        /// <param name="aIncomingRequest"></param>
        /// <param name="aServer"></param>
        /// <param name="aAbortReason"></param>
        /// <returns></returns>
        bool IClientExecuteConfirmedService.AbortIndicationServer(ApduIncomingData aIncomingRequest, bool aServer, BACnet_AbortReason.EnumChoice aAbortReason)
        {
            // The abort reason and server flag are not passed on; handlers receive only the
            // request.
            return GetApduService().NotifyEventHandler(onExecuteConfirmedServiceAbortKey, aIncomingRequest);
        }

        #endregion
    }
}
