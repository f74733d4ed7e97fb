/*
 * Gives a local BACnet device one access point to its application-layer (APDU) service. Most
 * IApplicationLayerService methods here pass their arguments straight to a private service object.
 * A derived class must supply that object through SetApduService before any forwarding call, Start
 * or SetConfiguration. Low-level protocol events live in a lazily created EventHandlerList keyed
 * by static objects, and NotifyEventHandler and NotifyPropertyChanged look handlers up by those
 * keys to raise them. Changes to values in the device's ASN.1 data reach subscribers through
 * FireEvent as PropertyChanged. Object, remote-device and clock lookups here return null or zero,
 * or throw, so derived classes override the ones they use.
 */
#region BACnetDataModel

using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.Remoting.Contexts;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;
using BACnetDataModel.Stack.Apdu;
using BACnetDataModel.Stack.Npdu;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Linq;
using System.Runtime.ExceptionServices;
using BACnetLogger;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace BACnetDataModel
{
    public abstract class AbstractLocalDevice : AbstractDevice, IApplicationLayerService, INotifyPropertyChanged, ICloneable
    {
        /// <summary>
        /// Each event has one static key object that identifies it in the per-instance
        /// EventHandlerList. Lookup is by reference, so a single shared key per event serves every
        /// device instance.
        /// </summary>
        [Category("BACnet LowLevel")]
        private static readonly object OnInitiateAbortPduKey = new object();

        [Category("BACnet LowLevel")]
        private static readonly object OnExecuteAbortPduKey = new object();

        [Category("BACnet LowLevel")]
        private static readonly object OnRejectPduKey = new object();

        [Category("BACnet LowLevel")]
        private static readonly object OnInitiateConfirmedServiceAckKey = new object();

        private static readonly object OnExecuteConfirmedServiceRequestPduKey = new object();

        private static readonly object OnExecuteUnconfirmedServiceRequestPduKey = new object();

        [Category("BACnet LowLevel")]
        private static readonly object OnExecuteUnconfirmedServiceKey = new object();

        private static readonly object PropertyChangedEventHandlerKey = new object();


        protected AbstractLocalDevice(BACnet_Device.TypeASN1 aTypeAsn1) : base(aTypeAsn1)
        {
        }

        /// <summary>
        /// Backing store for event handlers, null until the Events property or an event
        /// subscription first touches it. The notify methods read this field rather than Events, so
        /// raising an event with no subscribers never allocates a list.
        /// </summary>
        protected EventHandlerList events;
        public EventHandlerList Events
        {
            get { return events ?? (events = new EventHandlerList()); }
        }

        /// <summary>
        /// Start sets this to true and Stop sets it to false. SetConfiguration starts the APDU
        /// service without touching it, and the public setter lets callers change it apart from the
        /// service state.
        /// </summary>
        public bool IsStartedAsServer { get; set; }
        #region localEventWrappers

        #region IApplicationLayerService403

        /// <summary>
        /// Sets an event to be invoked when a remote service invokes an Complex-Ack of
        /// a locally sent Service-Confirmed request. This is event to handle the low level protocol
        /// </summary>
        public virtual event EventHandler OnExecuteAbortPdu
        {
            // Adding under a key combines delegates, so several handlers can subscribe. Removing a
            // handler that is not present leaves the list unchanged.
            add { Events.AddHandler(OnExecuteAbortPduKey, value); }
            remove { Events.RemoveHandler(OnExecuteAbortPduKey, value); }
        }

        /// <summary>
        /// This service primitive will invoke a higher layer. This is event to handle the low level protocol
        /// </summary>
        public event EventHandler OnExecuteConfirmedServiceAbort
        {
            // Subscribing or unsubscribing throws NotSupportedException, so this event cannot be
            // used on this class. The same holds for OnExecuteConfirmedServiceRequest and
            // OnExecuteUnconfirmedServiceRequest.
            add { throw new NotSupportedException(); }
            remove { throw new NotSupportedException(); }
        }
        
        public event EventHandler OnExecuteConfirmedServiceRequest
        {
            add { throw new NotSupportedException(); }
            remove { throw new NotSupportedException(); }
        }

        /// <summary>
        /// This service primitive is used to request a service from the application layer. This is event to handle the low level protocol.
        /// </summary>
        [Category("BACnet LowLevel")]
        public virtual event EventHandler OnExecuteConfirmedServiceRequestPdu
        {
            add { Events.AddHandler(OnExecuteConfirmedServiceRequestPduKey, value); }
            remove { Events.RemoveHandler(OnExecuteConfirmedServiceRequestPduKey, value); }
        }

        /// <summary>
        /// This service primitive will invoke a higher layer. This is event to handle the low level protocol
        /// </summary>
        public virtual event EventHandler OnExecuteUnconfirmedService
        {
            add { Events.AddHandler(OnExecuteUnconfirmedServiceKey, value); }
            remove { Events.RemoveHandler(OnExecuteUnconfirmedServiceKey, value); }
        }

        public event EventHandler OnExecuteUnconfirmedServiceRequest
        {
            add { throw new NotSupportedException(); }
            remove { throw new NotSupportedException(); }
        }

        /// <summary>
        /// This event primitive is used to inform the remote host of a BACnet Layer abort. This is event to handle the low level protocol
        /// </summary>
        public virtual event EventHandler OnInitiateAbortPdu
        {
            add { Events.AddHandler(OnInitiateAbortPduKey, value); }
            remove { Events.RemoveHandler(OnInitiateAbortPduKey, value); }
        }
        
        public virtual event EventHandler OnInitiateConfirmedServiceAbort
        {
            // Unlike the list-backed events, this subscription goes to the APDU service object
            // itself, and that service raises the event instead of NotifyEventHandler.
            // SetApduService must have run first, because a null service throws
            // NullReferenceException here. The Nak and Reject events work the same way.
            add { GetApduService().OnInitiateConfirmedServiceAbort += value; }
            remove { GetApduService().OnInitiateConfirmedServiceAbort -= value; }
        }

        /// <summary>
        /// Sets an event to be invoked when a remote service generate an simple/complex ack. 
        /// This is event to handle the low level protocol
        /// </summary>
        public virtual event EventHandler OnInitiateConfirmedServiceAck
        {
            add { Events.AddHandler(OnInitiateConfirmedServiceAckKey, value); }
            remove { Events.RemoveHandler(OnInitiateConfirmedServiceAckKey, value); }
        }
        
        public virtual event EventHandler OnInitiateConfirmedServiceNak
        {
            add { GetApduService().OnInitiateConfirmedServiceNak += value; }
            remove { GetApduService().OnInitiateConfirmedServiceNak -= value; }
        }

        public virtual event EventHandler OnInitiateConfirmedServiceReject
        {
            add { GetApduService().OnInitiateConfirmedServiceReject += value; }
            remove { GetApduService().OnInitiateConfirmedServiceReject -= value; }
        }

        /// <summary>
        /// This event primitive is used to inform the remote host of a BACnet Layer reject. This is event to handle the low level protocol
        /// </summary>
        public virtual event EventHandler OnRejectPdu
        {
            add { Events.AddHandler(OnRejectPduKey, value); }
            remove { Events.RemoveHandler(OnRejectPduKey, value); }
        }

        /// <summary>
        /// Sets an event to be invoked when a device state have changed. This is event to handle the low level protocol
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged
        {
            // Handlers receive the changed device as sender, and through FireEvent that can be a
            // device other than this local one.
            add { Events.AddHandler(PropertyChangedEventHandlerKey, value); }
            remove { Events.RemoveHandler(PropertyChangedEventHandlerKey, value); }
        }

        #endregion

        #endregion

        #region + Methods

        #region IApplicationLayerService403

        /// <summary>
        /// This and the other forwarding methods add no checks of their own. Calling any of them
        /// before SetApduService throws NullReferenceException.
        /// </summary>
        public void AbortRequestClient(ApduOutgoingData aOutgoingApdu, BACnet_AbortReason.EnumChoice aAbortReason)
        {
            apduService.AbortRequestClient(aOutgoingApdu, aAbortReason);
        }

        public void AbortRequestServer(ApduIncomingData aIncomingApdu, BACnet_AbortReason.EnumChoice aAbortReason)
        {
            apduService.AbortRequestServer(aIncomingApdu, aAbortReason);
        }

        /// <summary>
        /// Throws a plain Exception in this class. Devices that store objects override this,
        /// GetAbstractObject, GetAbstractObjects and RemoveAbstractObject.
        /// </summary>
        public override void AddAbstractObject(AbstractObject aAbstractObject)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public object Clone()
        {
            // Returns this same instance, not a copy, so the result shares all state, handlers and
            // the APDU service with the original.
            return this;
        }

        public void ConfirmedServiceRequest(ApduOutgoingData aOutgoingApdu, IClientInitiateConfirmedService aCallback)
        {
            apduService.ConfirmedServiceRequest(aOutgoingApdu, aCallback);
        }

        public void ConfirmedServiceResponseComplexAck(ApduIncomingData aIncomingApdu, BACnet_ConfirmedServiceAck aConfirmedServiceAck)
        {
            apduService.ConfirmedServiceResponseComplexAck(aIncomingApdu, aConfirmedServiceAck);
        }

        public void ConfirmedServiceResponseNak(ApduIncomingData aIncomingApdu, BACnetErrors aError)
        {
            apduService.ConfirmedServiceResponseNak(aIncomingApdu, aError);
        }

        public void ConfirmedServiceResponseSimpleAck(ApduIncomingData aIncomingApdu)
        {
            apduService.ConfirmedServiceResponseSimpleAck(aIncomingApdu);
        }

        public override void FireEvent(ObjectASN1 aObject, ObjectASN1 aArrayObject, ObjectASN1 aInitialObject)
        {
            // aObject is the changed ASN.1 value. Unless its parent is a device, the method
            // returns without raising anything.
            AbstractDevice abstractDevice = aObject.GetParent() as AbstractDevice;
            if (abstractDevice == null)
            {
                return;
            }

            // The parent device turns the changed value back into its property label, which
            // becomes PropertyName in the event args. That parent device is the sender.
            var propertyName = abstractDevice.GetLabelFromValue(aObject);
            NotifyPropertyChanged(abstractDevice, propertyName);
        }

        public override AbstractObject GetAbstractObject(
            BACnet_ObjectIdentifier aBacnetObjectIdentifier)
        {
            // NewObjectInstance calls this overload, so that search also throws unless a derived
            // class overrides it.
            throw new Exception("The method or operation is not implemented.");
        }

        public virtual AbstractObject GetAbstractObject(BACnet_DeviceObjectReference aDeviceObjectReference)
        {
            return null;
        }

        public override AbstractObject[] GetAbstractObjects()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public virtual AbstractObject[] GetAbstractObjects(BACnet_ObjectType.EnumChoice aObjectType)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public virtual AbstractObject.TypeASN1 GetAbstractObjectType(uint aObjectType)
        {
            // Returns null here, meaning no type is known for aObjectType in this class.
            return null;
        }

        public IApplicationLayerService GetApduService()
        {
            return apduService;
        }

        public virtual BACnet_DateTime GetBacnetNow()
        {
            // GetNewTimeStamp depends on this clock, so derived devices override it to supply the
            // current time. This applies to the UTC variant as well.
            return null;
        }

        public virtual BACnet_DateTime GetBacnetUtc()
        {
            return null;
        }

        public object GetDefaultTimeStamp()
        {
            // Fills the timestamp's date-time form with BACnet_Date.AnyDate and
            // BACnet_Time.AnyTime, so the value is not tied to the clock. The return type is
            // object, so callers cast it back to BACnet_TimeStamp.
            BACnet_TimeStamp aTimeStamp = new BACnet_TimeStamp();
            aTimeStamp.SetBACnetDateTime().SetBACnetDate(BACnet_Date.AnyDate);
            aTimeStamp.SetBACnetDateTime().SetBACnetTime(BACnet_Time.AnyTime);
            return aTimeStamp;
        }

        public IClientExecuteConfirmedService GetExecuteConfirmedService(string aConfirmedService)
        {
            return apduService.GetExecuteConfirmedService(aConfirmedService);
        }

        public IClientExecuteUnconfirmedService GetExecuteUnconfirmedService(string aUnconfirmedService)
        {
            return apduService.GetExecuteUnconfirmedService(aUnconfirmedService);
        }

        public AbstractLocalDevice GetLocalDevice()
        {
            return this;
        }

        public BACnet_TimeStamp GetNewTimeStamp()
        {
            BACnet_TimeStamp aTimeStamp = new BACnet_TimeStamp();
            // This is null in this class unless GetBacnetNow is overridden.
            BACnet_DateTime aDateTime = GetBacnetNow();
            aTimeStamp.SetBACnetDateTime().SetValue(aDateTime);
            return aTimeStamp;
        }
        public BACnet_Address GetRemoteAddress()
        {
            // Always null, and not virtual, so derived classes cannot change it.
            return null;
        }

        public virtual AbstractDevice GetRemoteDevice(BACnet_Address aBacnetAddress, BACnet_ObjectIdentifier aBacnetDeviceIdentifier, BACnet_Unsigned maxApduLengthAccepted, BACnet_Segmentation segmentation, BACnet_Unsigned16 vendorId)
        {
            // Remote-device lookups default to null (not found) and RemoveRemoteDevice does
            // nothing. Derived classes that discover remote devices override them.
            return null;
        }

        public virtual AbstractDevice GetRemoteDevice(BACnet_Address aBacnetAddress)
        {
            return null;
        }

        public virtual AbstractDevice GetRemoteDevice(BACnet_ObjectIdentifier aBacnetDeviceIdentifier)
        {
            return null;
        }

        public virtual AbstractDevice[] GetRemoteDevices()
        {
            return null;
        }

        public INetworkLayerService GetServiceNpdu()
        {
            return apduService.GetServiceNpdu();
        }

        public virtual uint GetUtcTimestamp()
        {
            return 0;
        }

        public ApduOutgoingData NewBACnetConfirmedRequestPdu(BACnet_Address aSourceAddress, BACnet_Address aDestinationAddress, BACnet_ConfirmedServiceChoice.EnumChoice aServiceChoice, ApduConf aApduConf)
        {
            return apduService.NewBACnetConfirmedRequestPdu(aSourceAddress, aDestinationAddress, aServiceChoice, aApduConf);
        }

        public ApduOutgoingData NewBACnetUnconfirmedRequestPdu(BACnet_Address aDestinationAddress, BACnet_UnconfirmedServiceChoice.EnumChoice aServiceChoice)
        {
            return apduService.NewBACnetUnconfirmedRequestPdu(aDestinationAddress, aServiceChoice);
        }

        public ApduOutgoingData NewBACnetUnconfirmedRequestPdu(BACnet_Address aSourceAddress, BACnet_Address aDestinationAddress, BACnet_UnconfirmedServiceChoice.EnumChoice aServiceChoice)
        {
            return apduService.NewBACnetUnconfirmedRequestPdu(aSourceAddress, aDestinationAddress, aServiceChoice);
        }

        public virtual uint? NewObjectInstance(uint aObjectType)
        {
            // Linear search for the lowest free instance number of the given type. Each candidate
            // from 0 upward is looked up, the loop stops before 4194303 (2^22 − 1), and the first
            // candidate with no object is returned. For example, if instances 0, 1 and 3 exist,
            // the lookup finds 0 and 1, gets null for 2, and 2 is returned. The result is null
            // only when every candidate is taken. Any uint is accepted and cast to the object type
            // enum.
            for (uint objInstance = 0;
                objInstance < 4194303;
                objInstance++)
            {
                if (GetAbstractObject(new BACnet_ObjectIdentifier((BACnet_ObjectType.EnumChoice)aObjectType, objInstance)) == null)
                {
                    return objInstance;

                }
            }
            return null;
        }

        public bool NotifyEventHandler(object aKey, ApduOutgoingData aRequest)
        {
            // Returns true only when a handler registered under aKey was invoked. A null key, a
            // list never created, or no handler under the key gives false, so callers can tell
            // whether anyone handled the PDU.
            if (aKey == null)
            {
                return false;
            }
            if (events != null)
            {
                // The stored delegate is cast to EventHandler, so keys used here must hold
                // EventHandler delegates. The outgoing APDU is passed as sender with empty args,
                // so handlers read the PDU from sender.
                var eventHandler = (EventHandler)events[aKey];
                if (eventHandler != null)
                {
                    eventHandler(aRequest, EventArgs.Empty);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Same lookup and result as the outgoing overload, except that handlers receive the
        /// incoming APDU as sender.
        /// </summary>
        public bool NotifyEventHandler(object aKey, ApduIncomingData aRequest)
        {
            if (aKey == null)
            {
                return false;
            }
            if (events != null)
            {
                var eventHandler = (EventHandler)events[aKey];
                if (eventHandler != null)
                {
                    eventHandler(aRequest, EventArgs.Empty);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Does nothing when no handler list exists or no PropertyChanged handler is registered.
        /// Otherwise every subscribed handler runs, with aAbstractDevice as sender.
        /// </summary>
        public void NotifyPropertyChanged(AbstractDevice aAbstractDevice, String aPropertyName)
        {
            if (events == null)
            {
                return;
            }
            var propertyChangedEventHandler = (PropertyChangedEventHandler)events[PropertyChangedEventHandlerKey];

            if (propertyChangedEventHandler != null)
            {
                propertyChangedEventHandler(aAbstractDevice, new PropertyChangedEventArgs(aPropertyName));
            }
        }

        public void RejectRequest(ApduIncomingData aIncomingApdu, BACnet_RejectReason.EnumChoice aRejectReason)
        {
            apduService.RejectRequest(aIncomingApdu, aRejectReason);
        }

        public override void RemoveAbstractObject(AbstractObject aAbstractObject)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// This method can be or not overriden in the derived class depending rather your work with discovering remote devices or not.
        /// </summary>
        /// <param name="aRemoteDevice">A remote device.</param>
        public virtual void RemoveRemoteDevice(AbstractDevice aRemoteDevice)
        {
            return;
        }

        public void SetExecuteConfirmedService(string aConfirmedService, IClientExecuteConfirmedService aConfirmedServiceInterface, bool aEnableDisable)
        {
            apduService.SetExecuteConfirmedService(aConfirmedService, aConfirmedServiceInterface, aEnableDisable);
        }

        public void SetExecuteUnconfirmedService(string aUnconfirmedService, IClientExecuteUnconfirmedService aUnconfirmedServiceInterface, bool aEnableDisable)
        {
            apduService.SetExecuteUnconfirmedService(aUnconfirmedService, aUnconfirmedServiceInterface, aEnableDisable);
        }

        public void SetServiceNpdu(INetworkLayerService aServiceNpdu)
        {
            apduService.SetServiceNpdu(aServiceNpdu);
        }

        public virtual void Start()
        {
            // Without a service this throws ArgumentNullException, whose string argument is the
            // parameter name, before any state changes.
            if (apduService == null)
            {
                throw new ArgumentNullException("ApduService undefined");
            }

            apduService.Start();
            // The flag is set only after the service's Start returns without throwing.
            IsStartedAsServer = true;
        }

        public virtual void Stop()
        {
            // The flag is cleared only after the service's Stop returns.
            apduService.Stop();
            IsStartedAsServer = false;
        }

        public void UnconfirmedServiceRequest(ApduOutgoingData aOutgoingApdu)
        {
            apduService.UnconfirmedServiceRequest(aOutgoingApdu);
        }

        #endregion

        /// <summary>
        /// Derived classes call this to plug in the APDU service. It only replaces the field value
        /// and issues no Start or Stop on either the old or the new service.
        /// </summary>
        protected void SetApduService(IApplicationLayerService aApduService)
        {
            apduService = aApduService;
        }

        /// <summary>
        /// Target of every forwarding call in this class; null until SetApduService runs.
        /// </summary>
        private IApplicationLayerService apduService;

        protected string configFile = null;
        

        /// <summary>
        /// This method sets the configuration for the entire stack 
        /// (it sets the configuration for the APDU).
        /// </summary>
        /// 
        public void SetConfiguration(StackConfiguration stackConfiguration)
        {
            // The null check runs before anything is forwarded, so a null configuration leaves the
            // service and the device properties unchanged.
            if (stackConfiguration == null)
                throw new ArgumentNullException("Property is null");

            // The whole configuration goes to the APDU service first. The steps below only copy
            // selected APDU values into this device's own BACnet properties.
            apduService.SetConfiguration(stackConfiguration);

            if (stackConfiguration.ApduConf != null)
            {
                this.SetBACnetApduTimeout(stackConfiguration.ApduConf.ApduTimeout);
                this.SetBACnetNumberOfApduRetries(stackConfiguration.ApduConf.Retries);
                // Max segments, segment timeout, max APDU length and segmentation support are
                // copied only when a segmentation config exists. When it is null, MaxApduLength is
                // also left as it was.
                if (stackConfiguration.ApduConf.ApduSegmentationConfig != null)
                {
                    this.SetBACnetMaxSegmentsAccepted(stackConfiguration.ApduConf.ApduSegmentationConfig.MaxSegmentsSupported);
                    this.SetBACnetApduSegmentTimeout(stackConfiguration.ApduConf.ApduSegmentationConfig.SegTimeout);
                    this.SetBACnetMaxApduLengthAccepted(stackConfiguration.ApduConf.MaxApduLength);
                    this.SetBACnetSegmentationSupported(stackConfiguration.ApduConf.ApduSegmentationConfig.Segmentation);
                }
            }

            // Starts the service directly after configuring it. IsStartedAsServer is not set here,
            // unlike in Start.
            apduService.Start();
        }



        /// <summary>
        /// Sets the actual DCC state
        /// </summary>
        /// <param name="choice"></param>
        public void SetDccState(BACnet_DeviceCommunicationControlRequestEnableDisable.EnumChoice choice)
        {
            apduService.SetDccState(choice);
        }

        /// <summary>
        /// Gets the actual DCC state
        /// </summary>
        public BACnet_DeviceCommunicationControlRequestEnableDisable.EnumChoice GetDccState()
        {
            return apduService.GetDccState();
        }

        /// <summary>
        /// Gets the actual stack configuration
        /// </summary>
        public StackConfiguration GetConfiguration()
        {
            return apduService.GetConfiguration();
        }

        public FenreTecStatus ExecuteIoRequest(FenreTecIoCtlReqType ioRequestType, object inData, ref object outData)
        {
            // Enum.IsDefined rejects values outside the declared members, such as an arbitrary
            // integer cast to the enum. DefaultEmptyService is rejected as well. Both return
            // InvalidIoControlRequest without reaching the APDU service.
            if (!Enum.IsDefined(typeof(FenreTecIoCtlReqType), ioRequestType) || ioRequestType == FenreTecIoCtlReqType.DefaultEmptyService)
                return FenreTecStatus.InvalidIoControlRequest;

            // outData is passed by ref so the APDU service can set the caller's variable.
            return apduService.ExecuteIoRequest(ioRequestType, inData, ref outData);
        }


        #endregion
        
        /// <summary>
        /// Type descriptor for local devices that also serves as a factory. Derived descriptors
        /// build concrete AbstractLocalDevice instances either from a configuration file or from an
        /// instance number and a name.
        /// </summary>
        public abstract class TypeAsn1 : BACnet_Device.TypeASN1
        {
            protected TypeAsn1(string aClassName) : base(aClassName)
            {
            }

            /// <summary>
            /// Returns null in this class, so descriptors that support creation from a file
            /// override it.
            /// </summary>
            public virtual AbstractLocalDevice NewObjectAsn1(string aConfigFile)
            {
                try
                {
                    return null;
                }
                catch (Exception e)
                {
                    Logger.WriteLog(Logger.LogType.Error,e);
                    return null;
                }
                
            }

            /// <summary>
            /// Every concrete descriptor must be able to create a device from an instance number
            /// and a name.
            /// </summary>
            public abstract AbstractLocalDevice NewObjectAsn1(uint instance, string aName);
        }
    }
}

#endregion
