using BACnetDataModel.Stack.Npdu;
using BACnetDataModel.Stack.Lpdu;
using BACnetDataModel.Stack.Apdu;
using System;
using System.Threading;
using System.Collections.Generic;
using System.Collections.Concurrent;

namespace BACnetDataModel {
    /// <summary>
    /// Pairs a handler method for an incoming acknowledge-alarm request with an event that other
    /// code can subscribe to. The interface does not fix whether the event is raised before or
    /// after the method runs, or whether it is raised at all.
    /// </summary>
    public interface IAcknowledgeAlarmItf {
        event EventHandler AcknowledgeAlarmReceived;
        void AcknowledgeAlarm(ApduIncomingData aRequest);
    }

    /// <summary>
    /// Dispose is declared as an ordinary member, not inherited from IDisposable. A using block
    /// will not call it, so the owner must call it explicitly when the reporting object is removed.
    /// </summary>
    public interface IAlgorithmicChangeReportingItf : IIntrinsicReportingItf {
        /// Clears/cancels reference to reporting interfaces and components
        void Dispose();
    }

    /// <summary>
    /// Listing IObjectAlgorithmicReportingItf again adds no members, because
    /// IObjectIntrinsicReportingItf already extends it. An implementer provides one set of its
    /// methods, and that set serves both interfaces.
    /// </summary>
    public interface IChangeOfBitStringReportingItf : IObjectIntrinsicReportingItf, IObjectAlgorithmicReportingItf {
        /// Gets BACnet configurable timeout delay
        BACnet_Unsigned GetBacnetTimeDelay();
    }

    /// <summary>
    /// Apart from GetAlarmIndex, this has the same shape as the bit-string and value variants. Code
    /// that only needs the time delay can use any of the three through the shared base interfaces.
    /// </summary>
    public interface IChangeOfStateReportingItf : IObjectIntrinsicReportingItf, IObjectAlgorithmicReportingItf {
        /// Gets the index of the array that references the 'alarm value'
        /// <param name="aValue">Value to subscribe to changes of or of interest for COV notification</param>
        /// <param name="aInAlarm">True to subscribe to a value that is in alarm with from the state machine</param>
        uint GetAlarmIndex(ObjectASN1 aValue, bool aInAlarm);
        /// Gets BACnet configurable timeout delay
        BACnet_Unsigned GetBacnetTimeDelay();
    }

    /// <summary>
    /// Adds only the time delay getter. Everything else comes from the intrinsic and algorithmic
    /// reporting bases.
    /// </summary>
    public interface IChangeOfValueReportingItf : IObjectIntrinsicReportingItf, IObjectAlgorithmicReportingItf {
        /// Gets BACnet configurable timeout delay
        BACnet_Unsigned GetBacnetTimeDelay();
    }

    /// <summary>
    /// This takes an ObjectASN1, not a generic T, so it is not IComparable. List.Sort, OrderBy and
    /// sorted collections will not call it unless given a comparer that forwards to it.
    /// </summary>
    public interface IConditionalComparable  {
        /// Standard comparison
        /// <returns>
        /// - Less than zero if  this precedes obj in the sort order. 
        /// - Zero if this occurs in the same position in the sort order as obj.
        /// - Greater than zero if this follows obj in the sort order.
        /// </returns>
        int ConditionalCompareTo(ObjectASN1 aObject);
    }

    /// <summary>
    /// This is separate from object.Equals and IEquatable. Dictionary, HashSet and Contains keep
    /// using ordinary equality, so wildcard matching only happens where ConditionalEquals is called
    /// directly.
    /// </summary>
    public interface IConditionalEquatable {
        /// Implementation of a Conditional Equals that compares wild card if specified
        /// <returns>True if the current object is "conditionally" equal to an other object</returns>
        bool ConditionalEquals(ObjectASN1 aObject);
    }
    
    /// <summary>
    /// Confirmed services expect an acknowledgement from the server. A handler for this interface
    /// is on the path that has to produce one, unlike the unconfirmed variant further down.
    /// </summary>
    public interface IConfirmedEventNotificationItf {
        event EventHandler ConfirmedEventNotificationReceived;
        void ConfirmedEventNotification(ApduIncomingData aRequest);
    }
    
    public interface IConfirmedPrivateTransferItf {
        event EventHandler ConfirmedPrivateTransferReceived;
        void ConfirmedPrivateTransfer(ApduIncomingData aRequest);
    }
    
