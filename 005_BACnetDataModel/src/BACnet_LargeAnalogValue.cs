/*
 * Models a BACnet large analog value object. Each property value lives in a store inherited from
 * AbstractObject, keyed by a BACnet_PropertyIdentifier choice, and is reached through a Get/Set
 * method pair plus a typed property that wraps the pair. The attributes on each wrapping property
 * repeat the label, tag and optional flag that the nested TypeASN1 registers for the same field,
 * and add display metadata for a property grid. The static AsnType builds that schema once, adding
 * 31 fields in a fixed sequence. Instances come only through the protected constructor, which
 * hands a schema to the base class.
 */
using System;
using System.ComponentModel;
using System.Linq;
using Newtonsoft.Json;

namespace BACnetDataModel
{
    /// <summary>
    /// Declares no instance fields of its own. Every value read or written here goes through
    /// GetIndexValue and SetIndexValue on the base class. The 31 method pairs and properties below
    /// are sorted by property name, not by tag or display order.
    /// </summary>
    public class BACnet_LargeAnalogValue : AbstractObject
    {
        #region --Public methods--
        /// <summary>
        /// Looks up the slot keyed by AckedTransitions and casts the object it gets back. The
        /// explicit cast throws InvalidCastException if the slot holds an object of another type,
        /// so a caller must store values of the matching type.
        /// </summary>
        public BACnet_EventTransitionBits GetBACnetAckedTransitions()
        {
            return (BACnet_EventTransitionBits) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AckedTransitions);
        }

