using System.ComponentModel;

namespace BACnetDataModel
{
    public class BACnet_Channel : AbstractObject
    {
        /// <summary>
        /// Initialized with the class; constructing it reads the AsnType field of every field type
        /// named in the nested constructor, which runs those types' static initializers first.
        /// </summary>
        public static readonly TypeASN1 AsnType = new TypeASN1("CHANNEL");

        /// <summary>
        /// Protected: an instance can only come from a derived type, which chooses the TypeASN1
        /// passed to the base.
        /// </summary>
        protected BACnet_Channel(TypeASN1 aTypeASN1) : base(aTypeASN1)
        {
        }

        /// <summary>
        /// Optional properties carry BACnetOptional(true) and a DisplayName ending in an asterisk,
        /// so the grid label marks them, while mandatory ones omit both and show their member name.
        /// PropertyOrder numbers follow the AddField sequence rather than this alphabetical source
        /// order: acked-transitions is the seventeenth AddField call and numbering starts at 4 with
        /// description, so its order is 4 + 16 = 20.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("acked-transitions")]
        [BACnetTag(0u)]
        [BACnetOptional(true)]
        [DisplayName("AckedTransitions*")]
        [PropertyOrder(20)]
        [Description("BACnet Type = " + nameof(BACnet_EventTransitionBits))]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_EventTransitionBits AckedTransitions
        {
            get => GetBACnetAckedTransitions();
            set => SetBACnetAckedTransitions(value);
        }

        [Category("BACnet")]
        [BACnetLabel("allow-group-delay-inhibit")]
        [BACnetTag(365u)]
        [BACnetOptional(true)]
        [DisplayName("AllowGroupDelayInhibit*")]
        [PropertyOrder(13)]
        [Description("BACnet Type = " + nameof(BACnet_Boolean))]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Boolean AllowGroupDelayInhibit
        {
            get => GetBACnetAllowGroupDelayInhibit();
            set => SetBACnetAllowGroupDelayInhibit(value);
        }

        /// <summary>
        /// Mandatory and typed BACnet_Unsigned16, narrower than the BACnet_Unsigned used by
        /// LastPriority and NotificationClass; its AddField call registers the same type.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("channel-number")]
        [BACnetTag(366u)]
        [PropertyOrder(14)]
        [Description("BACnet Type = " + nameof(BACnet_Unsigned16))]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned16 ChannelNumber
        {
            get => GetBACnetChannelNumber();
            set => SetBACnetChannelNumber(value);
        }

