/*
 * Models a multi-state value object as a set of named, numbered fields, and exposes each field as
 * a typed property that a property grid can edit. The nested TypeASN1 descriptor registers every
 * field with a label, a number, a value type and an optional flag. One shared instance of it,
 * AsnType, is built the first time the class is used. Each Get/Set pair reads and writes through
 * the base class's GetIndexValue and SetIndexValue, keyed by a
 * BACnet_PropertyIdentifier.EnumChoice value, so instances declare no storage of their own. The
 * attributes on each property repeat the label, number and optional flag given to AddField, so a
 * change to a field has to be made in both places.
 */
using System;
using System.Linq;
using System.ComponentModel;

namespace BACnetDataModel
{
    /// <summary>
    /// Adds no behaviour beyond field access: every value lives in the base class's indexed store,
    /// and this class only fixes which keys exist and what type each one is cast to on read.
    /// </summary>
    public class BACnet_MultiStateValue : AbstractObject
    {
        /// <summary>
        /// Static readonly, so it is created once when the class is first used and then shared by
        /// every instance. Building it runs the TypeASN1 constructor, which reads the AsnType of
        /// each field type. Those other classes are therefore initialised before this descriptor is
        /// complete.
        /// </summary>
        public static readonly BACnet_MultiStateValue.TypeASN1 AsnType = new BACnet_MultiStateValue.TypeASN1("MULTI-STATE-VALUE");
        /// <summary>
        /// The schema for this object kind: the class name handed to the base descriptor, plus the
        /// ordered list of fields registered in the constructor.
        /// </summary>
        public class TypeASN1 : BACnetDataModel.AbstractObject.TypeASN1
        {
            /// <summary>
            /// Registers the fields in order of the PropertyOrder values used below (4 through 29),
            /// not in order of their numbers. For example, event-algorithm-inhibit-ref (355) is
            /// added before event-algorithm-inhibit (354). The fourth argument is false for exactly
            /// the five fields whose properties carry no BACnetOptional attribute: present-value,
            /// status-flags, event-state, out-of-service and number-of-states.
            /// </summary>
            public TypeASN1(string aClassName)
                : base(aClassName)
            {
                // The present value is typed BACnet_Unsigned, the same type used for
                // number-of-states and relinquish-default. Reads and writes of it go through
                // GetBACnetPresentValue and SetBACnetPresentValue further down.
                AddField("present-value", 85, BACnet_Unsigned.AsnType, false);
                AddField("description", 28, BACnet_CharacterString.AsnType, true);
                AddField("status-flags", 111, BACnetStatusFlags.AsnType, false);
                AddField("event-state", 36, BACnetEventState.AsnType, false);
                AddField("reliability", 103, BACnetReliability.AsnType, true);
                AddField("out-of-service", 81, BACnet_Boolean.AsnType, false);
                // Required, like present-value. The descriptor does not check present-value
                // against this count; that check, if any, is outside this class.
                AddField("number-of-states", 74, BACnet_Unsigned.AsnType, false);
                // State texts get their own list type, BACnet_MultiStateValueStateText, rather
                // than a plain character string.
                AddField("state-text", 110, BACnet_MultiStateValueStateText.AsnType, true);
                // Optional and typed BACnet_PriorityArray. Relinquish-default on the next line
                // shares the unsigned type of present-value.
                AddField("priority-array", 87, BACnet_PriorityArray.AsnType, true);
                AddField("relinquish-default", 104, BACnet_Unsigned.AsnType, true);
                AddField("time-delay", 113, BACnet_Unsigned.AsnType, true);
                AddField("notification-class", 17, BACnet_Unsigned.AsnType, true);
                // Alarm-values and fault-values each use their own list type for this object kind,
                // as do event-time-stamps and the two message-text fields below.
                AddField("alarm-values", 7, BACnet_MultiStateValueAlarmValues.AsnType, true);
                AddField("fault-values", 39, BACnet_MultiStateValueFaultValues.AsnType, true);
                // Event-enable and acked-transitions share BACnet_EventTransitionBits, so both
                // properties cast to the same type when read.
                AddField("event-enable", 35, BACnet_EventTransitionBits.AsnType, true);
                // Number 0 is a real field number here, and the AckedTransitions property repeats
                // it as BACnetTag(0). A zero does not mean "unset".
                AddField("acked-transitions", 0, BACnet_EventTransitionBits.AsnType, true);
                AddField("notify-type", 72, BACnet_NotifyType.AsnType, true);
                AddField("event-time-stamps", 130, BACnet_MultiStateValueEventTimeStamps.AsnType, true);
                AddField("event-message-texts", 351, BACnet_MultiStateValueEventMessageTexts.AsnType, true);
                AddField("event-message-texts-config", 352, BACnet_MultiStateValueEventMessageTextsConfig.AsnType, true);
                AddField("event-detection-enable", 353, BACnet_Boolean.AsnType, true);
                // Registered before event-algorithm-inhibit so that the field order matches
                // PropertyOrder 25 and 26, even though its number, 355, is the higher of the two.
                AddField("event-algorithm-inhibit-ref", 355, BACnet_ObjectPropertyReference.AsnType, true);
                AddField("event-algorithm-inhibit", 354, BACnet_Boolean.AsnType, true);
                AddField("time-delay-normal", 356, BACnet_Unsigned.AsnType, true);
                AddField("reliability-evaluation-inhibit", 357, BACnet_Boolean.AsnType, true);
                // Last field, matching PropertyOrder(29) on ProfileName; a new field appended
                // after it would continue the sequence at 30.
                AddField("profile-name", 168, BACnet_CharacterString.AsnType, true);
            }
        }
        /// <summary>
        /// Protected, so only this class or a subclass can create an instance, and the caller
        /// chooses the descriptor. Passing AsnType gives the field set registered above; a subclass
        /// may pass its own TypeASN1 built on this one.
        /// </summary>
        protected BACnet_MultiStateValue(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }
        
