/*
 * Describes one object type of the BACnet data model. A static TypeASN1 instance named
 * "BITSTRING-VALUE" registers twenty-six named fields, each with a number, a value type and a
 * flag. The class exposes each field as a typed property. Every property getter calls a GetBACnetX
 * method, which reads through the inherited GetIndexValue using a
 * BACnet_PropertyIdentifier.EnumChoice key and casts the result. Every setter calls SetBACnetX,
 * which hands the value to SetIndexValue unchanged. The attributes on each property repeat that
 * field's label, number and flag from the AddField list and tell a property grid how to group,
 * name, order and refresh it.
 */
namespace BACnetDataModel
{
    /// <summary>
    /// Declares no instance fields: every property reads and writes through the inherited
    /// GetIndexValue and SetIndexValue, so whatever those methods keep is the only state this class
    /// adds to an instance.
    /// </summary>
    public class BACnet_BitstringValue: AbstractObject
    {
        /// <summary>
        /// A shared, read-only descriptor built once during static initialization. Building it runs
        /// the nested constructor, so all twenty-six fields are registered before any member of
        /// this class is used. Because the field types are taken from other classes' AsnType
        /// fields, this initialization also triggers their static initializers.
        /// </summary>
        public static readonly TypeASN1 AsnType = new TypeASN1("BITSTRING-VALUE");

        /// <summary>
        /// Derives from the base class's nested TypeASN1 and only adds this object type's field
        /// list. The outer constructor takes this exact nested type, so only this descriptor type,
        /// or one derived from it, can be passed when building an instance.
        /// </summary>
        public class TypeASN1: AbstractObject.TypeASN1
        {
            /// <summary>
            /// The class name goes to the base constructor first, then the AddField calls run in
            /// source order. Each call gives a field a label, a number, the AsnType of its value
            /// type and a flag. Only present-value and status-flags pass false, and their
            /// properties are the only ones below without BACnetOptional and without the trailing
            /// asterisk in the grid name.
            /// </summary>
            public TypeASN1(string aClassName) : base(aClassName)
            {
                // PropertyOrder values below follow this call order offset by three: description
                // is the first call and gets 4, present-value the second gets 5, and so on up to
                // 29. Inserting a field in the middle means renumbering the later PropertyOrder
                // attributes to keep the grid order consistent.
                AddField("description", 28, BACnet_CharacterString.AsnType, true);
                // Added with false. Its number, 85, is the one BACnetTag repeats on the
                // PresentValue property.
                AddField("present-value", 85, BACnet_BitstringValuePresentValue.AsnType, false);
                AddField("bit-text", 343, BACnet_BitstringValueBitText.AsnType, true);
                // The second of the two fields added with false. Its value type,
                // BACnetStatusFlags, is also the cast target in GetBACnetStatusFlags.
                AddField("status-flags", 111, BACnetStatusFlags.AsnType, false);
                AddField("event-state", 36, BACnetEventState.AsnType, true);
                AddField("reliability", 103, BACnetReliability.AsnType, true);
                AddField("out-of-service", 81, BACnet_Boolean.AsnType, true);
                // The fourth argument is true here even though the field's value type is a
                // structured array type, so the flag does not depend on whether the value is
                // simple or composite.
                AddField("priority-array", 87, BACnet_PriorityArray.AsnType, true);
                AddField("relinquish-default", 104, BACnet_BitstringValueRelinquishDefault.AsnType, true);
                AddField("cov-increment", 22, BACnet_BitstringValueCovIncrement.AsnType, true);
                // time-delay, notification-class and time-delay-normal all register
                // BACnet_Unsigned.AsnType. Their getters all cast to BACnet_Unsigned and differ
                // only in the EnumChoice key they pass.
                AddField("time-delay", 113, BACnet_Unsigned.AsnType, true);
                AddField("notification-class", 17, BACnet_Unsigned.AsnType, true);
                AddField("alarm-values", 7, BACnet_BitstringValueAlarmValues.AsnType, true);
                AddField("bit-mask", 342, BACnet_BitstringValueBitMask.AsnType, true);
                // event-enable and acked-transitions share BACnet_EventTransitionBits.AsnType.
                // Mixing up their EnumChoice keys in the accessors would still compile and would
                // quietly read the other field.
                AddField("event-enable", 35, BACnet_EventTransitionBits.AsnType, true);
                // The only field numbered 0; BACnetTag(0) on AckedTransitions repeats that number.
                AddField("acked-transitions", 0, BACnet_EventTransitionBits.AsnType, true);
                AddField("notify-type", 72, BACnet_NotifyType.AsnType, true);
                AddField("event-time-stamps", 130, BACnet_BitstringValueEventTimeStamps.AsnType, true);
                AddField("event-message-texts", 351, BACnet_BitstringValueEventMessageTexts.AsnType, true);
                AddField("event-message-texts-config", 352, BACnet_BitstringValueEventMessageTextsConfig.AsnType, true);
                // One of the four fields typed BACnet_Boolean, together with out-of-service,
                // event-algorithm-inhibit and reliability-evaluation-inhibit.
                AddField("event-detection-enable", 353, BACnet_Boolean.AsnType, true);
                // Registered before event-algorithm-inhibit even though its number, 355, is higher
                // than 354. PropertyOrder follows this call order (25, then 26), not the numbers.
                AddField("event-algorithm-inhibit-ref", 355, BACnet_ObjectPropertyReference.AsnType, true);
                AddField("event-algorithm-inhibit", 354, BACnet_Boolean.AsnType, true);
                AddField("time-delay-normal", 356, BACnet_Unsigned.AsnType, true);
                AddField("reliability-evaluation-inhibit", 357, BACnet_Boolean.AsnType, true);
                // The twenty-sixth and last call, so ProfileName gets PropertyOrder 29; a field
                // appended after it would take 30.
                AddField("profile-name", 168, BACnet_CharacterString.AsnType, true);
           }
        }

