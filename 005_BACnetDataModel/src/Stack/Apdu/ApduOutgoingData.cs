using System;
using System.Threading;

namespace BACnetDataModel.Stack.Apdu
{
    /// <summary>
    /// Trame emise par l'application locale
    /// </summary>
    public abstract class ApduOutgoingData : BACnet_Pdu, IClientInitiateConfirmedService
    {
        /// <summary>
        /// When set by SynchronousSend, every result callback below only wakes the waiter and skips
        /// the event handlers.
        /// </summary>
        private AutoResetEvent autoResetEvent;
        public static BACnet_Pdu.TypeASN1 AsnType = new BACnet_Pdu.TypeASN1("APDU_OUTGOING_DATA");

        #region Events
        #region OnExecuteConfirmedServiceAbort
        private object onExecuteConfirmedServiceAbortKey = new object();

        public event EventHandler OnExecuteConfirmedServiceAbort
        {
            // Handlers are stored in the service's shared handler list under a key owned by this
            // instance, so they must be removed through the same instance.
            add => GetApduService().Events.AddHandler (onExecuteConfirmedServiceAbortKey, value);
            remove => GetApduService().Events.RemoveHandler(onExecuteConfirmedServiceAbortKey, value);
        }

        private object onInitiateConfirmedServiceAbortKey = new object();

        public event EventHandler OnInitiateConfirmedServiceAbort
        {
            add => GetApduService().Events.AddHandler(onInitiateConfirmedServiceAbortKey, value);
            remove => GetApduService().Events.RemoveHandler(onInitiateConfirmedServiceAbortKey, value);
        }
        #endregion
        #region OnInitiateConfirmedServiceAck
        private object onInitiateConfirmedServiceAckKey = new object();

        public event EventHandler OnInitiateConfirmedServiceAck
        {
            add => GetApduService().Events.AddHandler(onInitiateConfirmedServiceAckKey, value);
            remove => GetApduService().Events.RemoveHandler(onInitiateConfirmedServiceAckKey, value);
        }
        #endregion
        #region OnInitiateConfirmedServiceNak
        private object onInitiateConfirmedServiceNakKey = new object();

        public event EventHandler OnInitiateConfirmedServiceNak
        {
            add => GetApduService().Events.AddHandler(onInitiateConfirmedServiceNakKey, value);
            remove => GetApduService().Events.RemoveHandler(onInitiateConfirmedServiceNakKey, value);
        }
        #endregion
        #region OnInitiateConfirmedServiceReject
        private object onInitiateConfirmedServiceRejectKey = new object();

        public event EventHandler OnInitiateConfirmedServiceReject
        {
            add => GetApduService().Events.AddHandler(onInitiateConfirmedServiceRejectKey, value);
            remove => GetApduService().Events.RemoveHandler(onInitiateConfirmedServiceRejectKey, value);
        }
        #endregion

        /// <summary>
        /// Invalid packet received 
        /// </summary>
        private object onInitiateConfirmedServiceInvalidPacketKey = new object();
        #endregion

        protected ApduOutgoingData(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
            
        }

        #region IClientInitiateConfirmedService

        /// <summary>
        /// Reçu lorsqu'un abort est émis par le client
        /// </summary>
        /// <param name="aIncomingRequest"></param>
        /// <returns></returns>
        public bool AbortIndicationServer(ApduOutgoingData aIncomingRequest)
        {
            // Uses the execute-abort key, not the initiate-abort key that AbortIndicationClient
            // uses.
            return GetApduService().NotifyEventHandler(onExecuteConfirmedServiceAbortKey, aIncomingRequest);
        }

        /// <summary>
        /// Reçu es indications des services confirmés
        /// </summary>
        /// <returns></returns>
        public bool ConfirmedServiceIndication()
        {
            throw new Exception("The method or operation is not supported.");
        }

        /// <summary>
        /// Reçu lorsque une confirmation positive est émise
        /// </summary>
        /// <param name="aOutgoingRequest"></param>
        /// <param name="aConfirmedServiceAck"></param>
        /// <returns></returns>
        public bool ConfirmedServiceConfirmAck(ApduOutgoingData aOutgoingRequest, BACnet_ConfirmedServiceAck aConfirmedServiceAck)
        {
            // Synchronous mode: the waiter reads the result through GetApduConfirm, so event
            // handlers are not raised as well.
            if (autoResetEvent != null)
            {
                autoResetEvent.Set();
                return true;
            }

            return GetApduService().NotifyEventHandler(onInitiateConfirmedServiceAckKey, aOutgoingRequest);
        }

        /// <summary>
        /// Reçu lorsque une confirmation negative est émise
        /// </summary>
        /// <param name="aOutgoingRequest"></param>
        /// <param name="aError"></param>
        /// <returns></returns>
        public bool ConfirmedServiceConfirmNak(ApduOutgoingData aOutgoingRequest, BACnetErrors aError)
        {
            if (autoResetEvent != null)
            {
                autoResetEvent.Set();
                return true;
            }

            return GetApduService().NotifyEventHandler(onInitiateConfirmedServiceNakKey, aOutgoingRequest);
        }