    public interface IConfirmedTextMessageItf {
        event EventHandler ConfirmedTextMessageReceived;
        void ConfirmedTextMessage(ApduIncomingData aRequest);
    }

    /// <summary>
    /// Covers subscriptions to the device's own properties, on top of what IObjectSubscribeCovItf
    /// handles per object. Per its comment, DeviceSubscribeCovInit runs on every initialization and
    /// reinitialization, so it must tolerate being called more than once.
    /// </summary>
    public interface IDeviceCovNotificationItf {
        /// Respond to the notification of the change of value
        /// <param name="aProperty">The object related to the property identifier</param>
        /// <param name="aArrayObject">The object belonging to the array at the element to notify change.</param>
        void DeviceCovNotification(ObjectASN1 aProperty, ObjectASN1 aArrayObject);
        /// Respond to the COV Subscribe Service Request to subscribe to the changes in value of a property(s) or array element(s).
        /// Additional to IObjectSubscribeCovItf, this interface defines the devices own properties (e.g. 'Device COV')
        /// of which this interface handles the subscription.
        void DeviceSubscribeCov(ApduIncomingData aRequest);
        /// Call upon (re)initialization
        void DeviceSubscribeCovInit();
        /// Initialization of the Subscribe COV Service Request to subscribe to the changes in value of a property(s), element(s) single response packet.
        /// <param name="aRequest">Incoming request packet</param>
        void DeviceSubscribeCovProperty(ApduIncomingData aRequest);
    }

    /// <summary>
    /// Returns the created object. This is unlike IDeviceDeleteObjectItf, which returns nothing, so
    /// creation outcomes can be inspected by the caller while deletion outcomes cannot.
    /// </summary>
    public interface IDeviceCreateObjectItf {
        /// Respond to the Create Object Service Request to create a Commandable or Collecttable object.
        /// <param name="aContext">Context of the received service primitive</param>
        /// <param name="aCreateObjectRequest">Instance of <c>BACnet_CreateObjectRequest</c> with the service request data</param>
        AbstractObject DeviceCreateObject(ApduIncomingData aContext, BACnet_CreateObjectRequest aCreateObjectRequest);
    }
    
    public interface IDeviceDeleteObjectItf {
        /// Respond to the Delete Object Service Request to delete a Commandable or Collecttable object. 
        /// <param name="aContext">Context of the received service primitive</param>
        /// <param name="aDeleteObjectRequest">Instance of <c>BACnet_DeleteObjectRequest</c> with the service request data</param>
        void DeviceDeleteObject(ApduIncomingData aContext, BACnet_DeleteObjectRequest aDeleteObjectRequest);
    }

    /// <summary>
    /// GetAbstractObjects returns the device itself as well as its child objects, which is why the
    /// element type is AbstractObject. A null return means "not supported", not "empty", so callers
    /// must check for both null and zero length.
    /// </summary>
    public interface IDeviceReadPropertyItf {
        /// Respond to the ReadProperty request
        /// <param name="aContext">Context of the received service primitive</param>
        /// <param name="aObjectIdentifier">The object identifier of the object requested</param>
        /// <returns>Instance of <c>AbstractObject</c> or null when not supported</returns>
        AbstractObject GetAbstractObject(ApduIncomingData aContext, BACnet_ObjectIdentifier aObjectIdentifier);
        /// Respond to the ReadProperty request of a Device {0, 4194303}
        /// <returns>
        /// Instance of <c>AbstractObject[]</c> or null when not supported.
        /// The array is of type 'Abstract Object' because all kind of objects can be part of the Device
        /// as well as the Device (sub classes) self. 
        /// </returns>
        AbstractObject[] GetAbstractObjects(ApduIncomingData aContext);
    }
    
    /// <summary>
    /// The request object carries the reinitialization data; aContext is needed to send the
    /// response on the right path.
    /// </summary>
    public interface IDeviceReinitializeDeviceItf {
        /// Respond to the ReinitializeDevice request
        /// <param name="aContext">Context of the received service primitive</param>
        /// <param name="aReinitialiteDeviceRequest">Instance of <c>BACnet_ReinitializeDeviceRequest</c> with the service request data</param>
        void DeviceReinitalizeDevice(ApduIncomingData aContext, BACnet_ReinitializeDeviceRequest aReinitialiteDeviceRequest);
    }