        #region Getters and Setters
        
        /// <summary>
        /// Reads the stored value for AckedTransitions and casts it directly. A stored value of any
        /// other type throws InvalidCastException instead of returning null. Every getter in this
        /// region follows this pattern with its own key and type.
        /// </summary>
        public  BACnet_EventTransitionBits GetBACnetAckedTransitions()
        {
            return (BACnet_EventTransitionBits)GetIndexValue( BACnet_PropertyIdentifier.EnumChoice.AckedTransitions);
        }
        /// <summary>
        /// Takes object rather than BACnet_EventTransitionBits, so this method does no type check.
        /// Whatever is passed reaches SetIndexValue unchanged, and a later
        /// GetBACnetAckedTransitions casts it back. Every setter in this region has this shape.
        /// </summary>
        public void SetBACnetAckedTransitions(object aValue)
        {
            SetIndexValue( BACnet_PropertyIdentifier.EnumChoice.AckedTransitions, aValue);
        }
        /// <summary>
        /// DisplayName ends in an asterisk for each optional field, matching BACnetOptional(true)
        /// and the true flag given to AddField. RefreshProperties.All makes a property grid
        /// re-query every property after this one changes. BACnetLabel and BACnetTag repeat the
        /// AddField label and number.
        /// </summary>
        [DisplayName("AckedTransitions*")]
        [Description("BACnet Type = BACnet_EventTransitionBits")]
        [RefreshProperties(RefreshProperties.All)]
        [BACnetLabel("acked-transitions")]
        [Category("BACnet")]
        [BACnetTag(0)]
        [BACnetOptional(true)]
        [PropertyOrder(19)]
        public BACnet_EventTransitionBits AckedTransitions
        {
            // Delegates to the Get method, so grid reads and code calls share one cast and one
            // key.
            get
            {
                return GetBACnetAckedTransitions();
            }

            // The typed value is widened to object here and stored through
            // SetBACnetAckedTransitions.
            set
            {
                SetBACnetAckedTransitions(value);
            }
        }
        
        
        /// <summary>
        /// Casts to the object-specific alarm list type. Description and BACnetTag(7) on the
        /// property below must agree with the "alarm-values" registration.
        /// </summary>
        public  BACnet_MultiStateValueAlarmValues GetBACnetAlarmValues()
        {
            return (BACnet_MultiStateValueAlarmValues)GetIndexValue( BACnet_PropertyIdentifier.EnumChoice.AlarmValues);
        }
        /// <summary>
        /// Stores any object under the AlarmValues key; only the getter enforces the list type.
        /// </summary>
        public void SetBACnetAlarmValues(object aValue)
        {
            SetIndexValue( BACnet_PropertyIdentifier.EnumChoice.AlarmValues, aValue);
        }
        /// <summary>
        /// The Description text names the type in a different spelling from the C# class name. It
        /// is display text only and is not used for lookup.
        /// </summary>
        [DisplayName("AlarmValues*")]
        [Description("BACnet Type = BACnet_MULTI_STATE_VALUE_alarm_values")]
        [RefreshProperties(RefreshProperties.All)]
        [BACnetLabel("alarm-values")]
        [Category("BACnet")]
        [BACnetTag(7)]
        [BACnetOptional(true)]
        [PropertyOrder(16)]
        public BACnet_MultiStateValueAlarmValues AlarmValues
        {
            get
            {
                return GetBACnetAlarmValues();
            }

            set
            {
                SetBACnetAlarmValues(value);
            }
        }
        
        
        /// <summary>
        /// Description is optional, so its slot may hold nothing. The cast then yields null for a
        /// reference type, rather than an exception.
        /// </summary>
        public  BACnet_CharacterString GetBACnetDescription()
        {
            return (BACnet_CharacterString)GetIndexValue( BACnet_PropertyIdentifier.EnumChoice.Description);
        }
        public void SetBACnetDescription(object aValue)
        {
            SetIndexValue( BACnet_PropertyIdentifier.EnumChoice.Description, aValue);
        }
        /// <summary>
        /// PropertyOrder(5) puts this field directly after PresentValue (4) in the grid.
        /// </summary>
        [DisplayName("Description*")]
        [Description("BACnet Type = BACnet_CharacterString")]
        [RefreshProperties(RefreshProperties.All)]
        [BACnetLabel("description")]
        [Category("BACnet")]
        [BACnetTag(28)]
        [BACnetOptional(true)]
        [PropertyOrder(5)]
        public BACnet_CharacterString Description
        {
            get
            {
                return GetBACnetDescription();
            }

            set
            {
                SetBACnetDescription(value);
            }
        }
        
        
        /// <summary>
        /// Boolean flag under the EventAlgorithmInhibit key, paired with the reference property
        /// that follows in the grid.
        /// </summary>
        public  BACnet_Boolean GetBACnetEventAlgorithmInhibit()
        {
            return (BACnet_Boolean)GetIndexValue( BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibit);
        }
        public void SetBACnetEventAlgorithmInhibit(object aValue)
        {
            SetIndexValue( BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibit, aValue);
        }
        [DisplayName("EventAlgorithmInhibit*")]
        [Description("BACnet Type = BACnet_Boolean")]
        [RefreshProperties(RefreshProperties.All)]
        [BACnetLabel("event-algorithm-inhibit")]
        [Category("BACnet")]
        [BACnetTag(354)]
        [BACnetOptional(true)]
        [PropertyOrder(26)]
        public BACnet_Boolean EventAlgorithmInhibit
        {
            get
            {
                return GetBACnetEventAlgorithmInhibit();
            }

            set
            {
                SetBACnetEventAlgorithmInhibit(value);
            }
        }
        
        
        /// <summary>
        /// Returns the object-property reference stored for EventAlgorithmInhibitRef, typed
        /// BACnet_ObjectPropertyReference.
        /// </summary>
        public  BACnet_ObjectPropertyReference GetBACnetEventAlgorithmInhibitRef()
        {
            return (BACnet_ObjectPropertyReference)GetIndexValue( BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibitRef);
        }
        public void SetBACnetEventAlgorithmInhibitRef(object aValue)
        {
            SetIndexValue( BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibitRef, aValue);
        }
        /// <summary>
        /// PropertyOrder(25) precedes EventAlgorithmInhibit's 26, the same order as the AddField
        /// calls, although its tag, 355, is the higher of the two.
        /// </summary>
        [DisplayName("EventAlgorithmInhibitRef*")]
        [Description("BACnet Type = BACnet_ObjectPropertyReference")]
        [RefreshProperties(RefreshProperties.All)]
        [BACnetLabel("event-algorithm-inhibit-ref")]
        [Category("BACnet")]
        [BACnetTag(355)]
        [BACnetOptional(true)]
        [PropertyOrder(25)]
        public BACnet_ObjectPropertyReference EventAlgorithmInhibitRef
        {
            get
            {
                return GetBACnetEventAlgorithmInhibitRef();
            }

            set
            {
                SetBACnetEventAlgorithmInhibitRef(value);
            }
        }
        
        
        /// <summary>
        /// Reads the EventDetectionEnable flag, registered as number 353 and optional.
        /// </summary>
        public  BACnet_Boolean GetBACnetEventDetectionEnable()
        {
            return (BACnet_Boolean)GetIndexValue( BACnet_PropertyIdentifier.EnumChoice.EventDetectionEnable);
        }
        public void SetBACnetEventDetectionEnable(object aValue)
        {
            SetIndexValue( BACnet_PropertyIdentifier.EnumChoice.EventDetectionEnable, aValue);
        }
        [DisplayName("EventDetectionEnable*")]
        [Description("BACnet Type = BACnet_Boolean")]
        [RefreshProperties(RefreshProperties.All)]
        [BACnetLabel("event-detection-enable")]
        [Category("BACnet")]
        [BACnetTag(353)]
        [BACnetOptional(true)]
        [PropertyOrder(24)]
        public BACnet_Boolean EventDetectionEnable
        {
            get
            {
                return GetBACnetEventDetectionEnable();
            }

            set
            {
                SetBACnetEventDetectionEnable(value);
            }
        }
        
        
        /// <summary>
        /// Shares its type with AckedTransitions, so a value meant for one could be stored under
        /// the other without a cast failure. Only the key separates them.
        /// </summary>
        public  BACnet_EventTransitionBits GetBACnetEventEnable()
        {
            return (BACnet_EventTransitionBits)GetIndexValue( BACnet_PropertyIdentifier.EnumChoice.EventEnable);
        }
        public void SetBACnetEventEnable(object aValue)
        {
            SetIndexValue( BACnet_PropertyIdentifier.EnumChoice.EventEnable, aValue);
        }
        [DisplayName("EventEnable*")]
        [Description("BACnet Type = BACnet_EventTransitionBits")]
        [RefreshProperties(RefreshProperties.All)]
        [BACnetLabel("event-enable")]
        [Category("BACnet")]
        [BACnetTag(35)]
        [BACnetOptional(true)]
        [PropertyOrder(18)]
        public BACnet_EventTransitionBits EventEnable
        {
            get
            {
                return GetBACnetEventEnable();
            }

            set
            {
                SetBACnetEventEnable(value);
            }
        }
        
        
        /// <summary>
        /// Typed by the object-specific message-text list, registered as field 351.
        /// </summary>
        public  BACnet_MultiStateValueEventMessageTexts GetBACnetEventMessageTexts()
        {
            return (BACnet_MultiStateValueEventMessageTexts)GetIndexValue( BACnet_PropertyIdentifier.EnumChoice.EventMessageTexts);
        }
        public void SetBACnetEventMessageTexts(object aValue)
        {
            SetIndexValue( BACnet_PropertyIdentifier.EnumChoice.EventMessageTexts, aValue);
        }
        [DisplayName("EventMessageTexts*")]
        [Description("BACnet Type = BACnet_MULTI_STATE_VALUE_event_message_texts")]
        [RefreshProperties(RefreshProperties.All)]
        [BACnetLabel("event-message-texts")]
        [Category("BACnet")]
        [BACnetTag(351)]
        [BACnetOptional(true)]
        [PropertyOrder(22)]
        public BACnet_MultiStateValueEventMessageTexts EventMessageTexts
        {
            get
            {
                return GetBACnetEventMessageTexts();
            }

            set
            {
                SetBACnetEventMessageTexts(value);
            }
        }
        
        
        /// <summary>
        /// Field 352, the configuration counterpart of EventMessageTexts; the two sit next to each
        /// other at PropertyOrder 22 and 23.
        /// </summary>
        public  BACnet_MultiStateValueEventMessageTextsConfig GetBACnetEventMessageTextsConfig()
        {
            return (BACnet_MultiStateValueEventMessageTextsConfig)GetIndexValue( BACnet_PropertyIdentifier.EnumChoice.EventMessageTextsConfig);
        }
        public void SetBACnetEventMessageTextsConfig(object aValue)
        {
            SetIndexValue( BACnet_PropertyIdentifier.EnumChoice.EventMessageTextsConfig, aValue);
        }
        [DisplayName("EventMessageTextsConfig*")]
        [Description("BACnet Type = BACnet_MULTI_STATE_VALUE_event_message_texts_config")]
        [RefreshProperties(RefreshProperties.All)]
        [BACnetLabel("event-message-texts-config")]
        [Category("BACnet")]
        [BACnetTag(352)]
        [BACnetOptional(true)]
        [PropertyOrder(23)]
        public BACnet_MultiStateValueEventMessageTextsConfig EventMessageTextsConfig
        {
            get
            {
                return GetBACnetEventMessageTextsConfig();
            }

            set
            {
                SetBACnetEventMessageTextsConfig(value);
            }
        }
        
        
        /// <summary>
        /// Event state is required, so its property has no asterisk in its name and no
        /// BACnetOptional attribute.
        /// </summary>
        public  BACnetEventState GetBACnetEventState()
        {
            return (BACnetEventState)GetIndexValue( BACnet_PropertyIdentifier.EnumChoice.EventState);
        }
        public void SetBACnetEventState(object aValue)
        {
            SetIndexValue( BACnet_PropertyIdentifier.EnumChoice.EventState, aValue);
        }
        /// <summary>
        /// No DisplayName here, so a grid shows the property name EventState as it stands, without
        /// an asterisk.
        /// </summary>
        [Description("BACnet Type = BACnet_EventState")]
        [RefreshProperties(RefreshProperties.All)]
        [BACnetLabel("event-state")]
        [Category("BACnet")]
        [BACnetTag(36)]
        [PropertyOrder(7)]
        public BACnetEventState EventState
        {
            get
            {
                return GetBACnetEventState();
            }

            set
            {
                SetBACnetEventState(value);
            }
        }
        
        
        /// <summary>
        /// Field 130, typed by the object-specific timestamp list type.
        /// </summary>
        public  BACnet_MultiStateValueEventTimeStamps GetBACnetEventTimeStamps()
        {
            return (BACnet_MultiStateValueEventTimeStamps)GetIndexValue( BACnet_PropertyIdentifier.EnumChoice.EventTimeStamps);
        }
        public void SetBACnetEventTimeStamps(object aValue)
        {
            SetIndexValue( BACnet_PropertyIdentifier.EnumChoice.EventTimeStamps, aValue);
        }
        [DisplayName("EventTimeStamps*")]
        [Description("BACnet Type = BACnet_MULTI_STATE_VALUE_event_time_stamps")]
        [RefreshProperties(RefreshProperties.All)]
        [BACnetLabel("event-time-stamps")]
        [Category("BACnet")]
        [BACnetTag(130)]
        [BACnetOptional(true)]
        [PropertyOrder(21)]
        public BACnet_MultiStateValueEventTimeStamps EventTimeStamps
        {
            get
            {
                return GetBACnetEventTimeStamps();
            }

            set
            {
                SetBACnetEventTimeStamps(value);
            }
        }
        
        
        /// <summary>
        /// Fault values mirror AlarmValues with a separate list type and field number 39.
        /// </summary>
        public  BACnet_MultiStateValueFaultValues GetBACnetFaultValues()
        {
            return (BACnet_MultiStateValueFaultValues)GetIndexValue( BACnet_PropertyIdentifier.EnumChoice.FaultValues);
        }
        public void SetBACnetFaultValues(object aValue)
        {
            SetIndexValue( BACnet_PropertyIdentifier.EnumChoice.FaultValues, aValue);
        }
        [DisplayName("FaultValues*")]
        [Description("BACnet Type = BACnet_MULTI_STATE_VALUE_fault_values")]
        [RefreshProperties(RefreshProperties.All)]
        [BACnetLabel("fault-values")]
        [Category("BACnet")]
        [BACnetTag(39)]
        [BACnetOptional(true)]
        [PropertyOrder(17)]
        public BACnet_MultiStateValueFaultValues FaultValues
        {
            get
            {
                return GetBACnetFaultValues();
            }

            set
            {
                SetBACnetFaultValues(value);
            }
        }
        
        
        /// <summary>
        /// Stored as BACnet_Unsigned, the same type as PresentValue, so the cast alone cannot tell
        /// the two apart.
        /// </summary>
        public  BACnet_Unsigned GetBACnetNotificationClass()
        {
            return (BACnet_Unsigned)GetIndexValue( BACnet_PropertyIdentifier.EnumChoice.NotificationClass);
        }
        public void SetBACnetNotificationClass(object aValue)
        {
            SetIndexValue( BACnet_PropertyIdentifier.EnumChoice.NotificationClass, aValue);
        }
        [DisplayName("NotificationClass*")]
        [Description("BACnet Type = BACnet_Unsigned")]
        [RefreshProperties(RefreshProperties.All)]
        [BACnetLabel("notification-class")]
        [Category("BACnet")]
        [BACnetTag(17)]
        [BACnetOptional(true)]
        [PropertyOrder(15)]
        public BACnet_Unsigned NotificationClass
        {
            get
            {
                return GetBACnetNotificationClass();
            }

            set
            {
                SetBACnetNotificationClass(value);
            }
        }
        
        
        /// <summary>
        /// Reads NotifyType, field 72, which the grid shows at position 20, right after
        /// AckedTransitions.
        /// </summary>
        public  BACnet_NotifyType GetBACnetNotifyType()
        {
            return (BACnet_NotifyType)GetIndexValue( BACnet_PropertyIdentifier.EnumChoice.NotifyType);
        }
        public void SetBACnetNotifyType(object aValue)
        {
            SetIndexValue( BACnet_PropertyIdentifier.EnumChoice.NotifyType, aValue);
        }
        [DisplayName("NotifyType*")]
        [Description("BACnet Type = BACnet_NotifyType")]
        [RefreshProperties(RefreshProperties.All)]
        [BACnetLabel("notify-type")]
        [Category("BACnet")]
        [BACnetTag(72)]
        [BACnetOptional(true)]
        [PropertyOrder(20)]
        public BACnet_NotifyType NotifyType
        {
            get
            {
                return GetBACnetNotifyType();
            }

            set
            {
                SetBACnetNotifyType(value);
            }
        }
        
        
        /// <summary>
        /// Required field. Its value is not compared here with PresentValue or with the length of
        /// StateText.
        /// </summary>
        public  BACnet_Unsigned GetBACnetNumberOfStates()
        {
            return (BACnet_Unsigned)GetIndexValue( BACnet_PropertyIdentifier.EnumChoice.NumberOfStates);
        }
        public void SetBACnetNumberOfStates(object aValue)
        {
            SetIndexValue( BACnet_PropertyIdentifier.EnumChoice.NumberOfStates, aValue);
        }
        /// <summary>
        /// No DisplayName or BACnetOptional, in line with the false flag passed to AddField for
        /// number-of-states.
        /// </summary>
        [Description("BACnet Type = BACnet_Unsigned")]
        [RefreshProperties(RefreshProperties.All)]
        [BACnetLabel("number-of-states")]
        [Category("BACnet")]
        [BACnetTag(74)]
        [PropertyOrder(10)]
        public BACnet_Unsigned NumberOfStates
        {
            get
            {
                return GetBACnetNumberOfStates();
            }

            set
            {
                SetBACnetNumberOfStates(value);
            }
        }
        
        
        /// <summary>
        /// OutOfService is one of the five required fields, stored as BACnet_Boolean.
        /// </summary>
        public  BACnet_Boolean GetBACnetOutOfService()
        {
            return (BACnet_Boolean)GetIndexValue( BACnet_PropertyIdentifier.EnumChoice.OutOfService);
        }
        public void SetBACnetOutOfService(object aValue)
        {
            SetIndexValue( BACnet_PropertyIdentifier.EnumChoice.OutOfService, aValue);
        }
        [Description("BACnet Type = BACnet_Boolean")]
        [RefreshProperties(RefreshProperties.All)]
        [BACnetLabel("out-of-service")]
        [Category("BACnet")]
        [BACnetTag(81)]
        [PropertyOrder(9)]
        public BACnet_Boolean OutOfService
        {
            get
            {
                return GetBACnetOutOfService();
            }

            set
            {
                SetBACnetOutOfService(value);
            }
        }
        
        
        /// <summary>
        /// Returns the present value as BACnet_Unsigned. There is no range check against
        /// NumberOfStates in this getter.
        /// </summary>
        public  BACnet_Unsigned GetBACnetPresentValue()
        {
            return (BACnet_Unsigned)GetIndexValue( BACnet_PropertyIdentifier.EnumChoice.PresentValue);
        }
        /// <summary>
        /// Writes the present value with no range or type check. PriorityArray and
        /// RelinquishDefault are separate slots and are not consulted or updated here.
        /// </summary>
        public void SetBACnetPresentValue(object aValue)
        {
            SetIndexValue( BACnet_PropertyIdentifier.EnumChoice.PresentValue, aValue);
        }
        /// <summary>
        /// PropertyOrder(4) is the lowest order in this class, so PresentValue is listed first
        /// among these properties.
        /// </summary>
        [Description("BACnet Type = BACnet_Unsigned")]
        [RefreshProperties(RefreshProperties.All)]
        [BACnetLabel("present-value")]
        [Category("BACnet")]
        [BACnetTag(85)]
        [PropertyOrder(4)]
        public BACnet_Unsigned PresentValue
        {
            get
            {
                return GetBACnetPresentValue();
            }

            set
            {
                SetBACnetPresentValue(value);
            }
        }
        
        
        /// <summary>
        /// Reads the optional priority array as a whole. Individual entries are not reachable
        /// through this class.
        /// </summary>
        public  BACnet_PriorityArray GetBACnetPriorityArray()
        {
            return (BACnet_PriorityArray)GetIndexValue( BACnet_PropertyIdentifier.EnumChoice.PriorityArray);
        }
        public void SetBACnetPriorityArray(object aValue)
        {
            SetIndexValue( BACnet_PropertyIdentifier.EnumChoice.PriorityArray, aValue);
        }
        [DisplayName("PriorityArray*")]
        [Description("BACnet Type = BACnet_PriorityArray")]
        [RefreshProperties(RefreshProperties.All)]
        [BACnetLabel("priority-array")]
        [Category("BACnet")]
        [BACnetTag(87)]
        [BACnetOptional(true)]
        [PropertyOrder(12)]
        public BACnet_PriorityArray PriorityArray
        {
            get
            {
                return GetBACnetPriorityArray();
            }

            set
            {
                SetBACnetPriorityArray(value);
            }
        }
        
        
        /// <summary>
        /// Profile name is a character string like Description, but registered last, as field 168
        /// with order 29.
        /// </summary>
        public  BACnet_CharacterString GetBACnetProfileName()
        {
            return (BACnet_CharacterString)GetIndexValue( BACnet_PropertyIdentifier.EnumChoice.ProfileName);
        }
        public void SetBACnetProfileName(object aValue)
        {
            SetIndexValue( BACnet_PropertyIdentifier.EnumChoice.ProfileName, aValue);
        }
        [DisplayName("ProfileName*")]
        [Description("BACnet Type = BACnet_CharacterString")]
        [RefreshProperties(RefreshProperties.All)]
        [BACnetLabel("profile-name")]
        [Category("BACnet")]
        [BACnetTag(168)]
        [BACnetOptional(true)]
        [PropertyOrder(29)]
        public BACnet_CharacterString ProfileName
        {
            get
            {
                return GetBACnetProfileName();
            }

            set
            {
                SetBACnetProfileName(value);
            }
        }
        
        
        /// <summary>
        /// Reliability is optional even though StatusFlags and EventState are required.
        /// </summary>
        public  BACnetReliability GetBACnetReliability()
        {
            return (BACnetReliability)GetIndexValue( BACnet_PropertyIdentifier.EnumChoice.Reliability);
        }
        public void SetBACnetReliability(object aValue)
        {
            SetIndexValue( BACnet_PropertyIdentifier.EnumChoice.Reliability, aValue);
        }
        [DisplayName("Reliability*")]
        [Description("BACnet Type = BACnetReliability")]
        [RefreshProperties(RefreshProperties.All)]
        [BACnetLabel("reliability")]
        [Category("BACnet")]
        [BACnetTag(103)]
        [BACnetOptional(true)]
        [PropertyOrder(8)]
        public BACnetReliability Reliability
        {
            get
            {
                return GetBACnetReliability();
            }

            set
            {
                SetBACnetReliability(value);
            }
        }
        
        
        /// <summary>
        /// Boolean flag stored under field 357, ReliabilityEvaluationInhibit.
        /// </summary>
        public  BACnet_Boolean GetBACnetReliabilityEvaluationInhibit()
        {
            return (BACnet_Boolean)GetIndexValue( BACnet_PropertyIdentifier.EnumChoice.ReliabilityEvaluationInhibit);
        }
        public void SetBACnetReliabilityEvaluationInhibit(object aValue)
        {
            SetIndexValue( BACnet_PropertyIdentifier.EnumChoice.ReliabilityEvaluationInhibit, aValue);
        }
        [DisplayName("ReliabilityEvaluationInhibit*")]
        [Description("BACnet Type = BACnet_Boolean")]
        [RefreshProperties(RefreshProperties.All)]
        [BACnetLabel("reliability-evaluation-inhibit")]
        [Category("BACnet")]
        [BACnetTag(357)]
        [BACnetOptional(true)]
        [PropertyOrder(28)]
        public BACnet_Boolean ReliabilityEvaluationInhibit
        {
            get
            {
                return GetBACnetReliabilityEvaluationInhibit();
            }

            set
            {
                SetBACnetReliabilityEvaluationInhibit(value);
            }
        }
        
        
        /// <summary>
        /// Unsigned default for the priority array. It is stored independently of PresentValue, and
        /// this class copies no value between them.
        /// </summary>
        public  BACnet_Unsigned GetBACnetRelinquishDefault()
        {
            return (BACnet_Unsigned)GetIndexValue( BACnet_PropertyIdentifier.EnumChoice.RelinquishDefault);
        }
        public void SetBACnetRelinquishDefault(object aValue)
        {
            SetIndexValue( BACnet_PropertyIdentifier.EnumChoice.RelinquishDefault, aValue);
        }
        [DisplayName("RelinquishDefault*")]
        [Description("BACnet Type = BACnet_Unsigned")]
        [RefreshProperties(RefreshProperties.All)]
        [BACnetLabel("relinquish-default")]
        [Category("BACnet")]
        [BACnetTag(104)]
        [BACnetOptional(true)]
        [PropertyOrder(13)]
        public BACnet_Unsigned RelinquishDefault
        {
            get
            {
                return GetBACnetRelinquishDefault();
            }

            set
            {
                SetBACnetRelinquishDefault(value);
            }
        }
        
        
        /// <summary>
        /// Returns the state-text list typed BACnet_MultiStateValueStateText. Its length is not
        /// checked against NumberOfStates.
        /// </summary>
        public  BACnet_MultiStateValueStateText GetBACnetStateText()
        {
            return (BACnet_MultiStateValueStateText)GetIndexValue( BACnet_PropertyIdentifier.EnumChoice.StateText);
        }
        public void SetBACnetStateText(object aValue)
        {
            SetIndexValue( BACnet_PropertyIdentifier.EnumChoice.StateText, aValue);
        }
        [DisplayName("StateText*")]
        [Description("BACnet Type = BACnet_MULTI_STATE_VALUE_state_text")]
        [RefreshProperties(RefreshProperties.All)]
        [BACnetLabel("state-text")]
        [Category("BACnet")]
        [BACnetTag(110)]
        [BACnetOptional(true)]
        [PropertyOrder(11)]
        public BACnet_MultiStateValueStateText StateText
        {
            get
            {
                return GetBACnetStateText();
            }

            set
            {
                SetBACnetStateText(value);
            }
        }
        
        
        /// <summary>
        /// Required status flags, cast to BACnetStatusFlags on every read.
        /// </summary>
        public  BACnetStatusFlags GetBACnetStatusFlags()
        {
            return (BACnetStatusFlags)GetIndexValue( BACnet_PropertyIdentifier.EnumChoice.StatusFlags);
        }
        public void SetBACnetStatusFlags(object aValue)
        {
            SetIndexValue( BACnet_PropertyIdentifier.EnumChoice.StatusFlags, aValue);
        }
        [Description("BACnet Type = BACnetStatusFlags")]
        [RefreshProperties(RefreshProperties.All)]
        [BACnetLabel("status-flags")]
        [Category("BACnet")]
        [BACnetTag(111)]
        [PropertyOrder(6)]
        public BACnetStatusFlags StatusFlags
        {
            get
            {
                return GetBACnetStatusFlags();
            }

            set
            {
                SetBACnetStatusFlags(value);
            }
        }
        
        
        /// <summary>
        /// Unsigned delay value, field 113, optional and shown at order 14.
        /// </summary>
        public  BACnet_Unsigned GetBACnetTimeDelay()
        {
            return (BACnet_Unsigned)GetIndexValue( BACnet_PropertyIdentifier.EnumChoice.TimeDelay);
        }
        public void SetBACnetTimeDelay(object aValue)
        {
            SetIndexValue( BACnet_PropertyIdentifier.EnumChoice.TimeDelay, aValue);
        }
        [DisplayName("TimeDelay*")]
        [Description("BACnet Type = BACnet_Unsigned")]
        [RefreshProperties(RefreshProperties.All)]
        [BACnetLabel("time-delay")]
        [Category("BACnet")]
        [BACnetTag(113)]
        [BACnetOptional(true)]
        [PropertyOrder(14)]
        public BACnet_Unsigned TimeDelay
        {
            get
            {
                return GetBACnetTimeDelay();
            }

            set
            {
                SetBACnetTimeDelay(value);
            }
        }
        
        
        /// <summary>
        /// Counterpart to TimeDelay, registered as field 356 and shown at order 27.
        /// </summary>
        public  BACnet_Unsigned GetBACnetTimeDelayNormal()
        {
            return (BACnet_Unsigned)GetIndexValue( BACnet_PropertyIdentifier.EnumChoice.TimeDelayNormal);
        }
        public void SetBACnetTimeDelayNormal(object aValue)
        {
            SetIndexValue( BACnet_PropertyIdentifier.EnumChoice.TimeDelayNormal, aValue);
        }
        /// <summary>
        /// Last property in this region. Its tag and order must match the "time-delay-normal"
        /// AddField call for the grid and the descriptor to describe the same field.
        /// </summary>
        [DisplayName("TimeDelayNormal*")]
        [Description("BACnet Type = BACnet_Unsigned")]
        [RefreshProperties(RefreshProperties.All)]
        [BACnetLabel("time-delay-normal")]
        [Category("BACnet")]
        [BACnetTag(356)]
        [BACnetOptional(true)]
        [PropertyOrder(27)]
        public BACnet_Unsigned TimeDelayNormal
        {
            get
            {
                return GetBACnetTimeDelayNormal();
            }

            set
            {
                SetBACnetTimeDelayNormal(value);
            }
        }
        
        #endregion
    }
}
