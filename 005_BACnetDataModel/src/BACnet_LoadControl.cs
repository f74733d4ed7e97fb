/*
 * Models a BACnet LOAD-CONTROL object as typed .NET properties over the keyed value store
 * inherited from AbstractObject, so the class keeps no per-property fields of its own. Each public
 * property forwards to a GetBACnetX/SetBACnetX pair, and that pair reads or writes the value
 * stored under one BACnet_PropertyIdentifier.EnumChoice through GetIndexValue or SetIndexValue.
 * The System.ComponentModel attributes control how a property grid shows each member. The BACnet
 * attributes repeat the label, tag and optional flag that the nested TypeASN1 registers through
 * AddField. The static AsnType, built once under the class name "LOAD-CONTROL", is a schema of the
 * nested type that the protected constructor expects, and all compiler warnings are switched off
 * for the file.
 */
#pragma warning disable
using System.ComponentModel;




namespace BACnetDataModel
{
    /// <summary>
    /// The property block below is sorted by property name, but the PropertyOrderAttribute values
    /// (4 to 33) follow the AddField order at the bottom. Each value is the field's position in
    /// that list plus three: description is registered first and gets 4, and profile-name is
    /// registered thirtieth and gets 33.
    /// </summary>
    public class BACnet_LoadControl : AbstractObject
    {
        /// <summary>
        /// Protected, so only this class and derived types can call it. Inside this class the
        /// parameter type resolves to the nested BACnet_LoadControl.TypeASN1, not to
        /// AbstractObject.TypeASN1, so a caller must pass a LOAD-CONTROL schema such as AsnType;
        /// the constructor only hands it to the base.
        /// </summary>
        protected BACnet_LoadControl(TypeASN1 aTypeASN1) : base(aTypeASN1)
        {
        }
        /// <summary>
        /// Optional properties carry BACnetOptional(true) and a trailing asterisk in DisplayName,
        /// and required ones omit both. Tag 0 equals the (uint)0 registered for acked-transitions,
        /// so zero here is a real identifier. Acked-transitions is the 20th AddField entry, so its
        /// order is 23. RefreshProperties.All makes a property grid re-query every property after
        /// this one is edited, and every property in the class carries it.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("acked-transitions")]
        [BACnetTag(0)]
        [BACnetOptional(true)]
        [DisplayName("AckedTransitions*")]
        [PropertyOrderAttribute(23)]
        [DescriptionAttribute("BACnet Type = BACnet_EventTransitionBits")]
        [RefreshPropertiesAttribute(RefreshProperties.All)]
        public BACnet_EventTransitionBits AckedTransitions { get{ return GetBACnetAckedTransitions(); } set{ SetBACnetAckedTransitions(value);} }


        /// <summary>
        /// Required, with no BACnetOptional and no asterisk, matching the false flag in its
        /// AddField entry. Tag 212 is registered fourteenth, giving order 17. The getter and setter
        /// pass straight through to the base store.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("actual-shed-level")]
        [BACnetTag(212)]
        [PropertyOrderAttribute(17)]
        [DescriptionAttribute("BACnet Type = BACnet_ShedLevel")]
        [RefreshPropertiesAttribute(RefreshProperties.All)]
        public BACnet_ShedLevel ActualShedLevel { get{ return GetBACnetActualShedLevel(); } set{ SetBACnetActualShedLevel(value);} }


        /// <summary>
        /// Tag 28 is the first field AddField registers, so 1 + 3 gives the lowest order in this
        /// class, 4. The field is optional, so the grid label reads "Description*".
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("description")]
        [BACnetTag(28)]
        [BACnetOptional(true)]
        [DisplayName("Description*")]
        [PropertyOrderAttribute(4)]
        [DescriptionAttribute("BACnet Type = BACnet_CharacterString")]
        [RefreshPropertiesAttribute(RefreshProperties.All)]
        public BACnet_CharacterString Description { get{ return GetBACnetDescription(); } set{ SetBACnetDescription(value);} }


        /// <summary>
        /// BACnet_Unsigned is shared with ShedDuration, NotificationClass, TimeDelay and
        /// TimeDelayNormal. A value meant for one of them can be assigned to another without a type
        /// error, because only the EnumChoice key inside the getter and setter tells them apart.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("duty-window")]
        [BACnetTag(213)]
        [PropertyOrderAttribute(13)]
        [DescriptionAttribute("BACnet Type = BACnet_Unsigned")]
        [RefreshPropertiesAttribute(RefreshProperties.All)]
        public BACnet_Unsigned DutyWindow { get{ return GetBACnetDutyWindow(); } set{ SetBACnetDutyWindow(value);} }