    public interface IDeviceUtcTimeSynchronizationItf {
        /// Respond to the UtcTimeSynchronization request
        /// <param name="aContext">Context of the received service primitive</param>
        /// <param name="aUtcTimeSynchronizationRequest">Instance of <c>BACnet_UtcTimeSynchronizationRequest</c> with the service request data</param>
        void DeviceUtcTimeSynchronization(ApduIncomingData aContext, BACnet_UtcTimeSynchronizationRequest aUtcTimeSynchronizationRequest);
    }
    
    /// <summary>
    /// Session identifiers are a byte, so a device can hold at most 256 distinct local sessions at
    /// once. Pass aVtSessionIdentifier as null when there is no remote identifier to record.
    /// </summary>
    public interface IDeviceVtItf {
        /// Allocates a resource on the local device for Virtual Terminal (VT) sessions
        /// <param name="aVtSession">Instance of VT session type</param>
        /// <param name="aVtSessionIdentifier">(option) Remote VT session Identifier</param>
        /// <reurns>A VT Session Identifier(local)</returns>
        byte AllocVtSession(IVtSessionItf aVtSession, byte? aVtSessionIdentifier);
        /// Frees the resource for a Virtual Terminal (VT) session
        /// <param name="aVtSessionIdentifier">Virtual Terminal (VT) session identifier</param>
        void FreeVtSession(byte aVtSessionIdentifier);
        /// Get VT Session
        /// <param name="aVtSessionIdentifier">Virtual Terminal (VT) session identifier</param>
        IVtSessionItf GetVtSession(byte aVtSessionIdentifier);
        /// Initialization of VT Session
        void InitVtSession();
    }
    
    /// <summary>
    /// The GetAbstractObject signature is identical to the one in IDeviceReadPropertyItf. A class
    /// implementing both gets one method serving reads and writes, unless it uses explicit
    /// interface implementation to separate them.
    /// </summary>
    public interface IDeviceWritePropertyItf {
        /// Respond to the WriteProperty request
        /// <param name="aContext">Context of the received service primitive</param>
        /// <param name="aObjectIdentifier">The object identifier of the object requested</param>
        /// <returns>Instance of <c>AbstractObject</c> or null when not supported</returns>
        AbstractObject GetAbstractObject(ApduIncomingData aContext, BACnet_ObjectIdentifier aObjectIdentifier);
    }

    /// <summary>
    /// aStart is signed so that negative values can count back from the end of the file. aCount is
    /// uint, so zero can still be passed: the "1 or greater" rule has to be enforced by the
    /// implementer, because the type does not enforce it.
    /// </summary>
    public interface IFileRecordItf {
        /// Reads a record(s) of a file object
        /// <param name="aStart">The start of the record to read. This includes negative number to count the number starting from the end of the file (most recent record)</param>
        /// <param name="aCount">How many record count. Must be 1 or greater</param>
        /// <param name="aEndOfFile">True to signal that the response is of the end of file, this is a function of the implementation that holds the data</param>
        /// <returns>The record(s) data of type 'File Object'</returns>
        BACnet_OctetString[] ReadRecord(int aStart, uint aCount, BACnet_Boolean aEndOfFile);

        /// Writes a record(s) of a file object
        /// <param name="aStart">The start of the record to read. This includes negative number to count the number starting from the end of the file (most recent record)</param>
        /// <param name="aData">The array of file object data to write to the data store</param>
        void WriteRecord(int aStart, BACnet_OctetString[] aData);
    }

    /// <summary>
    /// Interface used by BACnetFileObject to abstract file access from different
    /// sources of BACnet Files (RAM, drive, etc).
    /// </summary>
    public interface IFileStreamItf {
        /// Read a stream of a file object using bytes.
        /// <param name="aStart">The byte position in the (virtual) file to start his stream.</param>
        /// <param name="aCount">The number of bytes to read, the implementation may chose to restrict
        /// the amount of data returned. This depends on the protocol specific MTU (max. transfer unit)
        /// </param>
        /// <param name="aEndOfFile">True to signal that the response is of the end of file, this is 
        /// a function of the implementation that holds the data</param>
        /// <returns>The requested block of file stream of type 'File Object'</returns>
        BACnet_OctetString ReadStream(int aStart, uint aCount, BACnet_Boolean aEndOfFile);
        /// Writes a stream of a file object, using bytes.
        /// <param name="aStart">The start position of the stream to be written</param>
        /// <param name="aData">The file object data to write to the data store</param>
        void WriteStream(int aStart, BACnet_OctetString aData);
    }

