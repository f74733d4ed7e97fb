/*
 * Implements an access-zone BACnet object hosted on the local device. A nested type descriptor
 * builds the object on create-object requests, and the constructor gives every property a default
 * value. FireEvent passes each property change to the parent device's COV notification, then to
 * attached intrinsic reporting algorithms, then to PropertyChanged subscribers, and last to the
 * base class. Reporting algorithms register through AddReportingInterface and read the zone's
 * event settings through explicit interface getters that forward to the base accessors.
 * ObjectSubscribeCov turns a subscribed property, or one of its array elements, into the value
 * pair sent in a COV notification.
 */
using BACnetAppFwk;
using BACnetDataModel;
using BACnetLogger;
using BACnetDataModel.Stack.Apdu;
using System;
using System.ComponentModel;
using System.Collections.Generic;


namespace BACnet.Server
{
    public class BACnet_LocalAccessZone :
        BACnet_AccessZone,
        IObjectSubscribeCovItf,
        IChangeOfStateReportingItf,
        IObjectIntrinsicReportingItf,
        IObjectAlgorithmicReportingItf,
        INotifyPropertyChanged,
        IDisposable
    {

        /// <summary>
        /// Reporting algorithms attached through AddReportingInterface, which FireEvent walks in
        /// insertion order. Normal List behaviour applies: an interface added twice fires twice per
        /// matching change, and Remove drops only its first occurrence.
        /// </summary>
        protected List<IIntrinsicReportingItf> reportingInterfaces = new List<IIntrinsicReportingItf>();

        /// <summary>
        /// Stays null until the Events property first creates it, which lets NotifyPropertyChanged
        /// skip all work when nobody ever subscribed.
        /// </summary>
        private EventHandlerList events;

        /// <summary>
        /// Static key for PropertyChanged handlers in each instance's own EventHandlerList. One
        /// shared key object is enough because every instance keeps a separate list.
        /// </summary>
        private static readonly Object EventPropertyChanged = new Object();

        /// <summary>
        /// Raised when a property of this access zone object changes.
        /// </summary>
        [Category("BACnet")]
        public event PropertyChangedEventHandler PropertyChanged
        {
            // by join and leave operations we add and remove handler from 
            // the collection of handlers
            add
            {
                Events.AddHandler(EventPropertyChanged, value);
            }
            remove
            {
                Events.RemoveHandler(EventPropertyChanged, value);
            }
        }

        #region ASN1
        /// <summary>
        /// Type descriptor for local access zones; the device framework creates instances through
        /// its IObjectTypeCreateObjectItf member.
        /// </summary>
        public class TypeASN1 :
            BACnet_AccessZone.TypeASN1,
            IObjectTypeCreateObjectItf
        {

            public TypeASN1(String aTypeName)
                : base(aTypeName)
            {
                // Replaces the Object_Type property's type with a constant that reports
                // AccessZone, and the instance constructor reads that constant back to build the
                // object identifier. The constant's name comes from the type name, giving
                // LOCAL_ACCESS_ZONE.OBJECT_TYPE for AsnType.
                ChangeType((uint)BACnet_PropertyIdentifier.EnumChoice.ObjectType, new ConstantBacnetObjectType.TypeAsn1(aTypeName + ".OBJECT_TYPE", BACnet_ObjectType.EnumChoice.AccessZone));
            }

            AbstractObject IObjectTypeCreateObjectItf.CreateObject(ApduIncomingData aContext, AbstractLocalDevice aLocalDevice, uint aObjectInstance)
            {
                // The created zone starts without an object name, because null is passed as the
                // name.
                return new BACnet_LocalAccessZone(this, aLocalDevice, aObjectInstance, null);
            }

        }

        /// <summary>
        /// Shared descriptor used by the public constructor.
        /// </summary>
        public static TypeASN1 AsnType = new TypeASN1("LOCAL_ACCESS_ZONE");

        #endregion



        public BACnet_LocalAccessZone(
            AbstractLocalDevice aLocalDevice,
            uint aObjectInstance,
            string aObjectname
            )
            :
            this(
                AsnType,

                aLocalDevice,
                aObjectInstance,
                aObjectname)
        { }

        /// <summary>
        /// Derived types can pass their own descriptor here. Apart from the identifier and name,
        /// each new zone gets the same fixed property values from LocalCommonDatabase.
        /// </summary>
        protected BACnet_LocalAccessZone(
            TypeASN1 aTypeASN1,

            AbstractLocalDevice aLocalDevice,
            UInt32 aObjectInstance,
            String aObjectName
            )
            :
            base(aTypeASN1)
        {
            {
                // The identifier is set only when Object_Type is a constant with a known enum
                // value. With this descriptor's constant, AccessZone, instance 5 gives the
                // identifier (AccessZone, 5); in any other case no identifier is set here.
                ConstantBacnetObjectType temp = base.GetBacnetObjectType() as ConstantBacnetObjectType;
                if (temp != null && temp.GetEnumValue() != null)
                {
                    base.SetBacnetObjectIdentifier(new BACnet_ObjectIdentifier(temp.GetEnumValue().Value, aObjectInstance));
                }
            }
            base.SetBacnetObjectName(aObjectName);
            // Occupancy state starts as NotSupported, event state as Normal, and the zone is in
            // service; most of the remaining properties come from LocalCommonDatabase.
            base.SetBACnetOccupancyState(BACnet_AccessZoneOccupancyState.EnumChoice.NotSupported);
            base.SetBACnetEventState(BACnetEventState.EnumChoice.Normal);
            base.SetBACnetOutOfService(false);
            base.SetBACnetGlobalIdentifier(LocalCommonDatabase.GetBacnetUnsigned());
            base.SetBACnetReliability(LocalCommonDatabase.GetReliability());
            // Entry points and exit points each get a freshly built list, so changing one does not
            // change the other.
            base.SetBACnetEntryPoints(LocalCommonDatabase.GetDevObjRefList());
            base.SetBACnetExitPoints(LocalCommonDatabase.GetDevObjRefList());
            base.SetBACnetDescription(LocalCommonDatabase.GetBacnetCharacterString());
            base.SetBACnetOccupancyCount(LocalCommonDatabase.GetBacnetUnsigned());
            base.SetBACnetOccupancyCountEnable(LocalCommonDatabase.GetBacnetBoolean());
            base.SetBACnetAdjustValue(LocalCommonDatabase.GetBacnetInteger());
            base.SetBACnetOccupancyUpperLimit(LocalCommonDatabase.GetBacnetUnsigned());
            base.SetBACnetOccupancyLowerLimit(LocalCommonDatabase.GetBacnetUnsigned());
            base.SetBACnetCredentialsInZone(LocalCommonDatabase.GetDevObjRefList());
            base.SetBACnetLastCredentialAdded(LocalCommonDatabase.GetDevObjReference());
            base.SetBACnetLastCredentialRemoved(LocalCommonDatabase.GetDevObjReference());
            base.SetBACnetLastCredentialAddedTime(LocalCommonDatabase.GetDateTime());
            base.SetBACnetLastCredentialRemovedTime(LocalCommonDatabase.GetDateTime());
            base.SetBACnetPassbackTimeout(LocalCommonDatabase.GetBacnetUnsigned());
            base.SetBACnetTimeDelay(LocalCommonDatabase.GetBacnetUnsigned());
            base.SetBACnetNotificationClass(LocalCommonDatabase.GetBacnetUnsigned());
            base.SetBACnetTimeDelayNormal(LocalCommonDatabase.GetBacnetUnsigned());
            base.SetBACnetEventEnable( "0" );
            base.SetBACnetAckedTransitions("1");
            base.SetBACnetNotifyType(LocalCommonDatabase.GetNotifyType());
            base.SetBACnetEventTimeStamps(LocalCommonDatabase.GetTimeStampsList());
            base.SetBACnetEventMessageTexts(LocalCommonDatabase.GetMessageTextsList());
            base.SetBACnetEventMessageTextsConfig(LocalCommonDatabase.GetMessageTextsList());
            base.SetBACnetEventDetectionEnable(LocalCommonDatabase.GetBacnetBoolean());
            base.SetBACnetEventAlgorithmInhibitRef(LocalCommonDatabase.GetBacnetObjPropRef());
            base.SetBACnetEventAlgorithmInhibit(LocalCommonDatabase.GetBacnetBoolean());
            base.SetBACnetReliabilityEvaluationInhibit(LocalCommonDatabase.GetBacnetBoolean());
            base.SetBACnetProfileName(LocalCommonDatabase.GetBacnetCharacterString());
            base.SetBACnetPassbackMode(LocalCommonDatabase.GetBacnetAccessPassbackMode());
            // Alarm_Values receives the two occupancy states AboveUpperLimit and Normal.
            base.SetBACnetAlarmValues(LocalCommonDatabase.GetAccessZoneOccupancyState());
            base.SetBACnetStatusFlags(LocalCommonDatabase.GetBacnetBoolList());
        }

        /// <summary>
        /// Creates the handler list on first access. Because every read through this property can
        /// allocate, code that only checks for subscribers reads the events field instead.
        /// </summary>
        protected EventHandlerList Events
        {
            get
            {
                if (events == null)
                {
                    events = new EventHandlerList();
                }
                return events;
            }
        }

        /// <summary>
        /// Order matters: the parent device's COV handling runs first, then the intrinsic reporting
        /// algorithms, then PropertyChanged subscribers, and the base class last.
        /// </summary>
        public override void FireEvent(ObjectASN1 aObject, ObjectASN1 aArrayObject, ObjectASN1 aInitialObject)
        {

            // Only a parent that implements IDeviceCovNotificationItf is told about the change;
            // otherwise this step is skipped without notice.
            IDeviceCovNotificationItf notify = GetParent() as IDeviceCovNotificationItf;
            if (notify != null)
            {
                notify.DeviceCovNotification(aObject, aArrayObject);
            }

            // Each reporting interface fires at most once per change. The else-if chain checks the
            // interface's status-flags object first, then its monitored property, and tests
            // aInitialObject only when neither matches; in that last case aInitialObject is what
            // gets passed on.
            foreach (IIntrinsicReportingItf AUX in reportingInterfaces)
            {          
                if (aObject==AUX.GetStatusFlags())
                {
                    AUX.FireEvent(aObject, null);
                }
                else if(aObject==AUX.GetProperty())
                {
                    AUX.FireEvent(aObject, null);
                }
                else if (aInitialObject == AUX.GetProperty())
                {
                    AUX.FireEvent(aInitialObject, null);
                }
                
            }

            // The label found for the changed object becomes the property name in
            // PropertyChangedEventArgs.
            String PropertyName = GetLabelFromValue(aObject);
            NotifyPropertyChanged(PropertyName);
            base.FireEvent(aObject, aArrayObject, aInitialObject);
        }

        #region IChangeOfStateReportingItf Members

        /// <summary>
        /// This getter and the explicit interface members below only forward to the base-class
        /// accessors, so reporting algorithms read the same stored values the object exposes.
        /// </summary>
        BACnet_Unsigned IChangeOfStateReportingItf.GetBacnetTimeDelay()
        {
            return base.GetBACnetTimeDelay();
        }

        #endregion

        #region IObjectIntrinsicReportingItf Members

        ObjectASN1 IObjectIntrinsicReportingItf.GetParent()
        {
            return GetParent();
        }

        BACnet_ObjectIdentifier IObjectIntrinsicReportingItf.GetBacnetObjectIdentifier()
        {
            return base.GetBACnetObjectIdentifier();
        }

        BACnetStatusFlags IObjectIntrinsicReportingItf.GetBacnetStatusFlags()
        {
            return base.GetBACnetStatusFlags();
        }

        #endregion

        #region IObjectAlgorithmicReportingItf Members

        /// <summary>
        /// Registration is what makes an algorithm receive change callbacks, since FireEvent
        /// dispatches only to interfaces in this list.
        /// </summary>
        void IObjectAlgorithmicReportingItf.AddReportingInterface(IIntrinsicReportingItf aReportingInterface)
        {
            reportingInterfaces.Add(aReportingInterface);
        }

        void IObjectAlgorithmicReportingItf.RemoveReportingInterface(IIntrinsicReportingItf aReportingInterface)
        {
            reportingInterfaces.Remove(aReportingInterface);
        }

        BACnet_Unsigned IObjectAlgorithmicReportingItf.GetBacnetNotificationClass()
        {
            return base.GetBACnetNotificationClass();
        }

        BACnet_NotifyType IObjectAlgorithmicReportingItf.GetBacnetNotifyType()
        {
            return base.GetBACnetNotifyType();
        }

        BACnet_EventTransitionBits IObjectAlgorithmicReportingItf.GetBacnetEventEnable()
        {
            return base.GetBACnetEventEnable();
        }

        BACnet_EventTransitionBits IObjectAlgorithmicReportingItf.GetBacnetAckedTransitions()
        {
            return base.GetBACnetAckedTransitions();
        }

        ArrayOf IObjectAlgorithmicReportingItf.GetBacnetEventTimeStamps()
        {
            return base.GetBACnetEventTimeStamps();
        }

        BACnetEventState IObjectAlgorithmicReportingItf.GetBacnetEventState()
        {
            return base.GetBACnetEventState();
        }

        #endregion

        #region IChangeOfStateReportingItf Members


        uint IChangeOfStateReportingItf.GetAlarmIndex(ObjectASN1 aValue, bool aInAlarm)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        #endregion

        #region IObjectSubscribeCovItf Members

        /// <summary>
        /// Builds the initial COV value pair: the monitored property, or one element of it,
        /// followed by Status_Flags. Returns null when the property identifier has no unsigned
        /// value, and throws a BACnet error when the property is missing or invalid.
        /// </summary>
        BACnet_PropertyValue[] IObjectSubscribeCovItf.ObjectSubscribeCov(ApduIncomingData aRequest, BACnet_CovSubscription aCovSubscription)
        {
            BACnet_ObjectPropertyReference covReference = aCovSubscription.GetBACnetMonitoredPropertyReference();
            uint? monitoredPropertyIdentifier = ((BACnet_Enumerated)covReference.GetBACnetPropertyIdentifier()).GetUInt32Value();
            if (monitoredPropertyIdentifier == null)
            {
                return null;
            }
            ObjectASN1 monitoredValue = GetIndexValue(monitoredPropertyIdentifier.Value);

            if (monitoredValue == null)
            {
                throw BACnet_ErrorException.NewPropertyUnknowPropertyException("LOCAL_ACCESS_ZONE");
            }
            // A property that exists but holds no valid value is reported the same way as an
            // unknown property.
            if (!monitoredValue.IsValid())
            {
                throw BACnet_ErrorException.NewPropertyUnknowPropertyException("LOCAL_ACCESS_ZONE");
            }
            // An array index narrows the monitored value to that element, so index 2 on an array
            // property returns only element 2. A property that is not an array is rejected with
            // property-is-not-an-array.
            uint? aux2 = covReference.GetBACnetPropertyArrayIndex().GetUInt32Value();
            if (aux2 != null)
            {

                ArrayOf temp = monitoredValue as ArrayOf;
                if (temp == null)
                {
                    throw BACnet_ErrorException.NewPropertyPropertyIsNotAnArrayException("LOCAL_ACCESS_ZONE");
                }

                monitoredValue = temp.GetIndexValue(aux2);
                if (monitoredValue == null)
                {
                    throw BACnet_ErrorException.NewPropertyInvalidArrayIndexException("LOCAL_ACCESS_ZONE");
                }
                if (!monitoredValue.IsValid())
                {
                    throw BACnet_ErrorException.NewPropertyInvalidArrayIndexException("LOCAL_ACCESS_ZONE");
                }
            }

            BACnet_PropertyValue monitoredPropertyValue = new BACnet_PropertyValue();
            monitoredPropertyValue.SetBACnetPropertyIdentifier(monitoredPropertyIdentifier);
            monitoredPropertyValue.SetBACnetPropertyArrayIndex(aux2);
            monitoredPropertyValue.SetBACnetValue(monitoredValue);

            // Status_Flags is always the second entry, whatever property is monitored.
            BACnet_PropertyValue statusFlagsValue = new BACnet_PropertyValue();
            statusFlagsValue.SetBACnetPropertyIdentifier(BACnet_PropertyIdentifier.EnumChoice.StatusFlags);
            statusFlagsValue.SetBACnetPropertyArrayIndex(null);
            statusFlagsValue.SetBACnetValue(GetBACnetStatusFlags());

            return new BACnet_PropertyValue[] { monitoredPropertyValue, statusFlagsValue };
        }

        #endregion

        /// <summary>
        /// Reads the field rather than the Events property, so no handler list is allocated when
        /// nobody has subscribed. Handlers run synchronously on the calling thread.
        /// </summary>
        private void NotifyPropertyChanged(String aPropertyName)
        {
            if (events != null)
            {
                PropertyChangedEventHandler handler = (PropertyChangedEventHandler)events[EventPropertyChanged];
                if (handler != null)
                {
                    handler(this, new PropertyChangedEventArgs(aPropertyName));
                }
            }
        }

        #region Zone Implementation
        internal BACnet_AccessEvent.EnumChoice EnterZone()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        internal BACnet_AccessEvent.EnumChoice LeaveZone()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        #endregion

        /// <summary>
        /// Releases the handler list; reading Events here first creates an empty list if none
        /// existed.
        /// </summary>
        public void Dispose()
        {
            if (Events != null)
                Events.Dispose();
        }
    }
}
