/*
 * Receives confirmed requests and aborts from the stack and hands them to application handlers.
 * The constructor keeps the local device as its IApplicationLayerService. Each event adds or
 * removes handlers in that service's Events list under a key object owned by this instance, and
 * ConfirmedServiceIndication and AbortIndicationServer raise them through NotifyEventHandler with
 * the same key. Because the keys belong to the instance, handlers subscribed on one
 * ExecuteConfirmedService are reached only by that instance's indications.
 */
using System;

namespace BACnetDataModel.Stack.Apdu
{
    /// <summary>
    /// Classe de réception d'un service confirmé (implémentation du BBServer)
    /// </summary>
    public class ExecuteConfirmedService : IClientExecuteConfirmedService
    {
        #region Attributes

        #region APDU service
        private readonly IApplicationLayerService apduService;
        public IApplicationLayerService ApduService => this.apduService;

        #endregion

        #endregion
        #region Constructors
        public ExecuteConfirmedService(AbstractLocalDevice aLocalDevice)
        {
            // The as cast yields null both for a null device and for one that does not implement
            // IApplicationLayerService, and both cases throw below.
            this.apduService = aLocalDevice as IApplicationLayerService;

            if (this.apduService == null)
            {
                throw new Exception("LocalDevice is null");
            }
        }

        #endregion
        #region Events

        #region IClientExecuteConfirmedService
        public virtual bool AbortIndicationServer(ApduIncomingData aIncomingRequest, bool aServer,
                                          BACnet_AbortReason.EnumChoice aAbortReason)
        {
            // Only the request is passed to handlers; the server flag and abort reason are not
            // forwarded.
            return this.apduService.NotifyEventHandler(this.onExecuteConfirmedRequestAbortKey, aIncomingRequest);
        }

        public virtual bool ConfirmedServiceIndication(ApduIncomingData aIncomingRequest)
        {
            return this.apduService.NotifyEventHandler(this.onExecuteConfirmedServiceRequestKey, aIncomingRequest);
        }

        #endregion
        #region BBServer

        // ApduAbort
        private readonly object onExecuteConfirmedRequestAbortKey = new object();
        public virtual event EventHandler OnExecuteConfirmedRequestAbort
        {
            add => this.apduService.Events.AddHandler(this.onExecuteConfirmedRequestAbortKey, value);
            remove => this.apduService.Events.RemoveHandler(this.onExecuteConfirmedRequestAbortKey, value);
        }

        /// <summary>
        /// Each key is a fresh object, so the Events list keeps this event apart from the abort
        /// event and from other instances.
        /// </summary>
        private readonly object onExecuteConfirmedServiceRequestKey = new object();
        public virtual event EventHandler OnExecuteConfirmedServiceRequest
        {
            add => this.apduService.Events.AddHandler(this.onExecuteConfirmedServiceRequestKey, value);
            remove => this.apduService.Events.RemoveHandler(this.onExecuteConfirmedServiceRequestKey, value);
        }

        #endregion

        #endregion
    }
}