    /// <summary>
    /// FireEvent is given the property that triggered the notification. Implementations report
    /// against that property rather than whatever GetProperty returns at the time.
    /// </summary>
    public interface IIntrinsicReportingItf {
        /// Sends a notification by Event Initiating Device
        /// <param name="aProperty">Property that causes notification (of the object that implements this interface)</param>
        /// <param name="aMessageText">Event message text</param>
        void FireEvent(ObjectASN1 aProperty, BACnet_CharacterString aMessageText);
        /// Gets the associated property
        ObjectASN1 GetProperty();
        /// Gets the Status flags
        BACnetStatusFlags GetStatusFlags();
    }

    /// <summary>
    /// Internal, so it is visible only inside this assembly. No public interface here can expose it
    /// as a parameter or return type.
    /// </summary>
    internal interface INullableValue<T> {
        bool HasValue { get; }
        T Value { get; }
    }

    /// <summary>
    /// AddReportingInterface and RemoveReportingInterface work as a pair. The same instance that
    /// was added must be removed, or the object keeps a reference to it.
    /// </summary>
    public interface IObjectAlgorithmicReportingItf {
        /// Adds a property extension object that implements event reporting    
        void AddReportingInterface(IIntrinsicReportingItf aReportingInterface);
        /// Gets BACnet Acked Transitions (Within Event notifications context)
        BACnet_EventTransitionBits GetBacnetAckedTransitions();
        /// Gets BACnet Event Enable (Within Event notifications context)
        BACnet_EventTransitionBits GetBacnetEventEnable();
        /// Gets BACnet Event State (Within Event notifications context)
        BACnetEventState GetBacnetEventState();
        /// Gets BACnet Event Time stamps (Within Event notifications context)
        ArrayOf GetBacnetEventTimeStamps();
        /// Gets BACnet Notification Class (Within Event notifications context)
        BACnet_Unsigned GetBacnetNotificationClass();
        /// Gets BACnet Notify (Within Event notifications context)
        BACnet_NotifyType GetBacnetNotifyType();
        /// Removes a property extension object 
        void RemoveReportingInterface(IIntrinsicReportingItf aReportingInterface);
    }

    /// <summary>
    /// Fills in an object that already exists, given only the local device.
    /// IObjectTypeCreateObjectItf is the one that makes a new object from an instance number and
    /// returns it.
    /// </summary>
    public interface IObjectCreateObjectItf {
        /// Caled to create object content
        /// <param name="aLocalDevice">The locak device</param>
        void CreateObject(AbstractLocalDevice aLocalDevice);
    }

    public interface IObjectDeleteObjectItf {
        /// Caled to deleting an object
        /// <param name="aContext">Context of the request to allow context correct sending of response</param>
        void DeleteObject(ApduIncomingData aContext);
    }
    
    /// <summary>
    /// Adds identity, status and parent access to the algorithmic members, so a notification can be
    /// built from this interface alone.
    /// </summary>
    public interface IObjectIntrinsicReportingItf : IObjectAlgorithmicReportingItf {
        /// BACnet Property: Object Identifier
        BACnet_ObjectIdentifier GetBacnetObjectIdentifier();
        /// BACnet Property: Status Flags
        BACnetStatusFlags GetBacnetStatusFlags();
        /// Gets the parent(device) object
        ObjectASN1 GetParent();
    }
    
    /// <summary>
    /// Per its comment, UpdateBeforeRead refreshes all properties before a response is built. Call
    /// it before taking values from GetPropertyObject, or the response may carry stale values.
    /// </summary>
    public interface IObjectReadPropertyItf {
        /// Respond to the ReadProperty request 
        /// <param name="aContext">Context of the received service primitive</param>
        /// <param name="aPropertyIdentifier">Property identifier of the property ot obtain the value of</param>
        ObjectASN1 GetPropertyObject(ApduIncomingData aContext, BACnet_PropertyIdentifier aPropertyIdentifier);
        /// Update all properties of an object before they are returned in a response
        void UpdateBeforeRead();
    }
    