        /// <summary>
        /// The Description text here and for the other list-like types is a literal string rather
        /// than nameof, so renaming the C# type leaves the text unchanged.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("control-groups")]
        [BACnetTag(367u)]
        [PropertyOrder(15)]
        [Description("BACnet Type = BACnet_CHANNEL_control_groups")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_ChannelControlGroups ControlGroups
        {
            get => GetBACnetControlGroups();
            set => SetBACnetControlGroups(value);
        }

        [Category("BACnet")]
        [BACnetLabel("description")]
        [BACnetTag(28u)]
        [BACnetOptional(true)]
        [DisplayName("Description*")]
        [PropertyOrder(4)]
        [Description("BACnet Type = " + nameof(BACnet_CharacterString))]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_CharacterString Description
        {
            get => GetBACnetDescription();
            set => SetBACnetDescription(value);
        }

        [Category("BACnet")]
        [BACnetLabel("event-detection-enable")]
        [BACnetTag(353u)]
        [BACnetOptional(true)]
        [DisplayName("EventDetectionEnable*")]
        [PropertyOrder(16)]
        [Description("BACnet Type = " + nameof(BACnet_Boolean))]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Boolean EventDetectionEnable
        {
            get => GetBACnetEventDetectionEnable();
            set => SetBACnetEventDetectionEnable(value);
        }

        [Category("BACnet")]
        [BACnetLabel("event-enable")]
        [BACnetTag(35u)]
        [BACnetOptional(true)]
        [DisplayName("EventEnable*")]
        [PropertyOrder(18)]
        [Description("BACnet Type = " + nameof(BACnet_EventTransitionBits))]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_EventTransitionBits EventEnable
        {
            get => GetBACnetEventEnable();
            set => SetBACnetEventEnable(value);
        }

        [Category("BACnet")]
        [BACnetLabel("event-message-texts")]
        [BACnetTag(351u)]
        [BACnetOptional(true)]
        [DisplayName("EventMessageTexts*")]
        [PropertyOrder(23)]
        [Description("BACnet Type = BACnet_CHANNEL_event_message_texts")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_ChannelEventMessageTexts EventMessageTexts
        {
            get => GetBACnetEventMessageTexts();
            set => SetBACnetEventMessageTexts(value);
        }

        [Category("BACnet")]
        [BACnetLabel("event-message-texts-config")]
        [BACnetTag(352u)]
        [BACnetOptional(true)]
        [DisplayName("EventMessageTextsConfig*")]
        [PropertyOrder(24)]
        [Description("BACnet Type = BACnet_CHANNEL_event_message_texts_config")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_ChannelEventMessageTextsConfig EventMessageTextsConfig
        {
            get => GetBACnetEventMessageTextsConfig();
            set => SetBACnetEventMessageTextsConfig(value);
        }

        [Category("BACnet")]
        [BACnetLabel("event-state")]
        [BACnetTag(36u)]
        [BACnetOptional(true)]
        [DisplayName("EventState*")]
        [PropertyOrder(19)]
        [Description("BACnet Type = BACnet_EventState")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnetEventState EventState
        {
            get => GetBACnetEventState();
            set => SetBACnetEventState(value);
        }

        /// <summary>
        /// EventTimeStamps is the one event-related property that is mandatory: it has no
        /// BACnetOptional attribute, while EventEnable, EventState, NotifyType and the message-text
        /// properties are optional.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("event-time-stamps")]
        [BACnetTag(130u)]
        [PropertyOrder(22)]
        [Description("BACnet Type = BACnet_CHANNEL_event_time_stamps")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_ChannelEventTimeStamps EventTimeStamps
        {
            get => GetBACnetEventTimeStamps();
            set => SetBACnetEventTimeStamps(value);
        }

        [Category("BACnet")]
        [BACnetLabel("execution-delay")]
        [BACnetTag(368u)]
        [BACnetOptional(true)]
        [DisplayName("ExecutionDelay*")]
        [PropertyOrder(12)]
        [Description("BACnet Type = BACnet_CHANNEL_execution_delay")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_ChannelExecutionDelay ExecutionDelay
        {
            get => GetBACnetExecutionDelay();
            set => SetBACnetExecutionDelay(value);
        }

        /// <summary>
        /// LastPriority and NotificationClass share BACnet_Unsigned but stay separate because each
        /// reads and writes a different BACnet_PropertyIdentifier choice.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("last-priority")]
        [BACnetTag(369u)]
        [PropertyOrder(6)]
        [Description("BACnet Type = " + nameof(BACnet_Unsigned))]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned LastPriority
        {
            get => GetBACnetLastPriority();
            set => SetBACnetLastPriority(value);
        }

        /// <summary>
        /// Mandatory; the whole list is one value stored under the ListOfObjectPropertyReferences
        /// identifier.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("list-of-object-property-references")]
        [BACnetTag(54u)]
        [PropertyOrder(11)]
        [Description("BACnet Type = BACnet_CHANNEL_list_of_object_property_references")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_ChannelListOfObjectPropertyReferences ListOfObjectPropertyReferences
        {
            get => GetBACnetListOfObjectPropertyReferences();
            set => SetBACnetListOfObjectPropertyReferences(value);
        }

        [Category("BACnet")]
        [BACnetLabel("notification-class")]
        [BACnetTag(17u)]
        [BACnetOptional(true)]
        [DisplayName("NotificationClass*")]
        [PropertyOrder(17)]
        [Description("BACnet Type = " + nameof(BACnet_Unsigned))]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned NotificationClass
        {
            get => GetBACnetNotificationClass();
            set => SetBACnetNotificationClass(value);
        }

        [Category("BACnet")]
        [BACnetLabel("notify-type")]
        [BACnetTag(72u)]
        [BACnetOptional(true)]
        [DisplayName("NotifyType*")]
        [PropertyOrder(21)]
        [Description("BACnet Type = " + nameof(BACnet_NotifyType))]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_NotifyType NotifyType
        {
            get => GetBACnetNotifyType();
            set => SetBACnetNotifyType(value);
        }

        /// <summary>
        /// Mandatory boolean at order 10, matching the seventh AddField call, which uses tag 81.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("out-of-service")]
        [BACnetTag(81u)]
        [PropertyOrder(10)]
        [Description("BACnet Type = " + nameof(BACnet_Boolean))]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Boolean OutOfService
        {
            get => GetBACnetOutOfService();
            set => SetBACnetOutOfService(value);
        }

        /// <summary>
        /// Typed BACnet_ChannelValue here, whereas the calendar object's present-value is a
        /// BACnet_Boolean; both use tag 85 and the PresentValue identifier, so the getter's cast
        /// type depends on which object class holds the value.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("present-value")]
        [BACnetTag(85u)]
        [PropertyOrder(5)]
        [Description("BACnet Type = " + nameof(BACnet_ChannelValue))]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_ChannelValue PresentValue
        {
            get => GetBACnetPresentValue();
            set => SetBACnetPresentValue(value);
        }

        [Category("BACnet")]
        [BACnetLabel("profile-name")]
        [BACnetTag(168u)]
        [BACnetOptional(true)]
        [DisplayName("ProfileName*")]
        [PropertyOrder(26)]
        [Description("BACnet Type = " + nameof(BACnet_CharacterString))]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_CharacterString ProfileName
        {
            get => GetBACnetProfileName();
            set => SetBACnetProfileName(value);
        }

        /// <summary>
        /// Reliability, StatusFlags and EventState use types named without the underscore after
        /// BACnet; each such name is used the same way in its property, getter cast, and AddField
        /// call.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("reliability")]
        [BACnetTag(103u)]
        [BACnetOptional(true)]
        [DisplayName("Reliability*")]
        [PropertyOrder(9)]
        [Description("BACnet Type = " + nameof(BACnetReliability))]
        [RefreshProperties(RefreshProperties.All)]
        public BACnetReliability Reliability
        {
            get => GetBACnetReliability();
            set => SetBACnetReliability(value);
        }

        [Category("BACnet")]
        [BACnetLabel("reliability-evaluation-inhibit")]
        [BACnetTag(357u)]
        [BACnetOptional(true)]
        [DisplayName("ReliabilityEvaluationInhibit*")]
        [PropertyOrder(25)]
        [Description("BACnet Type = " + nameof(BACnet_Boolean))]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Boolean ReliabilityEvaluationInhibit
        {
            get => GetBACnetReliabilityEvaluationInhibit();
            set => SetBACnetReliabilityEvaluationInhibit(value);
        }

        [Category("BACnet")]
        [BACnetLabel("status-flags")]
        [BACnetTag(111u)]
        [PropertyOrder(8)]
        [Description("BACnet Type = " + nameof(BACnetStatusFlags))]
        [RefreshProperties(RefreshProperties.All)]
        public BACnetStatusFlags StatusFlags
        {
            get => GetBACnetStatusFlags();
            set => SetBACnetStatusFlags(value);
        }

        /// <summary>
        /// Mandatory at order 7, matching the fourth AddField call, write-status, with tag 370.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("write-status")]
        [BACnetTag(370u)]
        [PropertyOrder(7)]
        [Description("BACnet Type = " + nameof(BACnet_WriteStatus))]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_WriteStatus WriteStatus
        {
            get => GetBACnetWriteStatus();
            set => SetBACnetWriteStatus(value);
        }

        public BACnet_EventTransitionBits GetBACnetAckedTransitions()
        {
            // Every getter has this shape: it fetches the value the base holds for one identifier
            // and casts it to the property's type. A stored value of an unrelated type throws
            // InvalidCastException at the cast.
            return (BACnet_EventTransitionBits) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AckedTransitions);
        }

        public BACnet_Boolean GetBACnetAllowGroupDelayInhibit()
        {
            return (BACnet_Boolean) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AllowGroupDelayInhibit);
        }

        public BACnet_Unsigned16 GetBACnetChannelNumber()
        {
            return (BACnet_Unsigned16) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ChannelNumber);
        }

        public BACnet_ChannelControlGroups GetBACnetControlGroups()
        {
            return (BACnet_ChannelControlGroups) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ControlGroups);
        }

        public BACnet_CharacterString GetBACnetDescription()
        {
            return (BACnet_CharacterString) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Description);
        }

        public BACnet_Boolean GetBACnetEventDetectionEnable()
        {
            return (BACnet_Boolean) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventDetectionEnable);
        }

        public BACnet_EventTransitionBits GetBACnetEventEnable()
        {
            return (BACnet_EventTransitionBits) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventEnable);
        }

