/*
 * Delivers incoming unconfirmed requests to application handlers. Handlers added through
 * OnExecuteUnconfirmedServiceRequestPdu are stored in the local device's Events list under this
 * instance's key object. UnconfirmedServiceIndication raises them with that same key through
 * NotifyEventHandler and passes them the incoming request.
 */
using System;

namespace BACnetDataModel.Stack.Apdu
{
    public class ExecuteUnconfirmedService : IClientExecuteUnconfirmedService
    {
        #region Attributes
        #region APDU service
        private readonly IApplicationLayerService apduService;
        #endregion
        #endregion

        #region Constructors
        public ExecuteUnconfirmedService(AbstractLocalDevice aLocalDevice)
        {
            // A null device and one that does not implement IApplicationLayerService both leave
            // apduService null and make the constructor throw.
            this.apduService = aLocalDevice as IApplicationLayerService;

            if (this.apduService == null)
            {
                throw new Exception("LocalDevice is null");
            }
        }

       
        #endregion
        #region Accesseurs
        public IApplicationLayerService ApduService => this.apduService;

        #endregion

        #region Events
        #region IClientExecuteUnconfirmedService
        public virtual bool UnconfirmedServiceIndication(ApduIncomingData aIncomingRequest)
        {
            // The return value is whatever NotifyEventHandler reports for this key.
            return this.apduService.NotifyEventHandler(this.onExecuteUnconfirmedServiceRequestPduKey, aIncomingRequest);
        }

        #endregion
        #region BBServer
        private readonly object onExecuteUnconfirmedServiceRequestPduKey = new object();
        public virtual event EventHandler OnExecuteUnconfirmedServiceRequestPdu
        {
            add => this.apduService.Events.AddHandler(this.onExecuteUnconfirmedServiceRequestPduKey, value);
            remove => this.apduService.Events.RemoveHandler(this.onExecuteUnconfirmedServiceRequestPduKey, value);
        }

        #endregion
        #endregion
    }
}