    /// <summary>
    /// Returns the property values produced for the accepted subscription.
    /// </summary>
    public interface IObjectSubscribeCovItf {
        /// Respond to the Subscribe COV incoming request
        /// <param name="aRequest">Incoming request to establish context</param>
        /// <param name="aCovSubscription">Request parameters of subscription</param>
        BACnet_PropertyValue[] ObjectSubscribeCov(ApduIncomingData aRequest, BACnet_CovSubscription aCovSubscription);
    }
    
    /// <summary>
    /// aObjectInstance is supplied by the caller. Whether an instance number already in use is
    /// accepted is left to the implementation.
    /// </summary>
    public interface IObjectTypeCreateObjectItf {
        /// Called to create static at runtime using configured configuration parameter values.
        /// Depending on the implementation these parameters can be extended.
        /// <param name="aContext">Context of the request to allow context correct sending of response</param>
        /// <param name="aLocalDevice">The locak device</param>
        AbstractObject CreateObject(ApduIncomingData aContext, AbstractLocalDevice aLocalDevice, uint aObjectInstance);
    }
    
    /// <summary>
    /// The GetPropertyObject signature is identical to the one in IObjectReadPropertyItf. A class
    /// implementing both serves reads and writes from one method unless it uses explicit interface
    /// implementation. Call UpdateAfterWrite once the write has been applied.
    /// </summary>
    public interface IObjectWritePropertyItf {
        /// Respond to the WriteProperty request 
        /// <param name="aContext">Context of the received service primitive</param>
        /// <param name="aPropertyIdentifier">Property identifier of the property to write to</param>
        ObjectASN1 GetPropertyObject(ApduIncomingData aContext, BACnet_PropertyIdentifier aPropertyIdentifier);
        /// After a WriteProperty is performed, in most cases, the object requires to update its properties.
        /// Packed the update call in an Update method (as seemed no way to inherit a handler for this).
        void UpdateAfterWrite();
    }
    
    /// <summary>
    /// Extends the write interface. Call ReevaluatePropertyValue after any change that can alter
    /// the effective value, for example a priority array update.
    /// </summary>
    public interface IPropertyCommandableItf : IPropertyWritePropertyItf {
        /// Reevaluates the revelant object properties. e.g. when priority array get updated.
        void ReevaluatePropertyValue();
    }
    
    /// <summary>
    /// Both list methods take a BACnet_Any whose contents only the implementing class can
    /// interpret. The index must be 0 or the "all elements" value.
    /// </summary>
    public interface IPropertyListPropertyItf {
        /// Respond to the AddListElement request
        /// <param name="aContext">Context of the received service primitive</param>
        /// <param name="aPropertyArrayIndex">Must be 0, or BACNET_ARRAT_ALL</param>
        /// <param name="aListOfElements">List of value(s) to add. This is of a type that is to be interpreted by the custom implementation</param>
        void AddListElement(ApduIncomingData aContext, BACnet_Unsigned aPropertyArrayIndex, BACnet_Any aListOfElements);
        /// Respond to the RemoveListElement request
        /// <param name="aContext">Context of the received service primitive</param>
        /// <param name="aPropertyArrayIndex">Must be 0, or BACNET_ARRAT_ALL</param>
        /// <param name="aListOfElements">List of value(s) to remove. This is of a type that is to be interpreted by the custom implementation</param>
        void RemoveListElement(ApduIncomingData aContext, BACnet_Unsigned aPropertyArrayIndex, BACnet_Any aListOfElements);
    }
    
    /// <summary>
    /// GetPropertyReference returns null when the property is not supported, so callers must check
    /// for null before writing through it.
    /// </summary>
    public interface IPropertyReadPropertyItf {
        /// Obtains the property reference of a planned write action
        /// <param name="aContext">Context of the received service primitive</param>
        /// <param name="propertyArrayIndex">The array element to read</param>
        /// <returns>Instance of <c>ObjectASN1</c> or null when not supported</returns>
        ObjectASN1 GetPropertyReference(ApduIncomingData aContext, BACnet_Unsigned propertyArrayIndex);
        /// Respond to the ReadProperty request 
        /// <param name="aContext">Context of the received service primitive</param>
        /// <param name="aPropertyArrayIndex">Index, when unspecified set BACnetArrayAll.NULL, must be '0' for properties that are not of type 'Array'</param>
        /// <returns>Instance of <c>BACnet_Any</c></returns>
        BACnet_Any GetPropertyValue(ApduIncomingData aContext, BACnet_Unsigned aPropertyArrayIndex);
    }
    