        /// <summary>
        /// Takes object rather than BACnet_EventTransitionBits, so the compiler does not check the
        /// argument's type here. Any check rests on SetIndexValue, and a wrong type put in through
        /// this method surfaces only later, at the cast in the getter.
        /// </summary>
        public void SetBACnetAckedTransitions(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AckedTransitions, aValue);
        }

        /// <summary>
        /// Category groups the entry under "BACnet" in a property grid. BACnetLabel and BACnetTag
        /// repeat the name and tag 0 registered for this field in TypeASN1, and
        /// BACnetOptional(true) mirrors its optional flag. The trailing star in DisplayName marks
        /// an optional field. PropertyOrder equals the field's position in the AddField sequence
        /// plus three: acked-transitions is 18th, giving 21. RefreshProperties.All asks the grid to
        /// re-read every property after an edit.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("acked-transitions")]
        [BACnetTag(0u)]
        [BACnetOptional(true)]
        [DisplayName("AckedTransitions*")]
        [PropertyOrder(21)]
        [Description("BACnet Type = BACnet_EventTransitionBits")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_EventTransitionBits AckedTransitions
        {
            // Delegates to the method pair, so code that uses the typed property and code that
            // uses the methods read and write the same slot.
            get { return GetBACnetAckedTransitions(); }
            // The typed property narrows the argument to BACnet_EventTransitionBits before it
            // reaches the object-typed setter, which the Set method alone does not do.
            set { SetBACnetAckedTransitions(value); }
        }

        /// <summary>
        /// Each of the BACnet_Double getters (cov-increment, deadband, high and low limits, present
        /// value, relinquish default, min and max present value, resolution) casts to the same
        /// wrapper type. They differ only in the identifier choice that selects the slot.
        /// </summary>
        public BACnet_Double GetBACnetCovIncrement()
        {
            return (BACnet_Double)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.CovIncrement);
        }

        public void SetBACnetCovIncrement(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.CovIncrement, aValue);
        }

        /// <summary>
        /// Tag 22 matches the cov-increment entry in TypeASN1. That entry is 10th in the AddField
        /// sequence, giving PropertyOrder 13.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("cov-increment")]
        [BACnetTag(22u)]
        [BACnetOptional(true)]
        [DisplayName("CovIncrement*")]
        [PropertyOrder(13)]
        [Description("BACnet Type = BACnet_Double")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Double CovIncrement
        {
            get { return GetBACnetCovIncrement(); }
            set { SetBACnetCovIncrement(value); }
        }

        /// <summary>
        /// Reads the deadband slot. Only the key separates it from the high-limit and low-limit
        /// slots, which share its BACnet_Double type, so copying a pair means changing the
        /// EnumChoice as well.
        /// </summary>
        public BACnet_Double GetBACnetDeadband()
        {
            return (BACnet_Double)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Deadband);
        }

        public void SetBACnetDeadband(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Deadband, aValue);
        }

        [Category("BACnet")]
        [BACnetLabel("deadband")]
        [BACnetTag(25u)]
        [BACnetOptional(true)]
        [DisplayName("Deadband*")]
        [PropertyOrder(18)]
        [Description("BACnet Type = BACnet_Double")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Double Deadband
        {
            get { return GetBACnetDeadband(); }
            set { SetBACnetDeadband(value); }
        }

        /// <summary>
        /// Returns the description slot as a BACnet_CharacterString. The profile-name getter casts
        /// to the same type.
        /// </summary>
        public BACnet_CharacterString GetBACnetDescription()
        {
            return (BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Description);
        }

        public void SetBACnetDescription(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Description, aValue);
        }

        /// <summary>
        /// The [Description] attribute below still binds to System.ComponentModel's
        /// DescriptionAttribute, because attribute names resolve to types and not to the
        /// Description property declared here. Description is the first AddField entry, so its
        /// PropertyOrder is 4, the lowest in this class.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("description")]
        [BACnetTag(28u)]
        [BACnetOptional(true)]
        [DisplayName("Description*")]
        [PropertyOrder(4)]
        [Description("BACnet Type = BACnet_CharacterString")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_CharacterString Description
        {
            get { return GetBACnetDescription(); }
            set { SetBACnetDescription(value); }
        }

        /// <summary>
        /// Reads the event-algorithm-inhibit slot, tag 354. The neighbouring Ref pair reads a
        /// different slot, tag 355, of type BACnet_ObjectPropertyReference.
        /// </summary>
        public BACnet_Boolean GetBACnetEventAlgorithmInhibit()
        {
            return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibit);
        }

        public void SetBACnetEventAlgorithmInhibit(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibit, aValue);
        }

        /// <summary>
        /// PropertyOrder 28 follows from this field's 25th place in the AddField sequence, not from
        /// its tag. The field with the higher tag, 355, is registered one place earlier.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("event-algorithm-inhibit")]
        [BACnetTag(354u)]
        [BACnetOptional(true)]
        [DisplayName("EventAlgorithmInhibit*")]
        [PropertyOrder(28)]
        [Description("BACnet Type = BACnet_Boolean")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Boolean EventAlgorithmInhibit
        {
            get { return GetBACnetEventAlgorithmInhibit(); }
            set { SetBACnetEventAlgorithmInhibit(value); }
        }

        /// <summary>
        /// Reads the slot under EventAlgorithmInhibitRef and casts it to
        /// BACnet_ObjectPropertyReference, a type different from the Boolean inhibit value it sits
        /// beside.
        /// </summary>
        public BACnet_ObjectPropertyReference GetBACnetEventAlgorithmInhibitRef()
        {
            return (BACnet_ObjectPropertyReference)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibitRef);
        }

        public void SetBACnetEventAlgorithmInhibitRef(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibitRef, aValue);
        }

        /// <summary>
        /// PropertyOrder 27 is one less than the inhibit flag's 28. TypeASN1 adds tag 355 before
        /// tag 354, so this entry is shown before the Boolean in the grid.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("event-algorithm-inhibit-ref")]
        [BACnetTag(355u)]
        [BACnetOptional(true)]
        [DisplayName("EventAlgorithmInhibitRef*")]
        [PropertyOrder(27)]
        [Description("BACnet Type = BACnet_ObjectPropertyReference")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_ObjectPropertyReference EventAlgorithmInhibitRef
        {
            get { return GetBACnetEventAlgorithmInhibitRef(); }
            set { SetBACnetEventAlgorithmInhibitRef(value); }
        }

        /// <summary>
        /// Reads the event-detection-enable slot, tag 353. It is 23rd in the AddField sequence,
        /// giving PropertyOrder 26.
        /// </summary>
        public BACnet_Boolean GetBACnetEventDetectionEnable()
        {
            return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventDetectionEnable);
        }

        public void SetBACnetEventDetectionEnable(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventDetectionEnable, aValue);
        }

        [Category("BACnet")]
        [BACnetLabel("event-detection-enable")]
        [BACnetTag(353u)]
        [BACnetOptional(true)]
        [DisplayName("EventDetectionEnable*")]
        [PropertyOrder(26)]
        [Description("BACnet Type = BACnet_Boolean")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Boolean EventDetectionEnable
        {
            get { return GetBACnetEventDetectionEnable(); }
            set { SetBACnetEventDetectionEnable(value); }
        }

        /// <summary>
        /// Casts the event-enable slot to BACnet_EventTransitionBits, the same type as
        /// acked-transitions. The two slots are told apart only by their EnumChoice key.
        /// </summary>
        public BACnet_EventTransitionBits GetBACnetEventEnable()
        {
            return (BACnet_EventTransitionBits) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventEnable);
        }

        public void SetBACnetEventEnable(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventEnable, aValue);
        }

        [Category("BACnet")]
        [BACnetLabel("event-enable")]
        [BACnetTag(35u)]
        [BACnetOptional(true)]
        [DisplayName("EventEnable*")]
        [PropertyOrder(20)]
        [Description("BACnet Type = BACnet_EventTransitionBits")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_EventTransitionBits EventEnable
        {
            get { return GetBACnetEventEnable(); }
            set { SetBACnetEventEnable(value); }
        }

        /// <summary>
        /// The cast type is the object-specific BACnet_LargeAnalogValueEventMessageTexts, and it
        /// must agree with the schema type registered for tag 351 in TypeASN1.
        /// </summary>
        public BACnet_LargeAnalogValueEventMessageTexts GetBACnetEventMessageTexts()
        {
            return (BACnet_LargeAnalogValueEventMessageTexts)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTexts);
        }

        public void SetBACnetEventMessageTexts(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTexts, aValue);
        }

        /// <summary>
        /// The Description text is display data only. The cast in the getter is what decides the
        /// runtime type the slot must hold.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("event-message-texts")]
        [BACnetTag(351u)]
        [BACnetOptional(true)]
        [DisplayName("EventMessageTexts*")]
        [PropertyOrder(24)]
        [Description("BACnet Type = BACnet_LARGE_ANALOG_VALUE_event_message_texts")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_LargeAnalogValueEventMessageTexts EventMessageTexts
        {
            get { return GetBACnetEventMessageTexts(); }
            set { SetBACnetEventMessageTexts(value); }
        }

        /// <summary>
        /// The same pattern for tag 352, cast to BACnet_LargeAnalogValueEventMessageTextsConfig.
        /// </summary>
        public BACnet_LargeAnalogValueEventMessageTextsConfig GetBACnetEventMessageTextsConfig()
        {
            return (BACnet_LargeAnalogValueEventMessageTextsConfig)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTextsConfig);
        }

        public void SetBACnetEventMessageTextsConfig(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTextsConfig, aValue);
        }

        [Category("BACnet")]
        [BACnetLabel("event-message-texts-config")]
        [BACnetTag(352u)]
        [BACnetOptional(true)]
        [DisplayName("EventMessageTextsConfig*")]
        [PropertyOrder(25)]
        [Description("BACnet Type = BACnet_LARGE_ANALOG_VALUE_event_message_texts_config")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_LargeAnalogValueEventMessageTextsConfig EventMessageTextsConfig
        {
            get { return GetBACnetEventMessageTextsConfig(); }
            set { SetBACnetEventMessageTextsConfig(value); }
        }

        /// <summary>
        /// The return type is BACnetEventState, written without the underscore used by most other
        /// value types in this class.
        /// </summary>
        public BACnetEventState GetBACnetEventState()
        {
            return (BACnetEventState) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventState);
        }

        public void SetBACnetEventState(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventState, aValue);
        }

        [Category("BACnet")]
        [BACnetLabel("event-state")]
        [BACnetTag(36u)]
        [BACnetOptional(true)]
        [DisplayName("EventState*")]
        [PropertyOrder(7)]
        [Description("BACnet Type = BACnet_EventState")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnetEventState EventState
        {
            get { return GetBACnetEventState(); }
            set { SetBACnetEventState(value); }
        }

        /// <summary>
        /// Casts the slot with tag 130 to the object-specific
        /// BACnet_LargeAnalogValueEventTimeStamps type, which TypeASN1 also registers for that tag.
        /// </summary>
        public BACnet_LargeAnalogValueEventTimeStamps GetBACnetEventTimeStamps()
        {
            return (BACnet_LargeAnalogValueEventTimeStamps)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventTimeStamps);
        }

        public void SetBACnetEventTimeStamps(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventTimeStamps, aValue);
        }

        [Category("BACnet")]
        [BACnetLabel("event-time-stamps")]
        [BACnetTag(130u)]
        [BACnetOptional(true)]
        [DisplayName("EventTimeStamps*")]
        [PropertyOrder(23)]
        [Description("BACnet Type = BACnet_LARGE_ANALOG_VALUE_event_time_stamps")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_LargeAnalogValueEventTimeStamps EventTimeStamps
        {
            get { return GetBACnetEventTimeStamps(); }
            set { SetBACnetEventTimeStamps(value); }
        }

        /// <summary>
        /// Reads high-limit, tag 45. Its display order 16 sits just before low-limit's 17,
        /// following their order in the AddField sequence.
        /// </summary>
        public BACnet_Double GetBACnetHighLimit()
        {
            return (BACnet_Double)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.HighLimit);
        }

        public void SetBACnetHighLimit(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.HighLimit, aValue);
        }

        [Category("BACnet")]
        [BACnetLabel("high-limit")]
        [BACnetTag(45u)]
        [BACnetOptional(true)]
        [DisplayName("HighLimit*")]
        [PropertyOrder(16)]
        [Description("BACnet Type = BACnet_Double")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Double HighLimit
        {
            get { return GetBACnetHighLimit(); }
            set { SetBACnetHighLimit(value); }
        }

        /// <summary>
        /// Reads the limit-enable slot and casts it to BACnet_LimitEnable. Tag 52 sits between
        /// high-limit and deadband in the AddField sequence, giving PropertyOrder 19.
        /// </summary>
        public BACnet_LimitEnable GetBACnetLimitEnable()
        {
            return (BACnet_LimitEnable) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LimitEnable);
        }

        public void SetBACnetLimitEnable(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LimitEnable, aValue);
        }

        [Category("BACnet")]
        [BACnetLabel("limit-enable")]
        [BACnetTag(52u)]
        [BACnetOptional(true)]
        [DisplayName("LimitEnable*")]
        [PropertyOrder(19)]
        [Description("BACnet Type = BACnet_LimitEnable")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_LimitEnable LimitEnable
        {
            get { return GetBACnetLimitEnable(); }
            set { SetBACnetLimitEnable(value); }
        }

        public BACnet_Double GetBACnetLowLimit()
        {
            return (BACnet_Double)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LowLimit);
        }

        public void SetBACnetLowLimit(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LowLimit, aValue);
        }

        [Category("BACnet")]
        [BACnetLabel("low-limit")]
        [BACnetTag(59u)]
        [BACnetOptional(true)]
        [DisplayName("LowLimit*")]
        [PropertyOrder(17)]
        [Description("BACnet Type = BACnet_Double")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Double LowLimit
        {
            get { return GetBACnetLowLimit(); }
            set { SetBACnetLowLimit(value); }
        }

        /// <summary>
        /// Reads max-pres-value, tag 65. TypeASN1 registers min-pres-value, tag 69, first, so the
        /// maximum has PropertyOrder 32 and the minimum 31.
        /// </summary>
        public BACnet_Double GetBACnetMaxPresValue()
        {
            return (BACnet_Double)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.MaxPresValue);
        }

        public void SetBACnetMaxPresValue(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.MaxPresValue, aValue);
        }

        [Category("BACnet")]
        [BACnetLabel("max-pres-value")]
        [BACnetTag(65u)]
        [BACnetOptional(true)]
        [DisplayName("MaxPresValue*")]
        [PropertyOrder(32)]
        [Description("BACnet Type = BACnet_Double")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Double MaxPresValue
        {
            get { return GetBACnetMaxPresValue(); }
            set { SetBACnetMaxPresValue(value); }
        }

        public BACnet_Double GetBACnetMinPresValue()
        {
            return (BACnet_Double)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.MinPresValue);
        }

        public void SetBACnetMinPresValue(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.MinPresValue, aValue);
        }

        [Category("BACnet")]
        [BACnetLabel("min-pres-value")]
        [BACnetTag(69u)]
        [BACnetOptional(true)]
        [DisplayName("MinPresValue*")]
        [PropertyOrder(31)]
        [Description("BACnet Type = BACnet_Double")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Double MinPresValue
        {
            get { return GetBACnetMinPresValue(); }
            set { SetBACnetMinPresValue(value); }
        }

        /// <summary>
        /// NotificationClass, TimeDelay and TimeDelayNormal all cast to BACnet_Unsigned. They
        /// differ only by key, so the compiler cannot catch a mixed-up EnumChoice in a copied pair.
        /// </summary>
        public BACnet_Unsigned GetBACnetNotificationClass()
        {
            return (BACnet_Unsigned) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotificationClass);
        }

        public void SetBACnetNotificationClass(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotificationClass, aValue);
        }

        [Category("BACnet")]
        [BACnetLabel("notification-class")]
        [BACnetTag(17u)]
        [BACnetOptional(true)]
        [DisplayName("NotificationClass*")]
        [PropertyOrder(15)]
        [Description("BACnet Type = BACnet_Unsigned")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned NotificationClass
        {
            get { return GetBACnetNotificationClass(); }
            set { SetBACnetNotificationClass(value); }
        }

        /// <summary>
        /// Casts the notify-type slot, tag 72, to BACnet_NotifyType. It is 19th in the AddField
        /// sequence, giving PropertyOrder 22.
        /// </summary>
        public BACnet_NotifyType GetBACnetNotifyType()
        {
            return (BACnet_NotifyType) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotifyType);
        }

        public void SetBACnetNotifyType(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotifyType, aValue);
        }

        [Category("BACnet")]
        [BACnetLabel("notify-type")]
        [BACnetTag(72u)]
        [BACnetOptional(true)]
        [DisplayName("NotifyType*")]
        [PropertyOrder(22)]
        [Description("BACnet Type = BACnet_NotifyType")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_NotifyType NotifyType
        {
            get { return GetBACnetNotifyType(); }
            set { SetBACnetNotifyType(value); }
        }

        /// <summary>
        /// Reads out-of-service as a BACnet_Boolean wrapper, not a bool. Callers compare or unwrap
        /// it through that type.
        /// </summary>
        public BACnet_Boolean GetBACnetOutOfService()
        {
            return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.OutOfService);
        }

        public void SetBACnetOutOfService(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.OutOfService, aValue);
        }

        [Category("BACnet")]
        [BACnetLabel("out-of-service")]
        [BACnetTag(81u)]
        [BACnetOptional(true)]
        [DisplayName("OutOfService*")]
        [PropertyOrder(9)]
        [Description("BACnet Type = BACnet_Boolean")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Boolean OutOfService
        {
            get { return GetBACnetOutOfService(); }
            set { SetBACnetOutOfService(value); }
        }

        /// <summary>
        /// Reads the present-value slot, tag 85.
        /// </summary>
        public BACnet_Double GetBACnetPresentValue()
        {
            return (BACnet_Double)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PresentValue);
        }

        public void SetBACnetPresentValue(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PresentValue, aValue);
        }

        /// <summary>
        /// This block has neither BACnetOptional nor DisplayName, matching the false flag for
        /// present-value in TypeASN1. The grid shows the plain property name without a star. Status
        /// flags and units follow the same required pattern.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("present-value")]
        [BACnetTag(85u)]
        [PropertyOrder(5)]
        [Description("BACnet Type = BACnet_Double")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Double PresentValue
        {
            get { return GetBACnetPresentValue(); }
            set { SetBACnetPresentValue(value); }
        }

        /// <summary>
        /// Casts the priority-array slot, tag 87, to BACnet_PriorityArray. Its PropertyOrder 11
        /// follows units, which is 10.
        /// </summary>
        public BACnet_PriorityArray GetBACnetPriorityArray()
        {
            return (BACnet_PriorityArray)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PriorityArray);
        }

        public void SetBACnetPriorityArray(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PriorityArray, aValue);
        }

        [Category("BACnet")]
        [BACnetLabel("priority-array")]
        [BACnetTag(87u)]
        [BACnetOptional(true)]
        [DisplayName("PriorityArray*")]
        [PropertyOrder(11)]
        [Description("BACnet Type = BACnet_PriorityArray")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_PriorityArray PriorityArray
        {
            get { return GetBACnetPriorityArray(); }
            set { SetBACnetPriorityArray(value); }
        }

        /// <summary>
        /// Reads profile-name, tag 168, the last field registered. As the 31st entry it has
        /// PropertyOrder 34, the highest in this class.
        /// </summary>
        public BACnet_CharacterString GetBACnetProfileName()
        {
            return (BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileName);
        }

        public void SetBACnetProfileName(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileName, aValue);
        }

        [Category("BACnet")]
        [BACnetLabel("profile-name")]
        [BACnetTag(168u)]
        [BACnetOptional(true)]
        [DisplayName("ProfileName*")]
        [PropertyOrder(34)]
        [Description("BACnet Type = BACnet_CharacterString")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_CharacterString ProfileName
        {
            get { return GetBACnetProfileName(); }
            set { SetBACnetProfileName(value); }
        }

        /// <summary>
        /// Casts the reliability slot to BACnetReliability, which also has no underscore in its
        /// name.
        /// </summary>
        public BACnetReliability GetBACnetReliability()
        {
            return (BACnetReliability) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Reliability);
        }

        public void SetBACnetReliability(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Reliability, aValue);
        }

        [Category("BACnet")]
        [BACnetLabel("reliability")]
        [BACnetTag(103u)]
        [BACnetOptional(true)]
        [DisplayName("Reliability*")]
        [PropertyOrder(8)]
        [Description("BACnet Type = BACnetReliability")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnetReliability Reliability
        {
            get { return GetBACnetReliability(); }
            set { SetBACnetReliability(value); }
        }

        /// <summary>
        /// Reads the reliability-evaluation-inhibit slot, tag 357, the highest tag in this class.
        /// It is 27th in the AddField sequence, giving PropertyOrder 30.
        /// </summary>
        public BACnet_Boolean GetBACnetReliabilityEvaluationInhibit()
        {
            return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ReliabilityEvaluationInhibit);
        }

        public void SetBACnetReliabilityEvaluationInhibit(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ReliabilityEvaluationInhibit, aValue);
        }

        [Category("BACnet")]
        [BACnetLabel("reliability-evaluation-inhibit")]
        [BACnetTag(357u)]
        [BACnetOptional(true)]
        [DisplayName("ReliabilityEvaluationInhibit*")]
        [PropertyOrder(30)]
        [Description("BACnet Type = BACnet_Boolean")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Boolean ReliabilityEvaluationInhibit
        {
            get { return GetBACnetReliabilityEvaluationInhibit(); }
            set { SetBACnetReliabilityEvaluationInhibit(value); }
        }

        /// <summary>
        /// Reads relinquish-default, tag 104, as a BACnet_Double. Like present-value it is typed
        /// BACnet_Double and sits next to the priority array in display order.
        /// </summary>
        public BACnet_Double GetBACnetRelinquishDefault()
        {
            return (BACnet_Double)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.RelinquishDefault);
        }

        public void SetBACnetRelinquishDefault(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.RelinquishDefault, aValue);
        }

        [Category("BACnet")]
        [BACnetLabel("relinquish-default")]
        [BACnetTag(104u)]
        [BACnetOptional(true)]
        [DisplayName("RelinquishDefault*")]
        [PropertyOrder(12)]
        [Description("BACnet Type = BACnet_Double")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Double RelinquishDefault
        {
            get { return GetBACnetRelinquishDefault(); }
            set { SetBACnetRelinquishDefault(value); }
        }

        /// <summary>
        /// Reads resolution, tag 106. It is 30th in the AddField sequence, giving PropertyOrder 33.
        /// </summary>
        public BACnet_Double GetBACnetResolution()
        {
            return (BACnet_Double)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Resolution);
        }

        public void SetBACnetResolution(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Resolution, aValue);
        }

        [Category("BACnet")]
        [BACnetLabel("resolution")]
        [BACnetTag(106u)]
        [BACnetOptional(true)]
        [DisplayName("Resolution*")]
        [PropertyOrder(33)]
        [Description("BACnet Type = BACnet_Double")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Double Resolution
        {
            get { return GetBACnetResolution(); }
            set { SetBACnetResolution(value); }
        }

        /// <summary>
        /// Reads the required status-flags slot, tag 111, and casts it to BACnetStatusFlags.
        /// </summary>
        public BACnetStatusFlags GetBACnetStatusFlags()
        {
            return (BACnetStatusFlags) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StatusFlags);
        }

        public void SetBACnetStatusFlags(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StatusFlags, aValue);
        }

        /// <summary>
        /// Required field: no BACnetOptional and no starred DisplayName, matching the false flag at
        /// its AddField entry. PropertyOrder 6 follows present-value's 5.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("status-flags")]
        [BACnetTag(111u)]
        [PropertyOrder(6)]
        [Description("BACnet Type = BACnetStatusFlags")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnetStatusFlags StatusFlags
        {
            get { return GetBACnetStatusFlags(); }
            set { SetBACnetStatusFlags(value); }
        }

        /// <summary>
        /// Reads time-delay, tag 113. Time-delay-normal, tag 356, is a separate slot of the same
        /// BACnet_Unsigned type.
        /// </summary>
        public BACnet_Unsigned GetBACnetTimeDelay()
        {
            return (BACnet_Unsigned) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimeDelay);
        }

        public void SetBACnetTimeDelay(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimeDelay, aValue);
        }

        [Category("BACnet")]
        [BACnetLabel("time-delay")]
        [BACnetTag(113u)]
        [BACnetOptional(true)]
        [DisplayName("TimeDelay*")]
        [PropertyOrder(14)]
        [Description("BACnet Type = BACnet_Unsigned")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned TimeDelay
        {
            get { return GetBACnetTimeDelay(); }
            set { SetBACnetTimeDelay(value); }
        }

        /// <summary>
        /// Casts the slot with tag 356 to BACnet_Unsigned. It is 26th in the AddField sequence,
        /// giving PropertyOrder 29.
        /// </summary>
        public BACnet_Unsigned GetBACnetTimeDelayNormal()
        {
            return (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimeDelayNormal);
        }

        public void SetBACnetTimeDelayNormal(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimeDelayNormal, aValue);
        }

        [Category("BACnet")]
        [BACnetLabel("time-delay-normal")]
        [BACnetTag(356u)]
        [BACnetOptional(true)]
        [DisplayName("TimeDelayNormal*")]
        [PropertyOrder(29)]
        [Description("BACnet Type = BACnet_Unsigned")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned TimeDelayNormal
        {
            get { return GetBACnetTimeDelayNormal(); }
            set { SetBACnetTimeDelayNormal(value); }
        }

        /// <summary>
        /// Reads the required units slot, tag 117, and casts it to BACnet_EngineeringUnits.
        /// </summary>
        public BACnet_EngineeringUnits GetBACnetUnits()
        {
            return (BACnet_EngineeringUnits)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Units);
        }

        public void SetBACnetUnits(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Units, aValue);
        }

        /// <summary>
        /// Required field, with the same attribute shape as present-value and status-flags. It is
        /// 7th in the AddField sequence, giving PropertyOrder 10.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("units")]
        [BACnetTag(117u)]
        [PropertyOrder(10)]
        [Description("BACnet Type = BACnet_EngineeringUnits")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_EngineeringUnits Units
        {
            get { return GetBACnetUnits(); }
            set { SetBACnetUnits(value); }
        }
        #endregion

        #region --Class variables--
        /// <summary>
        /// Built once, when the class's static fields are initialized, by passing the class name
        /// "LARGE-ANALOG-VALUE" to the nested TypeASN1. Building it reads the AsnType of every
        /// value type used below, so those schemas are initialized at this point.
        /// </summary>
        public static readonly TypeASN1 AsnType = new TypeASN1("LARGE-ANALOG-VALUE");

        /// <summary>
        /// Protected, so only this class or a subclass can create an instance. Inside this class
        /// the name TypeASN1 means the nested schema type, so callers must pass that type or a
        /// subclass of it. It is handed to the base class as its AbstractObject.TypeASN1 base.
        /// </summary>
        protected BACnet_LargeAnalogValue(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        /// <summary>
        /// The nested class hides the inherited AbstractObject.TypeASN1 name inside this class.
        /// This is the schema that AsnType and the constructor refer to.
        /// </summary>
        public class TypeASN1 : AbstractObject.TypeASN1
        {
            /// <summary>
            /// C# runs the base constructor with the class name before any AddField call below. The
            /// name is a parameter, so a derived schema can pass its own name and still receive
            /// these 31 fields.
            /// </summary>
            public TypeASN1(string aClassName)
                : base(aClassName)
            {
                // Each call passes the BACnet label, the tag number, the schema of the value type
                // and an optional flag. The label and tag must agree with the BACnetLabel and
                // BACnetTag attributes on the matching property.
                AddField("description", 28u, BACnet_CharacterString.AsnType, true);
                // False marks present-value as required. The other false entries are status-flags
                // and units, the three properties without BACnetOptional.
                AddField("present-value", 85u, BACnet_Double.AsnType, false);
                AddField("status-flags", 111u, BACnetStatusFlags.AsnType, false);
                AddField("event-state", 36u, BACnetEventState.AsnType, true);
                AddField("reliability", 103u, BACnetReliability.AsnType, true);
                AddField("out-of-service", 81u, BACnet_Boolean.AsnType, true);
                AddField("units", 117u, BACnet_EngineeringUnits.AsnType, false);
                AddField("priority-array", 87u, BACnet_PriorityArray.AsnType, true);
                AddField("relinquish-default", 104u, BACnet_Double.AsnType, true);
                AddField("cov-increment", 22u, BACnet_Double.AsnType, true);
                AddField("time-delay", 113u, BACnet_Unsigned.AsnType, true);
                AddField("notification-class", 17u, BACnet_Unsigned.AsnType, true);
                AddField("high-limit", 45u, BACnet_Double.AsnType, true);
                AddField("low-limit", 59u, BACnet_Double.AsnType, true);
                AddField("deadband", 25u, BACnet_Double.AsnType, true);
                AddField("limit-enable", 52u, BACnet_LimitEnable.AsnType, true);
                AddField("event-enable", 35u, BACnet_EventTransitionBits.AsnType, true);
                // Tag 0 is registered for acked-transitions, and BACnetTag(0u) on the property
                // carries the same value.
                AddField("acked-transitions", 0u, BACnet_EventTransitionBits.AsnType, true);
                AddField("notify-type", 72u, BACnet_NotifyType.AsnType, true);
                AddField("event-time-stamps", 130u, BACnet_LargeAnalogValueEventTimeStamps.AsnType, true);
                AddField("event-message-texts", 351u, BACnet_LargeAnalogValueEventMessageTexts.AsnType, true);
                AddField("event-message-texts-config", 352u, BACnet_LargeAnalogValueEventMessageTextsConfig.AsnType, true);
                AddField("event-detection-enable", 353u, BACnet_Boolean.AsnType, true);
                // Tag 355 is added before 354, so the sequence is not sorted by tag. Moving lines
                // here changes the position-plus-three rule that the PropertyOrder attributes
                // follow.
                AddField("event-algorithm-inhibit-ref", 355u, BACnet_ObjectPropertyReference.AsnType, true);
                AddField("event-algorithm-inhibit", 354u, BACnet_Boolean.AsnType, true);
                AddField("time-delay-normal", 356u, BACnet_Unsigned.AsnType, true);
                AddField("reliability-evaluation-inhibit", 357u, BACnet_Boolean.AsnType, true);
                // Min-pres-value, tag 69, is added before max-pres-value, tag 65. The
                // PropertyOrder values 31 and 32 follow this sequence.
                AddField("min-pres-value", 69u, BACnet_Double.AsnType, true);
                AddField("max-pres-value", 65u, BACnet_Double.AsnType, true);
                AddField("resolution", 106u, BACnet_Double.AsnType, true);
                // The last of the 31 fields. One more field here would be the 32nd entry and,
                // under the same rule, take PropertyOrder 35.
                AddField("profile-name", 168u, BACnet_CharacterString.AsnType, true);
            }
        }
        #endregion
    }
}