        /// <summary>
        /// Reçu lorsqu'un reject est émis
        /// </summary>
        /// <param name="aOutgoingRequest"></param>
        /// <param name="aRejectReason"></param>
        /// <returns></returns>
        public bool RejectIndication(ApduOutgoingData aOutgoingRequest, BACnet_RejectReason.EnumChoice aRejectReason)
        {
            if (autoResetEvent != null)
            {
                autoResetEvent.Set();
                return true;
            }

            return GetApduService().NotifyEventHandler(onInitiateConfirmedServiceRejectKey, aOutgoingRequest);
        }

        /// <summary>
        /// Reçu lorsqu'un abort est émis par le serveur
        /// </summary>
        /// <param name="aOutgoingRequest"></param>
        /// <param name="aServer"></param>
        /// <param name="aAbortReason"></param>
        /// <returns></returns>
        public bool AbortIndicationClient(ApduOutgoingData aOutgoingRequest, bool aServer, BACnet_AbortReason.EnumChoice aAbortReason)
        {
            if (autoResetEvent != null)
            {
                autoResetEvent.Set();
                return true;
            }

            return GetApduService().NotifyEventHandler(onInitiateConfirmedServiceAbortKey, aOutgoingRequest);
        }

		/// <summary>
		/// Reçu lorsqu'un packet invalide est reçu (notamment BAD REQUEST)
		/// </summary>
		/// <param name="aOutgoingRequest"></param>
		/// <returns></returns>
	    public bool InvalidPacket (ApduOutgoingData aOutgoingRequest)
	    {
		    if (autoResetEvent != null)
		    {
			    autoResetEvent.Set();
			    return true;
		    }

			return GetApduService().NotifyEventHandler(onInitiateConfirmedServiceInvalidPacketKey, aOutgoingRequest);
		}
        #endregion

        #region Attributes
        public abstract BACnet_Pdu GetApduConfirm();
        public abstract IApplicationLayerService GetApduService();
        public abstract BACnet_Address GetLocalAddress();
        public abstract BACnet_Address GetPeerAddress();
        public abstract object GetTag();
        public abstract ApduOutgoingData NewBACnetConfirmedRequestPdu(BACnet_ConfirmedServiceChoice.EnumChoice aServiceChoice);
        public abstract ApduOutgoingData NewBACnetUnconfirmedRequestPdu(BACnet_UnconfirmedServiceChoice.EnumChoice aServiceChoice);
        public abstract void SetLoopbackApdu();
        public abstract void SetLoopbackLpdu();
        public abstract void SetLoopbackNpdu();
        public abstract void SetTag(object aObject);

        #region Propriétés
        /// <summary>
        /// Released by the lower layer once Status is set; callers create a fresh SemaphoreSlim(0,
        /// 1) before each send.
        /// </summary>
        public SemaphoreSlim AsyncWaitEvent
        {
            get;
            set;
        }

        /// <summary>
        /// Set by the lower layer before AsyncWaitEvent is released; read only after waiting on it.
        /// </summary>
        public FenreTecStatus Status
        {
            get;
            set;
        }
        #endregion

        #endregion

        #region Methods

        /// <summary>
        /// Envoi d'un message de service confirmé (transaction client / serveur)
        /// </summary>
        public void AsynchronousSend ()
        {
            // Passing this makes the PDU's own methods receive the result and raise its events.
            AsynchronousSend (this);
        }

        /// <summary>
        /// Envoi d'un message de service confirmé (transaction client / serveur)
        /// </summary>
        public void AsynchronousSend (IClientInitiateConfirmedService aCallback)
        {
            GetApduService().ConfirmedServiceRequest(this, aCallback);
        }

        /// <summary>
        /// Envoi d'un message de service non confirmé (transaction Client uniquement)
        /// </summary>
        public void Send()
        {
            GetApduService().UnconfirmedServiceRequest(this);
        }

        /// <summary>
        /// Envoi synchrone d'un message service confirmé
        /// retour du résultat sous forme d'un objet.
        /// </summary>
        public BACnet_Pdu SynchronousSend ()
        {
            return SynchronousSend(this);
        }

        /// <summary>
        /// Envoi synchrone d'un message service confirmé
        /// retour du résultat via les méthodes DataXX si confirmation positive ou négative.
        /// </summary>
        public BACnet_Pdu SynchronousSend(IClientInitiateConfirmedService aCallback)
        {
            // Created before the request is sent, so a reply that arrives immediately still wakes
            // the wait.
            autoResetEvent = new AutoResetEvent(false);

            GetApduService().ConfirmedServiceRequest(this, aCallback);
            // Waiting with -1 means no timeout, so this never returns false; the exception is
            // unreachable as written.
            if (!autoResetEvent.WaitOne(-1, true))
                throw new Exception("NO RESPONSE");
            // A nak, reject or abort also wakes the waiter, so the returned PDU may not be an ack.
            return GetApduConfirm();
        }
		#endregion
	}
}