    /// <summary>
    /// aPriority is null when the request gave no priority, otherwise a value from 1 to 16.
    /// Implementations must treat null as its own case, not as a priority number.
    /// </summary>
    public interface IPropertyWritePropertyItf {
        /// Respond to the WriteProperty request 
        /// <param name="aContext">Context of the received service primitive</param>
        /// <param name="aPropertyArrayIndex">Index, when unspecified set BACnetArrayAll.NULL, must be '0' for properties that are not of type 'Array'</param>
        /// <param name="aPropertyValue">Proppery value to write to the object instance property. This is an 'any' type that is dependent upon the implementation</param>
        /// <param name="aPriority">Priority value when specified 'relinquish' [1..16], when unspecified NULL is passed</param>
        void SetPropertyValue(ApduIncomingData aContext, BACnet_Unsigned aPropertyArrayIndex, BACnet_Any aPropertyValue, BACnet_Unsigned aPriority);
    }
    
    /// <summary>
    /// There are four Check and four Set overloads, one per service family. The compiler picks the
    /// overload from the static type of the second argument, so an enum value cast to the wrong
    /// type reaches the wrong policy. Callers must handle Granted, Denied and DeniedSilently.
    /// </summary>
    public interface ISecurityPolicyProviderItf {
        /// Function to check for permission to the specified unconfirmed service based upon the security header information.
        /// <param name="aSecurityWrapper">Security Wrapper</param>
        /// <param name="aUnconfirmedSercice">Choice of the unconfirmed service to check permission for</param>
        PolicyResponse CheckSecurityPolicy(BACnet_SecurityWrapper aSecurityWrapper, BACnet_UnconfirmedServiceChoice.EnumChoice aConfirmedSercice);
        /// Function to check for permission to the specified confiremd service based upon the security header information.
        /// <param name="aSecurityWrapper">Security Wrapper</param>
        /// <param name="aConfirmedSercice">Choice of the unconfirmed service</param>
        PolicyResponse CheckSecurityPolicy(BACnet_SecurityWrapper aSecurityWrapper, BACnet_ConfirmedServiceChoice.EnumChoice aConfirmedSercice);
        /// Function to check for permission to the specified NPDU service based upon the security header information.
        /// <param name="aSecurityWrapper">Security Wrapper</param>
        /// <param name="aServiceNpdu">NPDU Service to be checked</param>
        PolicyResponse CheckSecurityPolicy(BACnet_SecurityWrapper aSecurityWrapper, BACnet_NpduServices aServiceNpdu);
        /// Function to check for permission to the specified BVLL service based upon the security header information.
        /// <param name="aSecurityWrapper">Security Wrapper</param>
        /// <param name="aServiceBvll">BVLL Service to be checked</param>
        PolicyResponse CheckSecurityPolicy(BACnet_SecurityWrapper aSecurityWrapper, BACnet_BvllServices aServiceBvll);
        /// Set a BACnet security policy based upon the security header information.
        /// <param name="aSecurityWrapper">Security Wrapper</param>
        /// <param name="aUnconfirmedSercice">Choice of the unconfirmed service to check permission for</param>
        void SetSecurityPolicy(BACnet_SecurityWrapper aSecurityWrapper, BACnet_UnconfirmedServiceChoice.EnumChoice aUnconfirmedSercice);
        /// Set a BACnet security policy based upon the security header information.
        /// <param name="aSecurityWrapper">Security Wrapper</param>
        /// <param name="aConfirmedSercice">Choice of the unconfirmed service</param>
        void SetSecurityPolicy(BACnet_SecurityWrapper aSecurityWrapper, BACnet_ConfirmedServiceChoice.EnumChoice aConfirmedSercice);
        /// Set a BACnet security policy based upon the security header information.
        /// <param name="aSecurityWrapper">Security Wrapper</param>
        /// <param name="aServiceNpdu">NPDU Service to be checked</param>
        void SetSecurityPolicy(BACnet_SecurityWrapper aSecurityWrapper, BACnet_NpduServices aServiceNpdu);
        /// Set a BACnet security policy based upon the security header information.
        /// <param name="aSecurityWrapper">Security Wrapper</param>
        /// <param name="aServiceBvll">BVLL Service to be checked</param>
        void SetSecurityPolicy(BACnet_SecurityWrapper aSecurityWrapper, BACnet_BvllServices aServiceBvll);
    }