        /// <summary>
        /// Protected, so only this class and derived classes can construct an instance. The
        /// descriptor is passed straight to the base; nothing here creates an instance, so AsnType
        /// reaches an instance only if a derived class passes it.
        /// </summary>
        protected BACnet_BitstringValue(TypeASN1 aTypeASN1): base(aTypeASN1)
        {
        }

        #region BACnet properties


        #region BACnetAckedTransitions

        /// <summary>
        /// Reads the value stored under the AckedTransitions key and casts it to
        /// BACnet_EventTransitionBits, so a stored value of another runtime type fails at this cast
        /// rather than in the caller. Every getter below follows this pattern with its own key and
        /// target type. The accessor regions are sorted alphabetically, which matches neither the
        /// AddField order nor the PropertyOrder.
        /// </summary>
        public BACnet_EventTransitionBits GetBACnetAckedTransitions()
        {
            return (BACnet_EventTransitionBits)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AckedTransitions);
        }

        /// <summary>
        /// Accepts any object and passes it on with no type check of its own. Only the typed
        /// AckedTransitions setter limits what callers can pass, so any further checking is up to
        /// SetIndexValue.
        /// </summary>
        public void SetBACnetAckedTransitions(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AckedTransitions, aValue);
        }

        /// <summary>
        /// Category groups the property under "BACnet" in a property grid. BACnetLabel and
        /// BACnetTag repeat the label and number given to AddField ("acked-transitions", 0), and
        /// BACnetOptional(true) matches the true flag there. PropertyOrder 19 follows from this
        /// being the sixteenth AddField call (16 + 3). RefreshProperties.All asks the grid to
        /// re-read every property after this one is edited.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("acked-transitions")]
        [BACnetTag(0)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("AckedTransitions*")]
        [PropertyOrder(19)]
        [System.ComponentModel.Description("BACnet Type = BACnet_EventTransitionBits")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_EventTransitionBits AckedTransitions
        {
            // get and set only forward to the method pair above, so the property and the methods
            // always read and write the same stored value.
            get { return GetBACnetAckedTransitions(); }
            set { SetBACnetAckedTransitions(value); }
        }
        #endregion // AckedTransitions

        #region BACnetAlarmValues

        /// <summary>
        /// Casts to BACnet_BitstringValueAlarmValues, the type registered for number 7. If the
        /// registered type and this cast target ever differ, reads fail here.
        /// </summary>
        public BACnet_BitstringValueAlarmValues GetBACnetAlarmValues()
        {
            return (BACnet_BitstringValueAlarmValues)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AlarmValues);
        }

        public void SetBACnetAlarmValues(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AlarmValues, aValue);
        }

        /// <summary>
        /// PropertyOrder 16: alarm-values is the thirteenth AddField call.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("alarm-values")]
        [BACnetTag(7)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("AlarmValues*")]
        [PropertyOrder(16)]
        [System.ComponentModel.Description("BACnet Type = BACnet_BITSTRING_VALUE_alarm_values")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_BitstringValueAlarmValues AlarmValues
        {
            get { return GetBACnetAlarmValues(); }
            set { SetBACnetAlarmValues(value); }
        }
        #endregion // AlarmValues

        #region BACnetBitMask

        /// <summary>
        /// Reads the field numbered 342. It is registered right after alarm-values, so its grid
        /// position, 17, comes directly after AlarmValues' 16.
        /// </summary>
        public BACnet_BitstringValueBitMask GetBACnetBitMask()
        {
            return (BACnet_BitstringValueBitMask)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.BitMask);
        }

        public void SetBACnetBitMask(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.BitMask, aValue);
        }

        /// <summary>
        /// BACnetTag(342) must stay equal to the number given to AddField for "bit-mask"; the two
        /// are written separately, and nothing here ties them together.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("bit-mask")]
        [BACnetTag(342)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("BitMask*")]
        [PropertyOrder(17)]
        [System.ComponentModel.Description("BACnet Type = BACnet_BITSTRING_VALUE_bit_mask")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_BitstringValueBitMask BitMask
        {
            get { return GetBACnetBitMask(); }
            set { SetBACnetBitMask(value); }
        }
        #endregion // BitMask

        #region BACnetBitText

        /// <summary>
        /// bit-text is the third AddField call, so its PropertyOrder is 6 even though its number,
        /// 343, is among the highest; grid order never depends on the numbers.
        /// </summary>
        public BACnet_BitstringValueBitText GetBACnetBitText()
        {
            return (BACnet_BitstringValueBitText)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.BitText);
        }

        public void SetBACnetBitText(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.BitText, aValue);
        }

        /// <summary>
        /// The display name carries an asterisk because bit-text is added with true.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("bit-text")]
        [BACnetTag(343)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("BitText*")]
        [PropertyOrder(6)]
        [System.ComponentModel.Description("BACnet Type = BACnet_BITSTRING_VALUE_bit_text")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_BitstringValueBitText BitText
        {
            get { return GetBACnetBitText(); }
            set { SetBACnetBitText(value); }
        }
        #endregion // BitText

        #region BACnetCovIncrement

        /// <summary>
        /// Reads number 22 under the CovIncrement key and casts it to the type registered for that
        /// field.
        /// </summary>
        public BACnet_BitstringValueCovIncrement GetBACnetCovIncrement()
        {
            return (BACnet_BitstringValueCovIncrement)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.CovIncrement);
        }

        public void SetBACnetCovIncrement(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.CovIncrement, aValue);
        }

        /// <summary>
        /// PropertyOrder 13, because cov-increment is the tenth AddField call.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("cov-increment")]
        [BACnetTag(22)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("CovIncrement*")]
        [PropertyOrder(13)]
        [System.ComponentModel.Description("BACnet Type = BACnet_BITSTRING_VALUE_cov_increment")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_BitstringValueCovIncrement CovIncrement
        {
            get { return GetBACnetCovIncrement(); }
            set { SetBACnetCovIncrement(value); }
        }
        #endregion // CovIncrement

        #region BACnetDescription

        /// <summary>
        /// Description shares BACnet_CharacterString with profile-name. The two getters differ only
        /// in their EnumChoice key, so swapping keys would compile and silently read the other
        /// field.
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
        /// description is the first AddField call, so it has the lowest PropertyOrder in this
        /// class, 4.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("description")]
        [BACnetTag(28)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("Description*")]
        [PropertyOrder(4)]
        [System.ComponentModel.Description("BACnet Type = BACnet_CharacterString")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_CharacterString Description
        {
            get { return GetBACnetDescription(); }
            set { SetBACnetDescription(value); }
        }
        #endregion // Description

        #region BACnetEventAlgorithmInhibit

        /// <summary>
        /// Casts to BACnet_Boolean like three other getters; only the EventAlgorithmInhibit key
        /// sets this one apart.
        /// </summary>
        public BACnet_Boolean GetBACnetEventAlgorithmInhibit()
        {
            return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibit);
        }

        public void SetBACnetEventAlgorithmInhibit(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibit, aValue);
        }

        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("event-algorithm-inhibit")]
        [BACnetTag(354)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("EventAlgorithmInhibit*")]
        [PropertyOrder(26)]
        [System.ComponentModel.Description("BACnet Type = BACnet_Boolean")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_Boolean EventAlgorithmInhibit
        {
            get { return GetBACnetEventAlgorithmInhibit(); }
            set { SetBACnetEventAlgorithmInhibit(value); }
        }
        #endregion // EventAlgorithmInhibit

        #region BACnetEventAlgorithmInhibitRef

        /// <summary>
        /// The only field typed BACnet_ObjectPropertyReference, registered with number 355.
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
        /// PropertyOrder 25 puts this just before EventAlgorithmInhibit's 26, matching their
        /// AddField order rather than their numbers.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("event-algorithm-inhibit-ref")]
        [BACnetTag(355)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("EventAlgorithmInhibitRef*")]
        [PropertyOrder(25)]
        [System.ComponentModel.Description("BACnet Type = BACnet_ObjectPropertyReference")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_ObjectPropertyReference EventAlgorithmInhibitRef
        {
            get { return GetBACnetEventAlgorithmInhibitRef(); }
            set { SetBACnetEventAlgorithmInhibitRef(value); }
        }
        #endregion // EventAlgorithmInhibitRef

        #region BACnetEventDetectionEnable

        /// <summary>
        /// Reads the value stored under the EventDetectionEnable key, registered with number 353,
        /// and casts it to BACnet_Boolean.
        /// </summary>
        public BACnet_Boolean GetBACnetEventDetectionEnable()
        {
            return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventDetectionEnable);
        }

        public void SetBACnetEventDetectionEnable(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventDetectionEnable, aValue);
        }

        /// <summary>
        /// PropertyOrder 24: event-detection-enable is the twenty-first AddField call.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("event-detection-enable")]
        [BACnetTag(353)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("EventDetectionEnable*")]
        [PropertyOrder(24)]
        [System.ComponentModel.Description("BACnet Type = BACnet_Boolean")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_Boolean EventDetectionEnable
        {
            get { return GetBACnetEventDetectionEnable(); }
            set { SetBACnetEventDetectionEnable(value); }
        }
        #endregion // EventDetectionEnable

        #region BACnetEventEnable

        /// <summary>
        /// Same target type as GetBACnetAckedTransitions; only the EventEnable key makes it read a
        /// different value.
        /// </summary>
        public BACnet_EventTransitionBits GetBACnetEventEnable()
        {
            return (BACnet_EventTransitionBits)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventEnable);
        }

        public void SetBACnetEventEnable(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventEnable, aValue);
        }

        /// <summary>
        /// PropertyOrder 18 places it just before AckedTransitions at 19, as in the AddField list.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("event-enable")]
        [BACnetTag(35)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("EventEnable*")]
        [PropertyOrder(18)]
        [System.ComponentModel.Description("BACnet Type = BACnet_EventTransitionBits")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_EventTransitionBits EventEnable
        {
            get { return GetBACnetEventEnable(); }
            set { SetBACnetEventEnable(value); }
        }
        #endregion // EventEnable

        #region BACnetEventMessageTexts

        /// <summary>
        /// Reads number 351 and casts it to BACnet_BitstringValueEventMessageTexts.
        /// </summary>
        public BACnet_BitstringValueEventMessageTexts GetBACnetEventMessageTexts()
        {
            return (BACnet_BitstringValueEventMessageTexts)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTexts);
        }

        public void SetBACnetEventMessageTexts(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTexts, aValue);
        }

        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("event-message-texts")]
        [BACnetTag(351)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("EventMessageTexts*")]
        [PropertyOrder(22)]
        [System.ComponentModel.Description("BACnet Type = BACnet_BITSTRING_VALUE_event_message_texts")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_BitstringValueEventMessageTexts EventMessageTexts
        {
            get { return GetBACnetEventMessageTexts(); }
            set { SetBACnetEventMessageTexts(value); }
        }
        #endregion // EventMessageTexts

        #region BACnetEventMessageTextsConfig

        /// <summary>
        /// Reads number 352, registered directly after event-message-texts, so the two sit next to
        /// each other in the grid at 22 and 23.
        /// </summary>
        public BACnet_BitstringValueEventMessageTextsConfig GetBACnetEventMessageTextsConfig()
        {
            return (BACnet_BitstringValueEventMessageTextsConfig)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTextsConfig);
        }

        public void SetBACnetEventMessageTextsConfig(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTextsConfig, aValue);
        }

        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("event-message-texts-config")]
        [BACnetTag(352)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("EventMessageTextsConfig*")]
        [PropertyOrder(23)]
        [System.ComponentModel.Description("BACnet Type = BACnet_BITSTRING_VALUE_event_message_texts_config")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_BitstringValueEventMessageTextsConfig EventMessageTextsConfig
        {
            get { return GetBACnetEventMessageTextsConfig(); }
            set { SetBACnetEventMessageTextsConfig(value); }
        }
        #endregion // EventMessageTextsConfig

        #region BACnetEventState

        /// <summary>
        /// Casts to BACnetEventState, the same class whose AsnType is registered for event-state
        /// under number 36.
        /// </summary>
        public BACnetEventState GetBACnetEventState()
        {
            return (BACnetEventState)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventState);
        }

        public void SetBACnetEventState(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventState, aValue);
        }

        /// <summary>
        /// PropertyOrder 8: event-state is the fifth AddField call.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("event-state")]
        [BACnetTag(36)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("EventState*")]
        [PropertyOrder(8)]
        [System.ComponentModel.Description("BACnet Type = BACnet_EventState")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnetEventState EventState
        {
            get { return GetBACnetEventState(); }
            set { SetBACnetEventState(value); }
        }
        #endregion // EventState

        #region BACnetEventTimeStamps

        /// <summary>
        /// Reads the field registered with number 130 and casts it to
        /// BACnet_BitstringValueEventTimeStamps.
        /// </summary>
        public BACnet_BitstringValueEventTimeStamps GetBACnetEventTimeStamps()
        {
            return (BACnet_BitstringValueEventTimeStamps)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventTimeStamps);
        }

        public void SetBACnetEventTimeStamps(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventTimeStamps, aValue);
        }

        /// <summary>
        /// PropertyOrder 21: event-time-stamps is the eighteenth AddField call.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("event-time-stamps")]
        [BACnetTag(130)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("EventTimeStamps*")]
        [PropertyOrder(21)]
        [System.ComponentModel.Description("BACnet Type = BACnet_BITSTRING_VALUE_event_time_stamps")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_BitstringValueEventTimeStamps EventTimeStamps
        {
            get { return GetBACnetEventTimeStamps(); }
            set { SetBACnetEventTimeStamps(value); }
        }
        #endregion // EventTimeStamps

        #region BACnetNotificationClass

        /// <summary>
        /// One of three BACnet_Unsigned getters; the NotificationClass key selects number 17.
        /// </summary>
        public BACnet_Unsigned GetBACnetNotificationClass()
        {
            return (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotificationClass);
        }

        public void SetBACnetNotificationClass(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotificationClass, aValue);
        }

        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("notification-class")]
        [BACnetTag(17)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("NotificationClass*")]
        [PropertyOrder(15)]
        [System.ComponentModel.Description("BACnet Type = BACnet_Unsigned")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_Unsigned NotificationClass
        {
            get { return GetBACnetNotificationClass(); }
            set { SetBACnetNotificationClass(value); }
        }
        #endregion // NotificationClass

        #region BACnetNotifyType

        /// <summary>
        /// Reads number 72 and casts it to BACnet_NotifyType.
        /// </summary>
        public BACnet_NotifyType GetBACnetNotifyType()
        {
            return (BACnet_NotifyType)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotifyType);
        }

        public void SetBACnetNotifyType(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotifyType, aValue);
        }

        /// <summary>
        /// PropertyOrder 20: notify-type is the seventeenth AddField call, right after
        /// acked-transitions.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("notify-type")]
        [BACnetTag(72)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("NotifyType*")]
        [PropertyOrder(20)]
        [System.ComponentModel.Description("BACnet Type = BACnet_NotifyType")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_NotifyType NotifyType
        {
            get { return GetBACnetNotifyType(); }
            set { SetBACnetNotifyType(value); }
        }
        #endregion // NotifyType

        #region BACnetOutOfService

        /// <summary>
        /// Reads number 81, one of the four BACnet_Boolean fields.
        /// </summary>
        public BACnet_Boolean GetBACnetOutOfService()
        {
            return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.OutOfService);
        }

        public void SetBACnetOutOfService(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.OutOfService, aValue);
        }

        /// <summary>
        /// PropertyOrder 10: out-of-service is the seventh AddField call.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("out-of-service")]
        [BACnetTag(81)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("OutOfService*")]
        [PropertyOrder(10)]
        [System.ComponentModel.Description("BACnet Type = BACnet_Boolean")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_Boolean OutOfService
        {
            get { return GetBACnetOutOfService(); }
            set { SetBACnetOutOfService(value); }
        }
        #endregion // OutOfService

        #region BACnetPresentValue

        /// <summary>
        /// present-value is one of the two fields added with false, and the only one whose value
        /// type is BACnet_BitstringValuePresentValue.
        /// </summary>
        public BACnet_BitstringValuePresentValue GetBACnetPresentValue()
        {
            return (BACnet_BitstringValuePresentValue)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PresentValue);
        }

        public void SetBACnetPresentValue(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PresentValue, aValue);
        }

        /// <summary>
        /// There is no BACnetOptional and no DisplayName here, so the grid shows the property name
        /// PresentValue without an asterisk; PropertyOrder 5 matches its place as the second
        /// AddField call.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("present-value")]
        [BACnetTag(85)]
        [PropertyOrder(5)]
        [System.ComponentModel.Description("BACnet Type = BACnet_BITSTRING_VALUE_present_value")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_BitstringValuePresentValue PresentValue
        {
            get { return GetBACnetPresentValue(); }
            set { SetBACnetPresentValue(value); }
        }
        #endregion // PresentValue

        #region BACnetPriorityArray

        /// <summary>
        /// Reads number 87 and casts it to BACnet_PriorityArray.
        /// </summary>
        public BACnet_PriorityArray GetBACnetPriorityArray()
        {
            return (BACnet_PriorityArray)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PriorityArray);
        }

        public void SetBACnetPriorityArray(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PriorityArray, aValue);
        }

        /// <summary>
        /// PropertyOrder 11: priority-array is the eighth AddField call, just before
        /// relinquish-default at 12.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("priority-array")]
        [BACnetTag(87)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("PriorityArray*")]
        [PropertyOrder(11)]
        [System.ComponentModel.Description("BACnet Type = BACnet_PriorityArray")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_PriorityArray PriorityArray
        {
            get { return GetBACnetPriorityArray(); }
            set { SetBACnetPriorityArray(value); }
        }
        #endregion // PriorityArray

        #region BACnetProfileName

        /// <summary>
        /// Shares BACnet_CharacterString with description and is distinguished only by the
        /// ProfileName key.
        /// </summary>
        public BACnet_CharacterString GetBACnetProfileName()
        {
            return (BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileName);
        }

        public void SetBACnetProfileName(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileName, aValue);
        }

        /// <summary>
        /// The highest PropertyOrder in this class, 29, because profile-name is the last field
        /// registered.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("profile-name")]
        [BACnetTag(168)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("ProfileName*")]
        [PropertyOrder(29)]
        [System.ComponentModel.Description("BACnet Type = BACnet_CharacterString")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_CharacterString ProfileName
        {
            get { return GetBACnetProfileName(); }
            set { SetBACnetProfileName(value); }
        }
        #endregion // ProfileName

        #region BACnetReliability

        /// <summary>
        /// Casts to BACnetReliability, the type registered for number 103.
        /// </summary>
        public BACnetReliability GetBACnetReliability()
        {
            return (BACnetReliability)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Reliability);
        }

        public void SetBACnetReliability(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Reliability, aValue);
        }

        /// <summary>
        /// PropertyOrder 9: reliability is the sixth AddField call.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("reliability")]
        [BACnetTag(103)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("Reliability*")]
        [PropertyOrder(9)]
        [System.ComponentModel.Description("BACnet Type = BACnetReliability")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnetReliability Reliability
        {
            get { return GetBACnetReliability(); }
            set { SetBACnetReliability(value); }
        }
        #endregion // Reliability

        #region BACnetReliabilityEvaluationInhibit

        /// <summary>
        /// Reads number 357 and casts it to BACnet_Boolean.
        /// </summary>
        public BACnet_Boolean GetBACnetReliabilityEvaluationInhibit()
        {
            return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ReliabilityEvaluationInhibit);
        }

        public void SetBACnetReliabilityEvaluationInhibit(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ReliabilityEvaluationInhibit, aValue);
        }

        /// <summary>
        /// PropertyOrder 28: reliability-evaluation-inhibit is the twenty-fifth AddField call.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("reliability-evaluation-inhibit")]
        [BACnetTag(357)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("ReliabilityEvaluationInhibit*")]
        [PropertyOrder(28)]
        [System.ComponentModel.Description("BACnet Type = BACnet_Boolean")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_Boolean ReliabilityEvaluationInhibit
        {
            get { return GetBACnetReliabilityEvaluationInhibit(); }
            set { SetBACnetReliabilityEvaluationInhibit(value); }
        }
        #endregion // ReliabilityEvaluationInhibit

        #region BACnetRelinquishDefault

        /// <summary>
        /// Reads number 104 and casts it to BACnet_BitstringValueRelinquishDefault.
        /// </summary>
        public BACnet_BitstringValueRelinquishDefault GetBACnetRelinquishDefault()
        {
            return (BACnet_BitstringValueRelinquishDefault)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.RelinquishDefault);
        }

        public void SetBACnetRelinquishDefault(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.RelinquishDefault, aValue);
        }

        /// <summary>
        /// PropertyOrder 12: relinquish-default is the ninth AddField call.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("relinquish-default")]
        [BACnetTag(104)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("RelinquishDefault*")]
        [PropertyOrder(12)]
        [System.ComponentModel.Description("BACnet Type = BACnet_BITSTRING_VALUE_relinquish_default")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_BitstringValueRelinquishDefault RelinquishDefault
        {
            get { return GetBACnetRelinquishDefault(); }
            set { SetBACnetRelinquishDefault(value); }
        }
        #endregion // RelinquishDefault

        #region BACnetStatusFlags

        /// <summary>
        /// status-flags is the other field added with false, and the getter casts to the same
        /// BACnetStatusFlags whose AsnType was registered for it.
        /// </summary>
        public BACnetStatusFlags GetBACnetStatusFlags()
        {
            return (BACnetStatusFlags)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StatusFlags);
        }

        public void SetBACnetStatusFlags(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StatusFlags, aValue);
        }

        /// <summary>
        /// Like PresentValue, there is no BACnetOptional and no DisplayName, so the grid shows
        /// StatusFlags without an asterisk; PropertyOrder 7 matches the fourth AddField call.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("status-flags")]
        [BACnetTag(111)]
        [PropertyOrder(7)]
        [System.ComponentModel.Description("BACnet Type = BACnetStatusFlags")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnetStatusFlags StatusFlags
        {
            get { return GetBACnetStatusFlags(); }
            set { SetBACnetStatusFlags(value); }
        }
        #endregion // StatusFlags

        #region BACnetTimeDelay

        /// <summary>
        /// Reads number 113 under the TimeDelay key and casts it to BACnet_Unsigned.
        /// </summary>
        public BACnet_Unsigned GetBACnetTimeDelay()
        {
            return (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimeDelay);
        }

        public void SetBACnetTimeDelay(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimeDelay, aValue);
        }

        /// <summary>
        /// PropertyOrder 14: time-delay is the eleventh AddField call.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("time-delay")]
        [BACnetTag(113)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("TimeDelay*")]
        [PropertyOrder(14)]
        [System.ComponentModel.Description("BACnet Type = BACnet_Unsigned")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_Unsigned TimeDelay
        {
            get { return GetBACnetTimeDelay(); }
            set { SetBACnetTimeDelay(value); }
        }
        #endregion // TimeDelay

        #region BACnetTimeDelayNormal

        /// <summary>
        /// Reads number 356 and casts it to BACnet_Unsigned, the third field sharing that type.
        /// </summary>
        public BACnet_Unsigned GetBACnetTimeDelayNormal()
        {
            return (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimeDelayNormal);
        }

        public void SetBACnetTimeDelayNormal(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimeDelayNormal, aValue);
        }

        /// <summary>
        /// PropertyOrder 27: time-delay-normal is the twenty-fourth AddField call.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("time-delay-normal")]
        [BACnetTag(356)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("TimeDelayNormal*")]
        [PropertyOrder(27)]
        [System.ComponentModel.Description("BACnet Type = BACnet_Unsigned")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_Unsigned TimeDelayNormal
        {
            get { return GetBACnetTimeDelayNormal(); }
            set { SetBACnetTimeDelayNormal(value); }
        }
        #endregion // TimeDelayNormal

        #endregion // BACnet properties
    }
}
