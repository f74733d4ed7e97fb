using BACnet;
using BACnet.Client;
using BACnetAppFwk;
using BACnetDataModel;
using BACnetDataModel.Stack.Apdu;
using BACnetLogger;
using System;
using System.ComponentModel;

namespace BACnetAPIs
{
    /// <summary>
    /// BACnet stack API class.
    /// Exposed methods:
    /// <see cref="Init"/> <br/>
    /// <see cref="GetConfiguration"/> <br/>
    /// <see cref="SetConfiguration"/> <br/>
    /// <see cref="Close"/> <br/>
    /// <see cref="ReadBdtResultEvent"/> <br/>
    /// <see cref="WriteBdtResultEvent"/>
    /// <see cref="ReadFdtResultEvent"/> <br/>
    /// <see cref="DeleteFdResultEvent"/> <br/>
    /// All the events declared in this class.
    /// </summary>
    public partial class BACnetApi
    {
        #region Private Constants

        /// <summary>
        /// The congiuration file path - this fille is embedded resource
        /// </summary>
        private const string FILE_CONFIG_XML = @"BasoscopeStackConf.xml";
        #endregion

        #region Private Fields

        /// <summary>
        /// The configuration of the network stack
        /// </summary>
        private BACnetConfiguration bacNetConfiguration = null;

        /// <summary>
        /// Event to monitor all the changes in the stack
        /// </summary>
        private INotifyPropertyChanged notifyPropertyChanged;

        /// <summary>
        /// Holds the eventhandler for the property changed event
        /// </summary>
        private PropertyChangedEventHandler propertyChangedEventHandler;

        /// <summary>
        ///  The service which will be used by user to communicate with the device
        /// </summary>
        private IApplicationLayerService service;

        #endregion

        #region Events

        /// <summary>
        /// Event to be invoked for Confirmed Cov Notification service
        /// </summary>
        public event ConfirmedCovNotificationHandler ConfirmedCovNotificationEvent;

        /// <summary>
        /// Event to be invoked for Confirmed Event Notification service
        /// </summary>
        public event ConfirmedEventNotificationHandler ConfirmedEventNotificationEvent;

        /// <summary>
        /// IAm event
        /// </summary>
        public event IamDeviceHandler IamEvent;

        /// <summary>
        /// Ihave event
        /// </summary>
        public event IhaveHandler IhaveEvent;

        /// <summary>
        /// Event to be invoked for TimeSync.
        /// This event is invoked when device receives TimeSync request.
        /// </summary>
        public event TimeSyncHandler TimeSyncEvent;

        /// <summary>
        /// Event to be invoked for Unconfirmed Cov Notification service
        /// </summary>
        public event UnconfirmedCovNotificationHandler UnconfirmedCovNotificationEvent;

        /// <summary>
        /// Event to be invoked for Unconfirmed Event Notification service
        /// </summary>
        public event UnconfirmedEventNotificationHandler UnconfirmedEventNotificationEvent;

        /// <summary>
        /// Event raised for BBMD read BDT response
        /// </summary>
        public event ReadBdtResult ReadBdtResultEvent;

        /// <summary>
        /// Event raised for BBMD read FDT response
        /// </summary>
        public event ReadFdtResult ReadFdtResultEvent;

        /// <summary>
        /// Event raised for BBMD write BDT response
        /// </summary>        
        public event WriteBdtResult WriteBdtResultEvent;

        /// <summary>
        /// Event raised for BBMD delete FD entry response
        /// </summary>        
        public event DeleteFdEntryResult DeleteFdResultEvent;

        /// <summary>
        /// Event raised when the local device reports a change, e.g. "new-device",
        /// "update-device" or "remove-device" for a remote device it recorded
        /// </summary>
        public event PropertyChangedEventHandler DevicePropertyChanged;
        #endregion

        #region Delegates

        /// <summary>
        /// ConfirmedCOVNotificationHandler delegate
        /// </summary>
        /// <param name="requestData"></param>
        /// <remarks></remarks>
        public delegate void ConfirmedCovNotificationHandler(ConfirmedCovNotification requestData);

        /// <summary>
        /// ConfirmedEventNotificationHandler delegate
        /// </summary>
        /// <param name="requestData">requestData</param>
        /// <remarks></remarks>
        public delegate void ConfirmedEventNotificationHandler(ConfirmedEventNotification requestData);

        /// <summary>
        /// IamDeviceHandler delegate
        /// </summary>
        /// <param name="iamData">IAmData</param>
        /// <remarks></remarks>
        public delegate void IamDeviceHandler(Iam iamData);

        /// <summary>
        /// IhaveHandler specify a reference to a procedure to handle an IHave
        /// </summary>
        /// <param name="iHaveData">IHave data to be handle</param>
        /// <remarks></remarks>
        public delegate void IhaveHandler(Ihave iHaveData);

        /// <summary>
        /// Delegate TimeSync Handler
        /// </summary>
        /// <param name="requestData">requestData</param>
        /// <remarks></remarks>
        public delegate void TimeSyncHandler(TimeSynchronization requestData);

        /// <summary>
        /// UnconfirmedCOVNotification handler
        /// </summary>
        /// <param name="requestData">requestData</param>
        /// <remarks></remarks>
        public delegate void UnconfirmedCovNotificationHandler(UnconfirmedCovNotification requestData);

        /// <summary>
        /// UnconfirmedEventNotification handler
        /// </summary>
        /// <param name="requestData">requestData</param>
        /// <remarks></remarks>
        public delegate void UnconfirmedEventNotificationHandler(UnconfirmedEventNotification requestData);

        /// <summary>
        /// Function prototype for the read Bdt result.
        /// This is called when a response has been received for a request to read the BDT
        /// </summary>
        /// <param name="readBdtResult">result of read bdt request</param>
        /// <param name="isSuccessful">true read request successful; false otherwise</param>
        public delegate void ReadBdtResult(BdtEntry[] readBdtResult, bool isSuccessful);

        /// <summary>
        /// Function prototype for the read Fdt result.
        /// This is called when a response has been received for a request to read the FDT.
        /// </summary>
        /// <param name="readFdtResult">Result of read FDT request</param>
        /// <param name="isSuccessful">true read request successful; false otherwise</param>
        public delegate void ReadFdtResult(ForeignDeviceEntry[] readFdtResult, bool isSuccessful);

        /// <summary>
        /// Function prototype for handling Write BDT Response.
        /// This is called when a response has been received for a request to write the BDT.
        /// </summary>
        /// <param name="isSuccessful">true all the write request successful; false otherwise</param>
        public delegate void WriteBdtResult(bool isSuccessful);

        /// <summary>
        /// Function prototype for handling Delete FD entry response response.
        /// This is called when a response has been received for a request to delete foreign
        /// device entry.
        /// </summary>
        /// <param name="isSuccessful">tru when eequest successful; false otherwise</param>         
        public delegate void DeleteFdEntryResult(bool isSuccessful);

        #endregion
    }
}