    /// <summary>
    /// AddTimeout takes a signed int in milliseconds, while GetRemainingTime returns a uint.
    /// Passing a TimeoutCallback to RemoveTimeout picks the callback overload. Only a value typed
    /// as object reaches the apdu overload, and only that overload reports success as a bool.
    /// </summary>
    public interface ITimeoutPoolItf {
        /// Add a timeout event
        /// <param name="aCallback">Function to be called after timer expiry</param>
        /// <param name="aParameter">Optional parameter to the call</param>
        /// <param name="aTimeout">Timeout in ms</param>
        void AddTimeout(TimeoutCallback aCallback, object aParameter, int aTimeout);
        /// Gets time refernce of callback
        /// <param name="aCallback">Function to be called after timer expiry</param>
        /// <param name="aParameter">Optional parameter to the call</param>
        uint GetRemainingTime(TimeoutCallback aCallback, object aParameter);
        /// Removes all timeout reference by the call back
        /// <param name="aCallback">Function to be called after timer expiry</param>
        void RemoveTimeout(TimeoutCallback aCallback);
        /// Removes all timeout reference by the apdu
        /// <param name="apduData">ApduOutgoingData or ApduIncomingData of the call</param>
        bool RemoveTimeout(object apduData);
    }

    /// <summary>
    /// This is the unconfirmed counterpart of IConfirmedEventNotificationItf, and takes the same
    /// incoming-request argument.
    /// </summary>
    public interface IUnconfirmedEventNotificationItf {
        event EventHandler UnconfirmedEventNotificationReceived;
        void UnconfirmedEventNotification(ApduIncomingData aRequest);
    }
    
    public interface IUnconfirmedPrivateTransferItf {
        event EventHandler UnconfirmedPrivateTransferReceived;
        void UnconfirmedPrivateTransfer(ApduIncomingData aRequest);
    }
    
    public interface IUnconfirmedTextMessageItf {
        event EventHandler UnconfirmedTextMessageReceived;
        void UnconfirmedTextMessage(ApduIncomingData aRequest);
    }
    
    /// <summary>
    /// The remote session identifier is nullable, so a session can exist before the peer's
    /// identifier is known. The local identifier is set separately through
    /// SetLocalVtSessionIdentifier.
    /// </summary>
    public interface IVtSessionItf {
        /// Gets the remote address associated with the VT Session
        BACnet_Address GetRemoteVtAddress();
        /// Gets the Virtual Terminal (VT) remote session identifier associated with the VT Session
        byte? GetRemoteVtSessionIdentifier();
        /// Indicates the operator has closed the active VT session
        /// <param name="aContext">Context of the request</param>
        void IncomingVtClose(ApduIncomingData aContext);
        /// Gets the incoming VT Data 
        /// <param name="aContext">Context of the request</param>
        /// <param name="aVtDataRequest">Incoming Virtual Terminal (VT) Data</param>
        BACnet_VtDataAck IncomingVtData(ApduIncomingData aContext, BACnet_VtDataRequest aVtDataRequest);
        /// Sets the Virtual Terminal (VT) local session identifier associated with the VT Session
        void SetLocalVtSessionIdentifier(byte? aLocalVtSessionIdentifier);
    }

    /// <param name="aTypeName">Type name</param>
    /// <param name="aTypeASN1">An instance of the type</param>
    /// <returns>True to stop tracing</returns>
    public delegate bool NewTypeASN1(string aTypeName, ObjectASN1.TypeASN1 aTypeASN1);

    /// <summary>
    /// Receives the same aParameter that was given to AddTimeout, which may be null.
    /// </summary>
    public delegate void TimeoutCallback(object aParameter);

    /// <summary>
    /// There are two denial values. Code that only tests for Granted treats Denied and
    /// DeniedSilently alike; code that needs to tell them apart must test each one.
    /// </summary>
    public enum PolicyResponse {
        Granted, 
        Denied,
        DeniedSilently
    };

    /// <summary>
    /// Only Bcl is given a value (0); Ipv4 is 1 and Virtual is 2 implicitly. Inserting a member
    /// before Virtual would shift any stored or persisted numeric values.
    /// </summary>
    public enum Protocol {
        Bcl = 0,
        Ipv4,
        Virtual
    }
}
