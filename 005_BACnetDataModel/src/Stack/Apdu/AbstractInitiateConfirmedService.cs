using System;
using System.Threading;

namespace BACnetDataModel.Stack.Apdu
{
    /// <summary>
    /// Classe abstraite des services confirmé soumis par l'applicatif
    /// </summary>
    public abstract class AbstractInitiateConfirmedService : IClientInitiateConfirmedService
    {
        /// <summary>
        /// Base class for confirmed requests started by the application; the result arrives through
        /// the DataXX overrides, and it either wakes SynchronousSend or goes to the handler passed
        /// to AsynchronousSend.
        /// </summary>
        protected AbstractLocalDevice localDevice;
        protected ApduOutgoingData request;
        protected BACnet_Pdu response;
        AutoResetEvent autoResetEvent;

        private static readonly object ObjectToLock = new object();

        public delegate void SrvResultHandler(ApduOutgoingData aOutgoingRequest);

        private SrvResultHandler SrvResultHandlerEvt { get; set; }



        #region IClientInitiateConfirmedService
        /// <inheritdoc />
        /// <summary>
        /// Méthode appelée quand une confirmation positive est reçue pour le message soumis.
        /// </summary>
        /// <param name="aOutgoingRequest"></param>
        /// <param name="aConfirmedServiceAck"></param>
        /// <returns></returns>
        bool IClientInitiateConfirmedService.ConfirmedServiceConfirmAck(ApduOutgoingData aOutgoingRequest,
                                                                         BACnet_ConfirmedServiceAck aConfirmedServiceAck)
        {
            // The DataXX hook runs before the wake-up, so a synchronous caller never reads its
            // result before the subclass has stored it.
            DataConfirmAck(aOutgoingRequest, aConfirmedServiceAck);
            // Réveil dans le cas d'un envoi synchrone (méthode Send() appelée dans le code)
            return IndicateRequest(aOutgoingRequest);
		}

        /// <inheritdoc />
        /// <summary>
        /// Méthode appelée quand une confirmation négative est reçue pour le message soumis.
        /// </summary>
        /// <param name="aOutgoingRequest"></param>
        /// <param name="aError"></param>
        /// <returns></returns>
        bool IClientInitiateConfirmedService.ConfirmedServiceConfirmNak(ApduOutgoingData aOutgoingRequest, BACnetErrors aError)
        {
            DataConfirmNak(aOutgoingRequest, aError);
            return IndicateRequest(aOutgoingRequest);
        }

        /// <inheritdoc />
        /// <summary>
        /// Méthode appelée quand un réject est reçu pour le message soumis.
        /// </summary>
        /// <param name="aOutgoingRequest"></param>
        /// <param name="aRejectReason"></param>
        /// <returns></returns>
        bool IClientInitiateConfirmedService.RejectIndication(ApduOutgoingData aOutgoingRequest, BACnet_RejectReason.EnumChoice aRejectReason)
        {
            DataReject(aOutgoingRequest, aRejectReason);
            return IndicateRequest(aOutgoingRequest);
        }

        /// <summary>
        /// Handles an invalid packet the same way as the other outcomes: the DataInvalidPacket hook
        /// runs first, then the caller is woken or notified.
        /// </summary>
        bool IClientInitiateConfirmedService.InvalidPacket(ApduOutgoingData aOutgoingRequest)
        {
            DataInvalidPacket(aOutgoingRequest);
            return IndicateRequest(aOutgoingRequest);
        }

        /// <inheritdoc />
        /// <summary>
        /// méthode appelée quand un abort est reçu pour le message soumis.
        /// </summary>
        /// <param name="aOutgoingRequest"></param>
        /// <param name="aServer"></param>
        /// <param name="aAbortReason"></param>
        /// <returns></returns>
        bool IClientInitiateConfirmedService.AbortIndicationClient(ApduOutgoingData aOutgoingRequest, bool aServer, BACnet_AbortReason.EnumChoice aAbortReason)
        {
            DataInitiateAbort(aOutgoingRequest, aServer, aAbortReason);
            return IndicateRequest(aOutgoingRequest);
		}
#endregion

		/// <summary>
		/// The synchronous wait event takes priority over the handler, and returns false when
		/// neither is set, for example when AsynchronousSend() was used without a handler.
		/// </summary>
		private bool IndicateRequest(ApduOutgoingData aOutgoingRequest)
		{
            if (autoResetEvent != null)
            {
                autoResetEvent.Set();
                return true;
            }
            else if (SrvResultHandlerEvt != null)
            {
                SrvResultHandlerEvt(aOutgoingRequest);
                return true;
            }
            else
                return false;
        }

        #region Abstract methods

