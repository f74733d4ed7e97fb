/*
 * Describes one kind of BACnet object as two linked layers: a schema built once in the static
 * AsnType, and typed accessors over values held by the AbstractObject base. The nested TypeASN1
 * constructor registers nineteen fields in a fixed order. Each field has a text label, a numeric
 * tag, the ASN type of its value and a flag that is true for optional ones. Every public property
 * forwards to a Get/Set method pair, and each pair reads or writes through GetIndexValue or
 * SetIndexValue, keyed by a BACnet_PropertyIdentifier.EnumChoice member. The attributes on each
 * property repeat the label, tag and optional flag given to AddField, and the
 * System.ComponentModel ones control how a property browser shows the property.
 */
using System;
using System.ComponentModel;
using System.Linq;

namespace BACnetDataModel
{
    #region BACnetCredentialDataInput

    /// <summary>
    /// Values live in the base class. This class adds only the field schema and typed access to
    /// those values, with no state of its own beyond the static AsnType.
    /// </summary>
    public class BACnet_CredentialDataInput : AbstractObject
    {
        /// <summary>
        /// Protected, so outside code cannot construct this class directly. A derived class or a
        /// member of this class must supply the TypeASN1, which is passed on to the base unchanged.
        /// Inside this class the name TypeASN1 resolves to the nested class below, not to
        /// AbstractObject.TypeASN1.
        /// </summary>
        protected BACnet_CredentialDataInput(TypeASN1 aTypeASN1) : base(aTypeASN1)
        {
        }

        /// <summary>
        /// Built once, when the class is first initialized. Its constructor runs every AddField
        /// call, so the full field list exists before any caller can read AsnType. The class name
        /// given here is the only name the schema carries.
        /// </summary>
        public static readonly TypeASN1 AsnType = new TypeASN1("CREDENTIAL-DATA-INPUT");

        #region TypeASN1

        /// <summary>
        /// Nested schema class. It derives from AbstractObject.TypeASN1 and fills in this object's
        /// field list entirely within its constructor.
        /// </summary>
        public class TypeASN1 : AbstractObject.TypeASN1
        {
            /// <summary>
            /// aClassName goes to the base unchanged. Any instance built this way registers the
            /// same nineteen fields in the same order, whatever name is passed, so the list below
            /// is the single definition of this object's shape.
            /// </summary>
            public TypeASN1(string aClassName) : base(aClassName)
            {
                // Each call passes a label, a numeric tag, a value type and an optional flag. The
                // tag and flag match the BACnetTag and BACnetOptional attributes on the matching
                // property below. For example, present-value gets tag 85 and false here, and
                // PresentValue carries BACnetTag(85) with no BACnetOptional. Changing one side
                // without the other makes the schema and the attributes disagree.
                AddField("present-value", 85, BACnet_AuthenticationFactor.AsnType, false);
                AddField("description", 28, BACnet_CharacterString.AsnType, true);
                AddField("status-flags", 111, BACnetStatusFlags.AsnType, false);
                AddField("reliability", 103, BACnetReliability.AsnType, false);
                AddField("out-of-service", 81, BACnet_Boolean.AsnType, false);
                // supported-formats is registered as required (false), while
                // supported-format-classes on the next line is optional (true). This matches the
                // asterisk that appears only on the SupportedFormatClasses display name.
                AddField("supported-formats", 304, BACnet_CredentialDataInputSupportedFormats.AsnType, false);
                AddField("supported-format-classes", 305, BACnet_CredentialDataInputSupportedFormatClasses.AsnType, true);
                AddField("update-time", 189, BACnet_TimeStamp.AsnType, false);
                AddField("event-detection-enable", 353, BACnet_Boolean.AsnType, true);
                AddField("notification-class", 17, BACnet_Unsigned.AsnType, true);
                AddField("event-enable", 35, BACnet_EventTransitionBits.AsnType, true);
                AddField("event-state", 36, BACnetEventState.AsnType, true);
                // Tag 0 here matches BACnetTag(0) on AckedTransitions. Like event-enable, this
                // field uses BACnet_EventTransitionBits as its value type.
                AddField("acked-transitions", 0, BACnet_EventTransitionBits.AsnType, true);
                AddField("notify-type", 72, BACnet_NotifyType.AsnType, true);
                AddField("event-time-stamps", 130, BACnet_CredentialDataInputEventTimeStamps.AsnType, true);
                AddField("event-message-texts", 351, BACnet_CredentialDataInputEventMessageTexts.AsnType, true);
                AddField("event-message-texts-config", 352, BACnet_CredentialDataInputEventMessageTextsConfig.AsnType, true);
                AddField("reliability-evaluation-inhibit", 357, BACnet_Boolean.AsnType, true);
                // This is the last field registered. The call order follows PropertyOrder 4
                // through 22 on the properties below, one step per field: present-value is 4,
                // description is 5, and so on down to profile-name at 22.
                AddField("profile-name", 168, BACnet_CharacterString.AsnType, true);
            }
        }