        public BACnet_ChannelEventMessageTexts GetBACnetEventMessageTexts()
        {
            return (BACnet_ChannelEventMessageTexts) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTexts);
        }

        public BACnet_ChannelEventMessageTextsConfig GetBACnetEventMessageTextsConfig()
        {
            return (BACnet_ChannelEventMessageTextsConfig) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTextsConfig);
        }

        public BACnetEventState GetBACnetEventState()
        {
            return (BACnetEventState) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventState);
        }

        public BACnet_ChannelEventTimeStamps GetBACnetEventTimeStamps()
        {
            return (BACnet_ChannelEventTimeStamps) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventTimeStamps);
        }

        public BACnet_ChannelExecutionDelay GetBACnetExecutionDelay()
        {
            return (BACnet_ChannelExecutionDelay) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ExecutionDelay);
        }

        public BACnet_Unsigned GetBACnetLastPriority()
        {
            return (BACnet_Unsigned) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LastPriority);
        }

        public BACnet_ChannelListOfObjectPropertyReferences GetBACnetListOfObjectPropertyReferences()
        {
            return (BACnet_ChannelListOfObjectPropertyReferences) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ListOfObjectPropertyReferences);
        }

        public BACnet_Unsigned GetBACnetNotificationClass()
        {
            return (BACnet_Unsigned) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotificationClass);
        }

        public BACnet_NotifyType GetBACnetNotifyType()
        {
            return (BACnet_NotifyType) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotifyType);
        }

        public BACnet_Boolean GetBACnetOutOfService()
        {
            return (BACnet_Boolean) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.OutOfService);
        }

        public BACnet_ChannelValue GetBACnetPresentValue()
        {
            return (BACnet_ChannelValue) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PresentValue);
        }

        public BACnet_CharacterString GetBACnetProfileName()
        {
            return (BACnet_CharacterString) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileName);
        }

        public BACnetReliability GetBACnetReliability()
        {
            return (BACnetReliability) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Reliability);
        }

        public BACnet_Boolean GetBACnetReliabilityEvaluationInhibit()
        {
            return (BACnet_Boolean) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ReliabilityEvaluationInhibit);
        }

        public BACnetStatusFlags GetBACnetStatusFlags()
        {
            return (BACnetStatusFlags) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StatusFlags);
        }

        public BACnet_WriteStatus GetBACnetWriteStatus()
        {
            return (BACnet_WriteStatus) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.WriteStatus);
        }

        public void SetBACnetAckedTransitions(object aValue)
        {
            // Every setter takes object and passes it straight to SetIndexValue, so the typed
            // property setter is the only compile-time type check; direct callers of these methods
            // can pass any value.
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AckedTransitions, aValue);
        }

        public void SetBACnetAllowGroupDelayInhibit(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AllowGroupDelayInhibit, aValue);
        }

        public void SetBACnetChannelNumber(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ChannelNumber, aValue);
        }

        public void SetBACnetControlGroups(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ControlGroups, aValue);
        }

        public void SetBACnetDescription(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Description, aValue);
        }

        public void SetBACnetEventDetectionEnable(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventDetectionEnable, aValue);
        }

        public void SetBACnetEventEnable(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventEnable, aValue);
        }

        public void SetBACnetEventMessageTexts(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTexts, aValue);
        }

        public void SetBACnetEventMessageTextsConfig(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTextsConfig, aValue);
        }

        public void SetBACnetEventState(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventState, aValue);
        }

        public void SetBACnetEventTimeStamps(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventTimeStamps, aValue);
        }

        public void SetBACnetExecutionDelay(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ExecutionDelay, aValue);
        }

        public void SetBACnetLastPriority(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LastPriority, aValue);
        }

        public void SetBACnetListOfObjectPropertyReferences(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ListOfObjectPropertyReferences, aValue);
        }

        public void SetBACnetNotificationClass(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotificationClass, aValue);
        }

        public void SetBACnetNotifyType(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotifyType, aValue);
        }

        public void SetBACnetOutOfService(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.OutOfService, aValue);
        }

        public void SetBACnetPresentValue(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PresentValue, aValue);
        }

        public void SetBACnetProfileName(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileName, aValue);
        }

        public void SetBACnetReliability(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Reliability, aValue);
        }

        public void SetBACnetReliabilityEvaluationInhibit(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ReliabilityEvaluationInhibit, aValue);
        }

        public void SetBACnetStatusFlags(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StatusFlags, aValue);
        }

        public void SetBACnetWriteStatus(object aValue)
        {
            // Last of the setters; together with the getters they cover the same twenty-three
            // identifiers, one getter and one setter per property.
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.WriteStatus, aValue);
        }

        /// <summary>
        /// Hides AbstractObject.TypeASN1 by name, so within BACnet_Channel, including the AsnType
        /// declaration, TypeASN1 refers to this subclass and its constructor runs these
        /// registrations.
        /// </summary>
        public class TypeASN1 : AbstractObject.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                // Each call passes the BACnet label, the tag repeated in BACnetTag, the field
                // type's AsnType, and whether the field is optional. The call order is the
                // sequence PropertyOrder counts from 4, so inserting a field here means
                // renumbering the later PropertyOrder values to keep them in step.
                AddField("description", 28u, BACnet_CharacterString.AsnType, true);
                // From present-value through out-of-service every field is mandatory except
                // reliability.
                AddField("present-value", 85u, BACnet_ChannelValue.AsnType, false);
                AddField("last-priority", 369u, BACnet_Unsigned.AsnType, false);
                AddField("write-status", 370u, BACnet_WriteStatus.AsnType, false);
                AddField("status-flags", 111u, BACnetStatusFlags.AsnType, false);
                AddField("reliability", 103u, BACnetReliability.AsnType, true);
                AddField("out-of-service", 81u, BACnet_Boolean.AsnType, false);
                // This field and the later channel-number and control-groups are mandatory, while
                // execution-delay and allow-group-delay-inhibit between them are optional.
                AddField("list-of-object-property-references", 54u, BACnet_ChannelListOfObjectPropertyReferences.AsnType, false);
                AddField("execution-delay", 368u, BACnet_ChannelExecutionDelay.AsnType, true);
                AddField("allow-group-delay-inhibit", 365u, BACnet_Boolean.AsnType, true);
                AddField("channel-number", 366u, BACnet_Unsigned16.AsnType, false);
                AddField("control-groups", 367u, BACnet_ChannelControlGroups.AsnType, false);
                // From event-detection-enable to the end, every field passes true except
                // event-time-stamps.
                AddField("event-detection-enable", 353u, BACnet_Boolean.AsnType, true);
                AddField("notification-class", 17u, BACnet_Unsigned.AsnType, true);
                // event-enable and acked-transitions both register
                // BACnet_EventTransitionBits.AsnType, matching the type their two properties
                // share.
                AddField("event-enable", 35u, BACnet_EventTransitionBits.AsnType, true);
                AddField("event-state", 36u, BACnetEventState.AsnType, true);
                AddField("acked-transitions", 0u, BACnet_EventTransitionBits.AsnType, true);
                AddField("notify-type", 72u, BACnet_NotifyType.AsnType, true);
                // Passes false, matching the EventTimeStamps property's lack of BACnetOptional.
                AddField("event-time-stamps", 130u, BACnet_ChannelEventTimeStamps.AsnType, true);
                AddField("event-message-texts", 351u, BACnet_ChannelEventMessageTexts.AsnType, true);
                AddField("event-message-texts-config", 352u, BACnet_ChannelEventMessageTextsConfig.AsnType, true);
                AddField("reliability-evaluation-inhibit", 357u, BACnet_Boolean.AsnType, true);
                // The twenty-third and last field, order 26, sharing
                // BACnet_CharacterString.AsnType with description.
                AddField("profile-name", 168u, BACnet_CharacterString.AsnType, true);
            }
        }
    }
}