        /// <summary>
        /// The only required BACnet_Boolean. The other Boolean properties (EventAlgorithmInhibit,
        /// EventDetectionEnable and ReliabilityEvaluationInhibit) are all optional. Tag 133 is
        /// registered eleventh, giving order 14.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("enable")]
        [BACnetTag(133)]
        [PropertyOrderAttribute(14)]
        [DescriptionAttribute("BACnet Type = BACnet_Boolean")]
        [RefreshPropertiesAttribute(RefreshProperties.All)]
        public BACnet_Boolean Enable { get{ return GetBACnetEnable(); } set{ SetBACnetEnable(value);} }


        /// <summary>
        /// Tag 354, yet order 30, one after EventAlgorithmInhibitRef's 29 even though that property
        /// has the higher tag 355. Order follows registration, not tag value, and the reference is
        /// registered first.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("event-algorithm-inhibit")]
        [BACnetTag(354)]
        [BACnetOptional(true)]
        [DisplayName("EventAlgorithmInhibit*")]
        [PropertyOrderAttribute(30)]
        [DescriptionAttribute("BACnet Type = BACnet_Boolean")]
        [RefreshPropertiesAttribute(RefreshProperties.All)]
        public BACnet_Boolean EventAlgorithmInhibit { get{ return GetBACnetEventAlgorithmInhibit(); } set{ SetBACnetEventAlgorithmInhibit(value);} }


        /// <summary>
        /// Order 29 comes from being the 26th AddField entry. The value type is
        /// BACnet_ObjectPropertyReference, the only property here of that type.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("event-algorithm-inhibit-ref")]
        [BACnetTag(355)]
        [BACnetOptional(true)]
        [DisplayName("EventAlgorithmInhibitRef*")]
        [PropertyOrderAttribute(29)]
        [DescriptionAttribute("BACnet Type = BACnet_ObjectPropertyReference")]
        [RefreshPropertiesAttribute(RefreshProperties.All)]
        public BACnet_ObjectPropertyReference EventAlgorithmInhibitRef { get{ return GetBACnetEventAlgorithmInhibitRef(); } set{ SetBACnetEventAlgorithmInhibitRef(value);} }


        /// <summary>
        /// Tag 353, registered 25th, so order 28. It is optional and shares its Boolean type with
        /// three other properties.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("event-detection-enable")]
        [BACnetTag(353)]
        [BACnetOptional(true)]
        [DisplayName("EventDetectionEnable*")]
        [PropertyOrderAttribute(28)]
        [DescriptionAttribute("BACnet Type = BACnet_Boolean")]
        [RefreshPropertiesAttribute(RefreshProperties.All)]
        public BACnet_Boolean EventDetectionEnable { get{ return GetBACnetEventDetectionEnable(); } set{ SetBACnetEventDetectionEnable(value);} }


        /// <summary>
        /// Shares BACnet_EventTransitionBits with AckedTransitions, so only the EventEnable key
        /// keeps their values apart. Tag 35 is registered nineteenth, giving order 22.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("event-enable")]
        [BACnetTag(35)]
        [BACnetOptional(true)]
        [DisplayName("EventEnable*")]
        [PropertyOrderAttribute(22)]
        [DescriptionAttribute("BACnet Type = BACnet_EventTransitionBits")]
        [RefreshPropertiesAttribute(RefreshProperties.All)]
        public BACnet_EventTransitionBits EventEnable { get{ return GetBACnetEventEnable(); } set{ SetBACnetEventEnable(value);} }


        /// <summary>
        /// The description text names "BACnet_LOAD_CONTROL_event_message_texts", but the declared
        /// type is BACnet_LoadControlEventMessageTexts. The text is only a string shown to the
        /// user, and AddField registers the CLR type's AsnType. Tag 351, order 26.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("event-message-texts")]
        [BACnetTag(351)]
        [BACnetOptional(true)]
        [DisplayName("EventMessageTexts*")]
        [PropertyOrderAttribute(26)]
        [DescriptionAttribute("BACnet Type = BACnet_LOAD_CONTROL_event_message_texts")]
        [RefreshPropertiesAttribute(RefreshProperties.All)]
        public BACnet_LoadControlEventMessageTexts EventMessageTexts { get{ return GetBACnetEventMessageTexts(); } set{ SetBACnetEventMessageTexts(value);} }