        #endregion

        #region ObjectAttributes

        /// <summary>
        /// Required property, so it has neither a BACnetOptional attribute nor an asterisked
        /// DisplayName. RefreshProperties.All tells a property browser to re-query every property
        /// after this one changes, and every property in this class carries it.
        /// </summary>
        [BACnetLabel("present-value")]
        [BACnetTag(85)]
        [Description("BACnet Type = " + nameof(BACnet_AuthenticationFactor))]
        [PropertyOrder(4)]
        [Category("BACnet")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_AuthenticationFactor PresentValue
        {
            // The getter and setter only forward, so the Get/Set method pair below is the single
            // place where this property's value is read or written.
            get { return GetBACnetPresentValue(); }
            set { SetBACnetPresentValue(value); }
        }
        /// <summary>
        /// Casts whatever GetIndexValue returns for the PresentValue identifier to
        /// BACnet_AuthenticationFactor. If the stored value has an incompatible type, the cast
        /// throws at read time.
        /// </summary>
        public BACnet_AuthenticationFactor GetBACnetPresentValue() { return (BACnet_AuthenticationFactor)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PresentValue); }
        /// <summary>
        /// Takes object rather than BACnet_AuthenticationFactor, so nothing in this class checks
        /// the type a caller passes. Only the typed property setter above fixes the type at compile
        /// time.
        /// </summary>
        public void SetBACnetPresentValue(object aValue) { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PresentValue, aValue); }

        /// <summary>
        /// Optional properties add BACnetOptional(true) and an asterisk in DisplayName. The
        /// asterisk is what marks them as optional in a property browser label. Required properties
        /// keep their plain member name.
        /// </summary>
        [DisplayName("Description*")]
        [BACnetLabel("description")]
        [BACnetTag(28)]
        [BACnetOptional(true)]
        [Description("BACnet Type = " + nameof(BACnet_CharacterString))]
        [PropertyOrder(5)]
        [Category("BACnet")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_CharacterString Description
        {
            get { return GetBACnetDescription(); }
            set { SetBACnetDescription(value); }
        }
        /// <summary>
        /// This follows the same pattern as the present-value pair. The EnumChoice key, not the
        /// property name, selects the stored value, so each pair must use the identifier that
        /// matches its own label and tag.
        /// </summary>
        public BACnet_CharacterString GetBACnetDescription() { return (BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Description); }
        public void SetBACnetDescription(object aValue) { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Description, aValue); }