        /// <summary>
        /// Overridable hooks; each default ignores the outcome, and IndicateRequest does not use
        /// the return value.
        /// </summary>
        protected virtual bool DataConfirmAck(ApduOutgoingData aOutgoingRequest, BACnet_ConfirmedServiceAck aConfirmedServiceAck)
        {
            return false;
        }

        protected virtual bool DataConfirmNak(ApduOutgoingData aOutgoingRequest, BACnetErrors aError)
        {
            return false;
        }

        protected virtual bool DataInvalidPacket(ApduOutgoingData aOutgoingRequest)
        {
            return false;
        }

        protected virtual bool DataInitiateAbort(ApduOutgoingData aOutgoingRequest, bool aServer, BACnet_AbortReason.EnumChoice aAbortReason)
        {
            return false;
        }

        protected virtual bool DataReject(ApduOutgoingData aOutgoingRequest, BACnet_RejectReason.EnumChoice aRejectReason)
        {
            return false;
        }
        #endregion

        #region Attributes
        public ApduOutgoingData Request => request;

        public BACnet_Pdu Response
        {
            get
            {
                // The lock is shared by all instances because it is static; it makes the response
                // written by SynchronousSend visible to other threads.
                lock (ObjectToLock)
                    return response;
            }
        }
        #endregion

        #region Other methods 
        /// <summary>
        /// Turns a send status into an exception; Ok is the only status that returns normally.
        /// </summary>
        private void ProcessrequestStatus (FenreTecStatus status)
        {
            switch (status)
            {
                case FenreTecStatus.Ok:
                    break;
                case FenreTecStatus.DnetUnreachable:
                    throw new DnetUnreachable();
                case FenreTecStatus.PortInProgress:
                    throw new PortInProgress();
                case FenreTecStatus.FdConnectionFailed:
                    throw new FdConnectionFailed();
                case FenreTecStatus.InvalidPortId:
                    throw new InvalidRequestParam();
                case FenreTecStatus.ApduTooLong:
                    throw new ApduTooLong();
                case FenreTecStatus.DccDisabled:
                    throw new DccNotEnabledException();
                default:
                    throw new CantSend("Status: " + status);
            }
        }

        public BACnet_Pdu SynchronousSend()
        {
            // The SemaphoreSlim is released when the send status is known; the AutoResetEvent is
            // set when the response arrives. Both are created before sending so that a fast reply
            // is not lost.
            request.AsyncWaitEvent = new SemaphoreSlim(0, 1);
            autoResetEvent = new AutoResetEvent(false);

            AsynchronousSend();
   
            // Waits only for the send status; this throws if sending failed, so a request that
            // never left is not waited on for a reply.
            request.AsyncWaitEvent.Wait();
            ProcessrequestStatus(request.Status);

            // Waits with no timeout, so the call blocks until an ack, nak, reject, abort or
            // invalid-packet callback arrives.
            autoResetEvent.WaitOne();
            // On a nak, reject or abort there may be no confirm PDU, and then the call throws
            // here.
            var pdu = request.GetApduConfirm();
            if (pdu == null)
                throw new NullReferenceException ("Missing Response for a ConfirmedRequest");

            lock (ObjectToLock)
            {
                response = pdu;
                return response;
            }
        }

        /// <summary>
        /// Envoi asynchrone d'un message service confirmé
        /// retour du résultat via les méthodes DataXX si confirmation positive ou négative.
        /// Possibilité de bloquer en attendant la fin en appelant par la suite Wait juste après appel de cette méthode
        /// </summary>
        public virtual void AsynchronousSend()
        {
            request.AsynchronousSend(this);
        }

		/// <summary>
		/// Envoi asynchrone d'un message service confirmé avec un retour de fonction
		/// </summary>
	    public virtual void AsynchronousSend (SrvResultHandler svcHld)
	    {
		    // A null handler makes this return without sending.
		    if (svcHld == null)
			    return;

		    SrvResultHandlerEvt = svcHld;
		    request.AsyncWaitEvent = new SemaphoreSlim(0, 1);
		    request.AsynchronousSend(this);
		    // Blocks until the send status is set; the result itself is delivered later through
		    // svcHld.
		    request.AsyncWaitEvent.Wait();
		    ProcessrequestStatus(request.Status);
	    }

        /// <summary>
        /// Envoi un message d'abort au contact
        /// </summary>
        /// <param name="aAbortReason"></param>
	    public void Abort (BACnet_AbortReason.EnumChoice aAbortReason)
	    {
		    // Goes through the local device rather than the request's own service.
		    localDevice.AbortRequestClient(request, aAbortReason);
	    }
		#endregion
	}
}