        /// <summary>
        /// Tag 352 is one above EventMessageTexts, and the property is registered right after it,
        /// giving order 27. The same rule about display text versus CLR type applies.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("event-message-texts-config")]
        [BACnetTag(352)]
        [BACnetOptional(true)]
        [DisplayName("EventMessageTextsConfig*")]
        [PropertyOrderAttribute(27)]
        [DescriptionAttribute("BACnet Type = BACnet_LOAD_CONTROL_event_message_texts_config")]
        [RefreshPropertiesAttribute(RefreshProperties.All)]
        public BACnet_LoadControlEventMessageTextsConfig EventMessageTextsConfig { get{ return GetBACnetEventMessageTextsConfig(); } set{ SetBACnetEventMessageTextsConfig(value);} }


        /// <summary>
        /// The CLR type is BACnetEventState, with no underscore after BACnet, unlike the name in
        /// the description text. Required; tag 36 is registered fifth, giving order 8.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("event-state")]
        [BACnetTag(36)]
        [PropertyOrderAttribute(8)]
        [DescriptionAttribute("BACnet Type = BACnet_EventState")]
        [RefreshPropertiesAttribute(RefreshProperties.All)]
        public BACnetEventState EventState { get{ return GetBACnetEventState(); } set{ SetBACnetEventState(value);} }


        /// <summary>
        /// Optional, tag 130, registered 22nd, so order 25. The value is a whole
        /// BACnet_LoadControlEventTimeStamps object read and written in one call.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("event-time-stamps")]
        [BACnetTag(130)]
        [BACnetOptional(true)]
        [DisplayName("EventTimeStamps*")]
        [PropertyOrderAttribute(25)]
        [DescriptionAttribute("BACnet Type = BACnet_LOAD_CONTROL_event_time_stamps")]
        [RefreshPropertiesAttribute(RefreshProperties.All)]
        public BACnet_LoadControlEventTimeStamps EventTimeStamps { get{ return GetBACnetEventTimeStamps(); } set{ SetBACnetEventTimeStamps(value);} }


        /// <summary>
        /// One of three BACnet_ShedLevel properties, along with RequestedShedLevel and
        /// ActualShedLevel, each kept apart only by its key. Tag 214 is registered thirteenth,
        /// giving order 16.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("expected-shed-level")]
        [BACnetTag(214)]
        [PropertyOrderAttribute(16)]
        [DescriptionAttribute("BACnet Type = BACnet_ShedLevel")]
        [RefreshPropertiesAttribute(RefreshProperties.All)]
        public BACnet_ShedLevel ExpectedShedLevel { get{ return GetBACnetExpectedShedLevel(); } set{ SetBACnetExpectedShedLevel(value);} }


        /// <summary>
        /// The only BACnet_Real in the class, and optional. Tag 215 is registered twelfth, giving
        /// order 15.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("full-duty-baseline")]
        [BACnetTag(215)]
        [BACnetOptional(true)]
        [DisplayName("FullDutyBaseline*")]
        [PropertyOrderAttribute(15)]
        [DescriptionAttribute("BACnet Type = BACnet_Real")]
        [RefreshPropertiesAttribute(RefreshProperties.All)]
        public BACnet_Real FullDutyBaseline { get{ return GetBACnetFullDutyBaseline(); } set{ SetBACnetFullDutyBaseline(value);} }


        /// <summary>
        /// Tag 17, registered seventeenth, so order 20. It is optional like the rest of the
        /// notification group that follows it in the grid.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("notification-class")]
        [BACnetTag(17)]
        [BACnetOptional(true)]
        [DisplayName("NotificationClass*")]
        [PropertyOrderAttribute(20)]
        [DescriptionAttribute("BACnet Type = BACnet_Unsigned")]
        [RefreshPropertiesAttribute(RefreshProperties.All)]
        public BACnet_Unsigned NotificationClass { get{ return GetBACnetNotificationClass(); } set{ SetBACnetNotificationClass(value);} }