        [BACnetLabel("status-flags")]
        [BACnetTag(111)]
        [Description("BACnet Type = " + nameof(BACnetStatusFlags))]
        [PropertyOrder(6)]
        [Category("BACnet")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnetStatusFlags StatusFlags
        {
            get { return GetBACnetStatusFlags(); }
            set { SetBACnetStatusFlags(value); }
        }
        /// <summary>
        /// The cast target, BACnetStatusFlags, is written without the BACnet_ prefix, as are
        /// BACnetReliability and BACnetEventState. The getter casts to exactly the type named in
        /// the matching AddField call.
        /// </summary>
        public BACnetStatusFlags GetBACnetStatusFlags() { return (BACnetStatusFlags)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StatusFlags); }
        public void SetBACnetStatusFlags(object aValue) { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StatusFlags, aValue); }

        [BACnetLabel("reliability")]
        [BACnetTag(103)]
        [Description("BACnet Type = " + nameof(BACnetReliability))]
        [PropertyOrder(7)]
        [Category("BACnet")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnetReliability Reliability
        {
            get { return GetBACnetReliability(); }
            set { SetBACnetReliability(value); }
        }
        public BACnetReliability GetBACnetReliability() { return (BACnetReliability)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Reliability); }
        public void SetBACnetReliability(object aValue) { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Reliability, aValue); }

        [BACnetLabel("out-of-service")]
        [BACnetTag(81)]
        [Description("BACnet Type = " + nameof(BACnet_Boolean))]
        [PropertyOrder(8)]
        [Category("BACnet")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Boolean OutOfService
        {
            get { return GetBACnetOutOfService(); }
            set { SetBACnetOutOfService(value); }
        }
        public BACnet_Boolean GetBACnetOutOfService() { return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.OutOfService); }
        public void SetBACnetOutOfService(object aValue) { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.OutOfService, aValue); }

        /// <summary>
        /// This Description is a literal string rather than a nameof expression, so its text does
        /// not follow the value type if that type is renamed.
        /// </summary>
        [BACnetLabel("supported-formats")]
        [BACnetTag(304)]
        [Description("BACnet Type = BACnet_CredentialDataInput_supported_formats")]
        [PropertyOrder(9)]
        [Category("BACnet")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_CredentialDataInputSupportedFormats SupportedFormats
        {
            get { return GetBACnetSupportedFormats(); }
            set { SetBACnetSupportedFormats(value); }
        }
        public BACnet_CredentialDataInputSupportedFormats GetBACnetSupportedFormats() { return (BACnet_CredentialDataInputSupportedFormats)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.SupportedFormats); }
        public void SetBACnetSupportedFormats(object aValue) { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.SupportedFormats, aValue); }

        /// <summary>
        /// Optional, unlike SupportedFormats just above, even though both describe the formats this
        /// object accepts. PropertyOrder 10 places it directly after SupportedFormats.
        /// </summary>
        [DisplayName("SupportedFormatClasses*")]
        [BACnetLabel("supported-format-classes")]
        [BACnetTag(305)]
        [BACnetOptional(true)]
        [Description("BACnet Type = BACnet_CredentialDataInput_supported_format_classes")]
        [PropertyOrder(10)]
        [Category("BACnet")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_CredentialDataInputSupportedFormatClasses SupportedFormatClasses
        {
            get { return GetBACnetSupportedFormatClasses(); }
            set { SetBACnetSupportedFormatClasses(value); }
        }
        public BACnet_CredentialDataInputSupportedFormatClasses GetBACnetSupportedFormatClasses() { return (BACnet_CredentialDataInputSupportedFormatClasses)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.SupportedFormatClasses); }
        public void SetBACnetSupportedFormatClasses(object aValue) { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.SupportedFormatClasses, aValue); }

        /// <summary>
        /// Required, with tag 189. Its BACnet_TimeStamp value is stored under UpdateTime,
        /// separately from the EventTimeStamps property further down.
        /// </summary>
        [BACnetLabel("update-time")]
        [BACnetTag(189)]
        [Description("BACnet Type = " + nameof(BACnet_TimeStamp))]
        [PropertyOrder(11)]
        [Category("BACnet")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_TimeStamp UpdateTime
        {
            get { return GetBACnetUpdateTime(); }
            set { SetBACnetUpdateTime(value); }
        }
        public BACnet_TimeStamp GetBACnetUpdateTime() { return (BACnet_TimeStamp)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.UpdateTime); }
        public void SetBACnetUpdateTime(object aValue) { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.UpdateTime, aValue); }

        /// <summary>
        /// The first of the event-related optional properties. Through ProfileName, every property
        /// from here on carries BACnetOptional(true) and an asterisked DisplayName.
        /// </summary>
        [DisplayName("EventDetectionEnable*")]
        [BACnetLabel("event-detection-enable")]
        [BACnetTag(353)]
        [BACnetOptional(true)]
        [Description("BACnet Type = " + nameof(BACnet_Boolean))]
        [PropertyOrder(12)]
        [Category("BACnet")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Boolean EventDetectionEnable
        {
            get { return GetBACnetEventDetectionEnable(); }
            set { SetBACnetEventDetectionEnable(value); }
        }
        public BACnet_Boolean GetBACnetEventDetectionEnable() { return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventDetectionEnable); }
        public void SetBACnetEventDetectionEnable(object aValue) { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventDetectionEnable, aValue); }

        /// <summary>
        /// The value type is BACnet_Unsigned, and the field is registered under tag 17 in the
        /// schema.
        /// </summary>
        [DisplayName("NotificationClass*")]
        [BACnetLabel("notification-class")]
        [BACnetTag(17)]
        [BACnetOptional(true)]
        [Description("BACnet Type = " + nameof(BACnet_Unsigned))]
        [PropertyOrder(13)]
        [Category("BACnet")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned NotificationClass
        {
            get { return GetBACnetNotificationClass(); }
            set { SetBACnetNotificationClass(value); }
        }
        public BACnet_Unsigned GetBACnetNotificationClass() { return (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotificationClass); }
        public void SetBACnetNotificationClass(object aValue) { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotificationClass, aValue); }

        /// <summary>
        /// EventEnable and AckedTransitions share the value type BACnet_EventTransitionBits but are
        /// stored under different EnumChoice keys, so writing one leaves the other unchanged.
        /// </summary>
        [DisplayName("EventEnable*")]
        [BACnetLabel("event-enable")]
        [BACnetTag(35)]
        [BACnetOptional(true)]
        [Description("BACnet Type = " + nameof(BACnet_EventTransitionBits))]
        [PropertyOrder(14)]
        [Category("BACnet")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_EventTransitionBits EventEnable
        {
            get { return GetBACnetEventEnable(); }
            set { SetBACnetEventEnable(value); }
        }
        public BACnet_EventTransitionBits GetBACnetEventEnable() { return (BACnet_EventTransitionBits)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventEnable); }
        public void SetBACnetEventEnable(object aValue) { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventEnable, aValue); }

        /// <summary>
        /// As in the supported-formats case, the Description text is a literal string. The getter
        /// still casts to BACnetEventState, the type registered for event-state in the schema.
        /// </summary>
        [DisplayName("EventState*")]
        [BACnetLabel("event-state")]
        [BACnetTag(36)]
        [BACnetOptional(true)]
        [Description("BACnet Type = BACnet_EventState")]
        [PropertyOrder(15)]
        [Category("BACnet")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnetEventState EventState
        {
            get { return GetBACnetEventState(); }
            set { SetBACnetEventState(value); }
        }
        public BACnetEventState GetBACnetEventState() { return (BACnetEventState)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventState); }
        public void SetBACnetEventState(object aValue) { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventState, aValue); }

        [DisplayName("AckedTransitions*")]
        [BACnetLabel("acked-transitions")]
        [BACnetTag(0)]
        [BACnetOptional(true)]
        [Description("BACnet Type = " + nameof(BACnet_EventTransitionBits))]
        [PropertyOrder(16)]
        [Category("BACnet")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_EventTransitionBits AckedTransitions
        {
            get { return GetBACnetAckedTransitions(); }
            set { SetBACnetAckedTransitions(value); }
        }
        public BACnet_EventTransitionBits GetBACnetAckedTransitions() { return (BACnet_EventTransitionBits)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AckedTransitions); }
        public void SetBACnetAckedTransitions(object aValue) { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AckedTransitions, aValue); }

        [DisplayName("NotifyType*")]
        [BACnetLabel("notify-type")]
        [BACnetTag(72)]
        [BACnetOptional(true)]
        [Description("BACnet Type = " + nameof(BACnet_NotifyType))]
        [PropertyOrder(17)]
        [Category("BACnet")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_NotifyType NotifyType
        {
            get { return GetBACnetNotifyType(); }
            set { SetBACnetNotifyType(value); }
        }
        public BACnet_NotifyType GetBACnetNotifyType() { return (BACnet_NotifyType)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotifyType); }
        public void SetBACnetNotifyType(object aValue) { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotifyType, aValue); }

        /// <summary>
        /// Uses a value type specific to this object, as do EventMessageTexts and
        /// EventMessageTextsConfig after it. Each of these types is read from its own AsnType field
        /// in the schema.
        /// </summary>
        [DisplayName("EventTimeStamps*")]
        [BACnetLabel("event-time-stamps")]
        [BACnetTag(130)]
        [BACnetOptional(true)]
        [Description("BACnet Type = BACnet_CredentialDataInput_event_time_stamps")]
        [PropertyOrder(18)]
        [Category("BACnet")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_CredentialDataInputEventTimeStamps EventTimeStamps
        {
            get { return GetBACnetEventTimeStamps(); }
            set { SetBACnetEventTimeStamps(value); }
        }
        public BACnet_CredentialDataInputEventTimeStamps GetBACnetEventTimeStamps() { return (BACnet_CredentialDataInputEventTimeStamps)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventTimeStamps); }
        public void SetBACnetEventTimeStamps(object aValue) { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventTimeStamps, aValue); }

        [DisplayName("EventMessageTexts*")]
        [BACnetLabel("event-message-texts")]
        [BACnetTag(351)]
        [BACnetOptional(true)]
        [Description("BACnet Type = BACnet_CredentialDataInput_event_message_texts")]
        [PropertyOrder(19)]
        [Category("BACnet")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_CredentialDataInputEventMessageTexts EventMessageTexts
        {
            get { return GetBACnetEventMessageTexts(); }
            set { SetBACnetEventMessageTexts(value); }
        }
        public BACnet_CredentialDataInputEventMessageTexts GetBACnetEventMessageTexts() { return (BACnet_CredentialDataInputEventMessageTexts)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTexts); }
        public void SetBACnetEventMessageTexts(object aValue) { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTexts, aValue); }

        /// <summary>
        /// Tag 352 sits between event-message-texts at 351 and event-detection-enable at 353 in
        /// number. The schema, however, registers fields by call order, not by tag value.
        /// </summary>
        [DisplayName("EventMessageTextsConfig*")]
        [BACnetLabel("event-message-texts-config")]
        [BACnetTag(352)]
        [BACnetOptional(true)]
        [Description("BACnet Type = BACnet_CredentialDataInput_event_message_texts_config")]
        [PropertyOrder(20)]
        [Category("BACnet")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_CredentialDataInputEventMessageTextsConfig EventMessageTextsConfig
        {
            get { return GetBACnetEventMessageTextsConfig(); }
            set { SetBACnetEventMessageTextsConfig(value); }
        }
        public BACnet_CredentialDataInputEventMessageTextsConfig GetBACnetEventMessageTextsConfig() { return (BACnet_CredentialDataInputEventMessageTextsConfig)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTextsConfig); }
        public void SetBACnetEventMessageTextsConfig(object aValue) { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTextsConfig, aValue); }

        /// <summary>
        /// At tag 357, this carries the highest tag in the schema, yet it is registered second to
        /// last, which shows that tag values do not set the field order.
        /// </summary>
        [DisplayName("ReliabilityEvaluationInhibit*")]
        [BACnetLabel("reliability-evaluation-inhibit")]
        [BACnetTag(357)]
        [BACnetOptional(true)]
        [Description("BACnet Type = " + nameof(BACnet_Boolean))]
        [PropertyOrder(21)]
        [Category("BACnet")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Boolean ReliabilityEvaluationInhibit
        {
            get { return GetBACnetReliabilityEvaluationInhibit(); }
            set { SetBACnetReliabilityEvaluationInhibit(value); }
        }
        public BACnet_Boolean GetBACnetReliabilityEvaluationInhibit() { return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ReliabilityEvaluationInhibit); }
        public void SetBACnetReliabilityEvaluationInhibit(object aValue) { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ReliabilityEvaluationInhibit, aValue); }

        /// <summary>
        /// ProfileName closes the list with PropertyOrder 22, matching the final AddField call. A
        /// property added after it would need order 23 and a matching AddField at the end of the
        /// TypeASN1 constructor.
        /// </summary>
        [DisplayName("ProfileName*")]
        [BACnetLabel("profile-name")]
        [BACnetTag(168)]
        [BACnetOptional(true)]
        [Description("BACnet Type = " + nameof(BACnet_CharacterString))]
        [PropertyOrder(22)]
        [Category("BACnet")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_CharacterString ProfileName
        {
            get { return GetBACnetProfileName(); }
            set { SetBACnetProfileName(value); }
        }
        /// <summary>
        /// Reads and writes under the ProfileName identifier, through the same GetIndexValue and
        /// SetIndexValue calls used by every other pair in this class.
        /// </summary>
        public BACnet_CharacterString GetBACnetProfileName() { return (BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileName); }
        public void SetBACnetProfileName(object aValue) { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileName, aValue); }

        #endregion
    }

    #endregion
}