        /// <summary>
        /// Tag 72, registered 21st, so order 24, placing it between AckedTransitions (23) and
        /// EventTimeStamps (25).
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("notify-type")]
        [BACnetTag(72)]
        [BACnetOptional(true)]
        [DisplayName("NotifyType*")]
        [PropertyOrderAttribute(24)]
        [DescriptionAttribute("BACnet Type = BACnet_NotifyType")]
        [RefreshPropertiesAttribute(RefreshProperties.All)]
        public BACnet_NotifyType NotifyType { get{ return GetBACnetNotifyType(); } set{ SetBACnetNotifyType(value);} }


        /// <summary>
        /// Typed BACnet_ShedState, not BACnet_ShedLevel, unlike the three shed-level properties.
        /// Required; tag 85 is the second registered field, giving order 5.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("present-value")]
        [BACnetTag(85)]
        [PropertyOrderAttribute(5)]
        [DescriptionAttribute("BACnet Type = BACnet_ShedState")]
        [RefreshPropertiesAttribute(RefreshProperties.All)]
        public BACnet_ShedState PresentValue { get{ return GetBACnetPresentValue(); } set{ SetBACnetPresentValue(value);} }


        /// <summary>
        /// The last field AddField registers (30th), giving the highest order, 33. Optional, tag
        /// 168.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("profile-name")]
        [BACnetTag(168)]
        [BACnetOptional(true)]
        [DisplayName("ProfileName*")]
        [PropertyOrderAttribute(33)]
        [DescriptionAttribute("BACnet Type = BACnet_CharacterString")]
        [RefreshPropertiesAttribute(RefreshProperties.All)]
        public BACnet_CharacterString ProfileName { get{ return GetBACnetProfileName(); } set{ SetBACnetProfileName(value);} }


        /// <summary>
        /// Optional BACnetReliability, tag 103. Registered sixth, so order 9, directly after
        /// EventState.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("reliability")]
        [BACnetTag(103)]
        [BACnetOptional(true)]
        [DisplayName("Reliability*")]
        [PropertyOrderAttribute(9)]
        [DescriptionAttribute("BACnet Type = BACnetReliability")]
        [RefreshPropertiesAttribute(RefreshProperties.All)]
        public BACnetReliability Reliability { get{ return GetBACnetReliability(); } set{ SetBACnetReliability(value);} }


        /// <summary>
        /// Tag 357, the highest tag in this class, registered 29th, giving order 32.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("reliability-evaluation-inhibit")]
        [BACnetTag(357)]
        [BACnetOptional(true)]
        [DisplayName("ReliabilityEvaluationInhibit*")]
        [PropertyOrderAttribute(32)]
        [DescriptionAttribute("BACnet Type = BACnet_Boolean")]
        [RefreshPropertiesAttribute(RefreshProperties.All)]
        public BACnet_Boolean ReliabilityEvaluationInhibit { get{ return GetBACnetReliabilityEvaluationInhibit(); } set{ SetBACnetReliabilityEvaluationInhibit(value);} }


        /// <summary>
        /// Tag 218 is the seventh registered field, giving order 10. It is required, like all three
        /// shed-level properties.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("requested-shed-level")]
        [BACnetTag(218)]
        [PropertyOrderAttribute(10)]
        [DescriptionAttribute("BACnet Type = BACnet_ShedLevel")]
        [RefreshPropertiesAttribute(RefreshProperties.All)]
        public BACnet_ShedLevel RequestedShedLevel { get{ return GetBACnetRequestedShedLevel(); } set{ SetBACnetRequestedShedLevel(value);} }


        /// <summary>
        /// Required BACnet_Unsigned, tag 219, registered ninth, so order 12. Only its key
        /// distinguishes it from DutyWindow.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("shed-duration")]
        [BACnetTag(219)]
        [PropertyOrderAttribute(12)]
        [DescriptionAttribute("BACnet Type = BACnet_Unsigned")]
        [RefreshPropertiesAttribute(RefreshProperties.All)]
        public BACnet_Unsigned ShedDuration { get{ return GetBACnetShedDuration(); } set{ SetBACnetShedDuration(value);} }


        /// <summary>
        /// Tag 220 is lower than ShedLevels' 221, but this property is registered after it, so it
        /// gets order 19 against ShedLevels' 18.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("shed-level-descriptions")]
        [BACnetTag(220)]
        [PropertyOrderAttribute(19)]
        [DescriptionAttribute("BACnet Type = BACnet_LOAD_CONTROL_shed_level_descriptions")]
        [RefreshPropertiesAttribute(RefreshProperties.All)]
        public BACnet_LoadControlShedLevelDescriptions ShedLevelDescriptions { get{ return GetBACnetShedLevelDescriptions(); } set{ SetBACnetShedLevelDescriptions(value);} }


        /// <summary>
        /// Required, tag 221, 15th registered, order 18. The whole BACnet_LoadControlShedLevels
        /// value is replaced on each set.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("shed-levels")]
        [BACnetTag(221)]
        [PropertyOrderAttribute(18)]
        [DescriptionAttribute("BACnet Type = BACnet_LOAD_CONTROL_shed_levels")]
        [RefreshPropertiesAttribute(RefreshProperties.All)]
        public BACnet_LoadControlShedLevels ShedLevels { get{ return GetBACnetShedLevels(); } set{ SetBACnetShedLevels(value);} }


        /// <summary>
        /// Required BACnet_DateTime, tag 142, registered eighth, giving order 11.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("start-time")]
        [BACnetTag(142)]
        [PropertyOrderAttribute(11)]
        [DescriptionAttribute("BACnet Type = BACnet_DateTime")]
        [RefreshPropertiesAttribute(RefreshProperties.All)]
        public BACnet_DateTime StartTime { get{ return GetBACnetStartTime(); } set{ SetBACnetStartTime(value);} }


        /// <summary>
        /// Optional character string, tag 222, registered third, so order 6. It shares its type
        /// with Description and ProfileName.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("state-description")]
        [BACnetTag(222)]
        [BACnetOptional(true)]
        [DisplayName("StateDescription*")]
        [PropertyOrderAttribute(6)]
        [DescriptionAttribute("BACnet Type = BACnet_CharacterString")]
        [RefreshPropertiesAttribute(RefreshProperties.All)]
        public BACnet_CharacterString StateDescription { get{ return GetBACnetStateDescription(); } set{ SetBACnetStateDescription(value);} }


        /// <summary>
        /// Required, tag 111, registered fourth, so order 7. Its type is BACnetStatusFlags, again
        /// written without the underscore.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("status-flags")]
        [BACnetTag(111)]
        [PropertyOrderAttribute(7)]
        [DescriptionAttribute("BACnet Type = BACnetStatusFlags")]
        [RefreshPropertiesAttribute(RefreshProperties.All)]
        public BACnetStatusFlags StatusFlags { get{ return GetBACnetStatusFlags(); } set{ SetBACnetStatusFlags(value);} }


        /// <summary>
        /// Optional, tag 113, registered eighteenth, so order 21.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("time-delay")]
        [BACnetTag(113)]
        [BACnetOptional(true)]
        [DisplayName("TimeDelay*")]
        [PropertyOrderAttribute(21)]
        [DescriptionAttribute("BACnet Type = BACnet_Unsigned")]
        [RefreshPropertiesAttribute(RefreshProperties.All)]
        public BACnet_Unsigned TimeDelay { get{ return GetBACnetTimeDelay(); } set{ SetBACnetTimeDelay(value);} }


        /// <summary>
        /// Optional, tag 356, registered 28th, so order 31. It shares BACnet_Unsigned with
        /// TimeDelay and must not be confused with it by key.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("time-delay-normal")]
        [BACnetTag(356)]
        [BACnetOptional(true)]
        [DisplayName("TimeDelayNormal*")]
        [PropertyOrderAttribute(31)]
        [DescriptionAttribute("BACnet Type = BACnet_Unsigned")]
        [RefreshPropertiesAttribute(RefreshProperties.All)]
        public BACnet_Unsigned TimeDelayNormal { get{ return GetBACnetTimeDelayNormal(); } set{ SetBACnetTimeDelayNormal(value);} }

        /// <summary>
        /// Each getter is one keyed read: GetIndexValue looks up the value under the identifier and
        /// the result is cast to the declared type. If a value of another type is stored under that
        /// key, the cast fails at run time. No default is supplied here for an unset identifier.
        /// </summary>
        public BACnet_EventTransitionBits GetBACnetAckedTransitions() //AckedTransitions
        {
          return (BACnet_EventTransitionBits)(GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AckedTransitions));
        }

        public BACnet_ShedLevel GetBACnetActualShedLevel() //ActualShedLevel
        {
          // Uses the ActualShedLevel key. The two sibling getters for expected and requested
          // levels use the same cast with different keys.
          return (BACnet_ShedLevel)(GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ActualShedLevel));
        }

        public BACnet_CharacterString GetBACnetDescription() //Description
        {
          return (BACnet_CharacterString)(GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Description));
        }

        public BACnet_Unsigned GetBACnetDutyWindow() //DutyWindow
        {
          return (BACnet_Unsigned)(GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.DutyWindow));
        }

        public BACnet_Boolean GetBACnetEnable() //Enable
        {
          return (BACnet_Boolean)(GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Enable));
        }

        public BACnet_Boolean GetBACnetEventAlgorithmInhibit() //EventAlgorithmInhibit
        {
          return (BACnet_Boolean)(GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibit));
        }

        public BACnet_ObjectPropertyReference GetBACnetEventAlgorithmInhibitRef() //EventAlgorithmInhibitRef
        {
          return (BACnet_ObjectPropertyReference)(GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibitRef));
        }

        public BACnet_Boolean GetBACnetEventDetectionEnable() //EventDetectionEnable
        {
          return (BACnet_Boolean)(GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventDetectionEnable));
        }

        public BACnet_EventTransitionBits GetBACnetEventEnable() //EventEnable
        {
          return (BACnet_EventTransitionBits)(GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventEnable));
        }

        public BACnet_LoadControlEventMessageTexts GetBACnetEventMessageTexts() //EventMessageTexts
        {
          return (BACnet_LoadControlEventMessageTexts)(GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTexts));
        }

        public BACnet_LoadControlEventMessageTextsConfig GetBACnetEventMessageTextsConfig() //EventMessageTextsConfig
        {
          return (BACnet_LoadControlEventMessageTextsConfig)(GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTextsConfig));
        }

        /// <summary>
        /// Casts to BACnetEventState, the same type the EventState property declares. This matches
        /// the type registered for event-state in AddField.
        /// </summary>
        public BACnetEventState GetBACnetEventState() //EventState
        {
          return (BACnetEventState)(GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventState));
        }

        public BACnet_LoadControlEventTimeStamps GetBACnetEventTimeStamps() //EventTimeStamps
        {
          return (BACnet_LoadControlEventTimeStamps)(GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventTimeStamps));
        }

        public BACnet_ShedLevel GetBACnetExpectedShedLevel() //ExpectedShedLevel
        {
          return (BACnet_ShedLevel)(GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ExpectedShedLevel));
        }

        public BACnet_Real GetBACnetFullDutyBaseline() //FullDutyBaseline
        {
          // The cast is only split across two lines; it is the same keyed read and cast as every
          // other getter.
          return (
            BACnet_Real)(GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.FullDutyBaseline));
        }

        public BACnet_Unsigned GetBACnetNotificationClass() //NotificationClass
        {
          return (BACnet_Unsigned)(GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotificationClass));
        }

        public BACnet_NotifyType GetBACnetNotifyType() //NotifyType
        {
          return (BACnet_NotifyType)(GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotifyType));
        }

        /// <summary>
        /// Reads the PresentValue key and casts to BACnet_ShedState. The object's present value is
        /// a shed state, while the shed levels live under separate keys.
        /// </summary>
        public BACnet_ShedState GetBACnetPresentValue() //PresentValue
        {
          return (BACnet_ShedState)(GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PresentValue));
        }

        public BACnet_CharacterString GetBACnetProfileName() //ProfileName
        {
          return (BACnet_CharacterString)(GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileName));
        }

        public BACnetReliability GetBACnetReliability() //Reliability
        {
          return (BACnetReliability)(GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Reliability));
        }

        public BACnet_Boolean GetBACnetReliabilityEvaluationInhibit() //ReliabilityEvaluationInhibit
        {
          return (BACnet_Boolean)(GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ReliabilityEvaluationInhibit));
        }

        public BACnet_ShedLevel GetBACnetRequestedShedLevel() //RequestedShedLevel
        {
          return (BACnet_ShedLevel)(GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.RequestedShedLevel));
        }

        public BACnet_Unsigned GetBACnetShedDuration() //ShedDuration
        {
          return (BACnet_Unsigned)(GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ShedDuration));
        }

        public BACnet_LoadControlShedLevelDescriptions GetBACnetShedLevelDescriptions() //ShedLevelDescriptions
        {
          return (BACnet_LoadControlShedLevelDescriptions)(GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ShedLevelDescriptions));
        }

        public BACnet_LoadControlShedLevels GetBACnetShedLevels() //ShedLevels
        {
          // Split across two lines like the FullDutyBaseline getter, with no other difference.
          return (
            BACnet_LoadControlShedLevels)(GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ShedLevels));
        }

        public BACnet_DateTime GetBACnetStartTime() //StartTime
        {
          return (BACnet_DateTime)(GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StartTime));
        }

        public BACnet_CharacterString GetBACnetStateDescription() //StateDescription
        {
          return (BACnet_CharacterString)(GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StateDescription));
        }

        public BACnetStatusFlags GetBACnetStatusFlags() //StatusFlags
        {
          return (BACnetStatusFlags)(GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StatusFlags));
        }

        public BACnet_Unsigned GetBACnetTimeDelay() //TimeDelay
        {
          return (BACnet_Unsigned)(GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimeDelay));
        }

        public BACnet_Unsigned GetBACnetTimeDelayNormal() //TimeDelayNormal
        {
          return (BACnet_Unsigned)(GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimeDelayNormal));
        }

        /// <summary>
        /// Setters take object rather than the property's type. Callers using these methods
        /// directly skip the typing the public property gives, and the value reaches SetIndexValue
        /// unchanged under the identifier. The public property setters route every assignment
        /// through these methods.
        /// </summary>
        public void SetBACnetAckedTransitions(object aValue) //AckedTransitions
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AckedTransitions, aValue);  
        }

        public void SetBACnetActualShedLevel(object aValue) //ActualShedLevel
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ActualShedLevel, aValue);  
        }

        public void SetBACnetDescription(object aValue) //Description
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Description, aValue);  
        }

        public void SetBACnetDutyWindow(object aValue) //DutyWindow
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.DutyWindow, aValue);  
        }

        public void SetBACnetEnable(object aValue) //Enable
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Enable, aValue);  
        }

        public void SetBACnetEventAlgorithmInhibit(object aValue) //EventAlgorithmInhibit
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibit, aValue);  
        }

        public void SetBACnetEventAlgorithmInhibitRef(object aValue) //EventAlgorithmInhibitRef
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibitRef, aValue);  
        }

        public void SetBACnetEventDetectionEnable(object aValue) //EventDetectionEnable
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventDetectionEnable, aValue);  
        }

        public void SetBACnetEventEnable(object aValue) //EventEnable
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventEnable, aValue);  
        }

        public void SetBACnetEventMessageTexts(object aValue) //EventMessageTexts
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTexts, aValue);  
        }

        public void SetBACnetEventMessageTextsConfig(object aValue) //EventMessageTextsConfig
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTextsConfig, aValue);  
        }

        public void SetBACnetEventState(object aValue) //EventState
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventState, aValue);  
        }

        public void SetBACnetEventTimeStamps(object aValue) //EventTimeStamps
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventTimeStamps, aValue);  
        }

        public void SetBACnetExpectedShedLevel(object aValue) //ExpectedShedLevel
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ExpectedShedLevel, aValue);  
        }

        public void SetBACnetFullDutyBaseline(object aValue) //FullDutyBaseline
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.FullDutyBaseline, aValue);  
        }

        public void SetBACnetNotificationClass(object aValue) //NotificationClass
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotificationClass, aValue);  
        }

        public void SetBACnetNotifyType(object aValue) //NotifyType
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotifyType, aValue);  
        }

        /// <summary>
        /// Writes under the PresentValue key. Because the parameter is object, nothing here
        /// requires a BACnet_ShedState, even though GetBACnetPresentValue will cast the stored
        /// value to that type.
        /// </summary>
        public void SetBACnetPresentValue(object aValue) //PresentValue
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PresentValue, aValue);  
        }

        public void SetBACnetProfileName(object aValue) //ProfileName
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileName, aValue);  
        }

        public void SetBACnetReliability(object aValue) //Reliability
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Reliability, aValue);  
        }

        public void SetBACnetReliabilityEvaluationInhibit(object aValue) //ReliabilityEvaluationInhibit
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ReliabilityEvaluationInhibit, aValue);  
        }

        /// <summary>
        /// Takes the same path as the actual and expected shed-level setters. The key alone decides
        /// which of the three stored values changes.
        /// </summary>
        public void SetBACnetRequestedShedLevel(object aValue) //RequestedShedLevel
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.RequestedShedLevel, aValue);  
        }

        public void SetBACnetShedDuration(object aValue) //ShedDuration
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ShedDuration, aValue);  
        }

        public void SetBACnetShedLevelDescriptions(object aValue) //ShedLevelDescriptions
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ShedLevelDescriptions, aValue);  
        }

        public void SetBACnetShedLevels(object aValue) //ShedLevels
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ShedLevels, aValue);  
        }

        public void SetBACnetStartTime(object aValue) //StartTime
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StartTime, aValue);  
        }

        public void SetBACnetStateDescription(object aValue) //StateDescription
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StateDescription, aValue);  
        }

        public void SetBACnetStatusFlags(object aValue) //StatusFlags
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StatusFlags, aValue);  
        }

        public void SetBACnetTimeDelay(object aValue) //TimeDelay
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimeDelay, aValue);  
        }

        public void SetBACnetTimeDelayNormal(object aValue) //TimeDelayNormal
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimeDelayNormal, aValue);  
        }



        /// <summary>
        /// Static and readonly, so it is built once when the class is initialized and shared by
        /// every instance. The new modifier hides AbstractObject.AsnType: code that reaches AsnType
        /// through AbstractObject gets the base schema, not this one.
        /// </summary>
        public static new readonly TypeASN1 AsnType = new TypeASN1("LOAD-CONTROL");
        /// <summary>
        /// Schema for LOAD-CONTROL. Its constructor registers every property as a field with the
        /// label, numeric tag, value schema and optional flag that the attributes above repeat, so
        /// a property added or renamed must be changed in both places.
        /// </summary>
        public class TypeASN1 : AbstractObject.TypeASN1
        {

            /// <summary>
            /// The base constructor runs first with the class name, and the AddField calls then run
            /// in source order. That order sets the positions that PropertyOrderAttribute mirrors,
            /// plus three, so reordering these lines changes nothing in the grid unless the
            /// attributes are renumbered too.
            /// </summary>
            public TypeASN1(string aClassName) : base(aClassName)
            {

                // Each call passes the label, the identifier as uint, the value type's schema, and
                // true for an optional field. Reading each type's static AsnType initializes that
                // type before this schema uses it.
                AddField("description", (uint)28, BACnet_CharacterString.AsnType, true);
                // Present-value is registered with false, a required field, and second in order;
                // its schema is BACnet_ShedState.AsnType, in line with the getter's cast.
                AddField("present-value", (uint)85, BACnet_ShedState.AsnType, false);
                AddField("state-description", (uint)222, BACnet_CharacterString.AsnType, true);
                AddField("status-flags", (uint)111, BACnetStatusFlags.AsnType, false);
                AddField("event-state", (uint)36, BACnetEventState.AsnType, false);
                AddField("reliability", (uint)103, BACnetReliability.AsnType, true);
                // Starts the run of required shed-control fields: requested level, start time,
                // duration, duty window and enable, registered seventh through eleventh.
                AddField("requested-shed-level", (uint)218, BACnet_ShedLevel.AsnType, false);
                AddField("start-time", (uint)142, BACnet_DateTime.AsnType, false);
                AddField("shed-duration", (uint)219, BACnet_Unsigned.AsnType, false);
                AddField("duty-window", (uint)213, BACnet_Unsigned.AsnType, false);
                AddField("enable", (uint)133, BACnet_Boolean.AsnType, false);
                // Full-duty-baseline is the only optional field inside the shed-control run,
                // matching the asterisk on its property.
                AddField("full-duty-baseline", (uint)215, BACnet_Real.AsnType, true);
                AddField("expected-shed-level", (uint)214, BACnet_ShedLevel.AsnType, false);
                AddField("actual-shed-level", (uint)212, BACnet_ShedLevel.AsnType, false);
                // Shed-levels (221) is registered before shed-level-descriptions (220), which is
                // why their orders are 18 and 19 despite the tag values.
                AddField("shed-levels", (uint)221, BACnet_LoadControlShedLevels.AsnType, false);
                AddField("shed-level-descriptions", (uint)220, BACnet_LoadControlShedLevelDescriptions.AsnType, false);
                // From here to the end every field is registered as optional (true).
                AddField("notification-class", (uint)17, BACnet_Unsigned.AsnType, true);
                AddField("time-delay", (uint)113, BACnet_Unsigned.AsnType, true);
                AddField("event-enable", (uint)35, BACnet_EventTransitionBits.AsnType, true);
                // Acked-transitions is registered with (uint)0, the same tag its BACnetTag
                // attribute gives.
                AddField("acked-transitions", (uint)0, BACnet_EventTransitionBits.AsnType, true);
                AddField("notify-type", (uint)72, BACnet_NotifyType.AsnType, true);
                AddField("event-time-stamps", (uint)130, BACnet_LoadControlEventTimeStamps.AsnType, true);
                AddField("event-message-texts", (uint)351, BACnet_LoadControlEventMessageTexts.AsnType, true);
                AddField("event-message-texts-config", (uint)352, BACnet_LoadControlEventMessageTextsConfig.AsnType, true);
                AddField("event-detection-enable", (uint)353, BACnet_Boolean.AsnType, true);
                // The inhibit reference (355) comes before the inhibit flag (354), so registration
                // order is not tag order, and the property orders 29 and 30 follow registration.
                AddField("event-algorithm-inhibit-ref", (uint)355, BACnet_ObjectPropertyReference.AsnType, true);
                AddField("event-algorithm-inhibit", (uint)354, BACnet_Boolean.AsnType, true);
                AddField("time-delay-normal", (uint)356, BACnet_Unsigned.AsnType, true);
                AddField("reliability-evaluation-inhibit", (uint)357, BACnet_Boolean.AsnType, true);
                // The last registration; its 30th position sets the largest PropertyOrderAttribute
                // value, 33.
                AddField("profile-name", (uint)168, BACnet_CharacterString.AsnType, true);
            }


        }



    }



}
#pragma warning restore
