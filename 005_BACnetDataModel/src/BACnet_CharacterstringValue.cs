/*
 * Models a BACnet object whose present value is a character string, in two matching layers. The
 * static AsnType holds a field table that the nested TypeASN1 constructor fills once. Each entry
 * pairs a property label with a numeric tag, a value type descriptor and a flag. The public
 * properties expose the same properties to a property grid through System.ComponentModel
 * attributes. Each property forwards to a Get/Set pair, and each pair reads or writes the base
 * class's indexed storage under a BACnet_PropertyIdentifier.EnumChoice member. Instances come only
 * through the protected constructor, which hands a TypeASN1 to AbstractObject.
 */
using System;
using System.ComponentModel;
using BACnetLogger;

namespace BACnetDataModel
{
	/// <summary>
	/// Holds no fields of its own; every value lives in AbstractObject's indexed storage and is
	/// reached only through GetIndexValue and SetIndexValue. The class adds the field table and
	/// typed access on top of that storage.
	/// </summary>
	public class BACnet_CharacterstringValue : AbstractObject
	{ 
        /// <summary>
        /// Static and readonly, so the table is built once, when the class is first used, and is
        /// never replaced. Creating it runs every AddField call in the nested constructor at that
        /// moment. The string passed here becomes the class name handed to the base TypeASN1.
        /// </summary>
        public static readonly TypeASN1 AsnType = new TypeASN1("CHARACTERSTRING-VALUE");

        /// <summary>
        /// Inside this class the name TypeASN1 means this nested type, not AbstractObject.TypeASN1,
        /// because the nested declaration hides the inherited one. The parameter of the protected
        /// constructor below is therefore this derived type.
        /// </summary>
        public class TypeASN1 : AbstractObject.TypeASN1
        {
            /// <summary>
            /// aClassName goes to the base constructor before any AddField call runs. The entries
            /// are then appended in source order, and that order, not the numeric tag, sets their
            /// sequence in the table.
            /// </summary>
            public TypeASN1(string aClassName)
                : base(aClassName)
            {
                // The arguments are the label, the numeric tag, the value's type descriptor and a
                // flag. Here the flag is true, and the Description property carries
                // BACnetOptional(true) and a starred display name. Label and tag must stay equal
                // to its BACnetLabel and BACnetTag attributes.
                AddField("description", 28u, BACnet_CharacterString.AsnType, true);
                // The flag is false only here and on status-flags. These are the two properties
                // with no BACnetOptional attribute and no asterisk in the grid, so a change to
                // this flag should go with a change to those attributes.
                AddField("present-value", 85u, BACnet_CharacterString.AsnType, false);
                // False flag, like present-value. StatusFlags also lacks BACnetOptional and a
                // DisplayName.
                AddField("status-flags", 111u, BACnetStatusFlags.AsnType, false);
                AddField("event-state", 36u, BACnetEventState.AsnType, true);
                AddField("reliability", 103u, BACnetReliability.AsnType, true);
                AddField("out-of-service", 81u, BACnet_Boolean.AsnType, true);
                // Typed as BACnet_PriorityArray, while relinquish-default on the next line reuses
                // the BACnet_CharacterString descriptor of present-value. The value type therefore
                // appears in three places here, and changing it means changing all three.
                AddField("priority-array", 87u, BACnet_PriorityArray.AsnType, true);
                AddField("relinquish-default", 104u, BACnet_CharacterString.AsnType, true);
                AddField("time-delay", 113u, BACnet_Unsigned.AsnType, true);
                AddField("notification-class", 17u, BACnet_Unsigned.AsnType, true);
                // alarm-values and fault-values use their own descriptor types, which match the
                // property types AlarmValues and FaultValues further down.
                AddField("alarm-values", 7u, BACnet_CharacterstringValueAlarmValues.AsnType, true);
                AddField("fault-values", 39u, BACnet_CharacterstringValueFaultValues.AsnType, true);
                // event-enable (35) is added before acked-transitions (0). This matches
                // PropertyOrder 16 and 17 on those properties, even though the properties are
                // declared in the opposite order.
                AddField("event-enable", 35u, BACnet_EventTransitionBits.AsnType, true);
                AddField("acked-transitions", 0u, BACnet_EventTransitionBits.AsnType, true);
                AddField("notify-type", 72u, BACnet_NotifyType.AsnType, true);
                AddField("event-time-stamps", 130u, BACnet_CharacterstringValueEventTimeStamps.AsnType, true);
                AddField("event-message-texts", 351u, BACnet_CharacterstringValueEventMessageTexts.AsnType, true);
                AddField("event-message-texts-config", 352u, BACnet_CharacterstringValueEventMessageTextsConfig.AsnType, true);
                AddField("event-detection-enable", 353u, BACnet_Boolean.AsnType, true);
                // event-algorithm-inhibit-ref, tag 355, comes before event-algorithm-inhibit, tag
                // 354. Tags here are not in ascending order, and the table keeps the order of
                // these calls.
                AddField("event-algorithm-inhibit-ref", 355u, BACnet_ObjectPropertyReference.AsnType, true);
                AddField("event-algorithm-inhibit", 354u, BACnet_Boolean.AsnType, true);
                AddField("time-delay-normal", 356u, BACnet_Unsigned.AsnType, true);
                AddField("reliability-evaluation-inhibit", 357u, BACnet_Boolean.AsnType, true);
                // The last entry, profile-name with tag 168, matches ProfileName's PropertyOrder
                // 27, the highest order used in this class.
                AddField("profile-name", 168u, BACnet_CharacterString.AsnType, true);
            }
        }

        /// <summary>
        /// Category, DisplayName and Description are the standard grid attributes; the asterisk in
        /// DisplayName marks optional properties. BACnetLabel and BACnetTag repeat the label and
        /// tag given to AddField for this property. RefreshProperties.All makes a property grid
        /// re-read every property after this one is edited, so changes made through the setter show
        /// up elsewhere.
        /// </summary>
        [Category("BACnet")]
        [DisplayName("Description*")]
        [Description("BACnet Type = BACnet_CharacterString")]
        [PropertyOrder(4)]
        [BACnetLabel("description")]
        [BACnetTag(28)]
        [BACnetOptional(true)]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_CharacterString Description
        {
            // Forwards to GetBACnetDescription, so the grid and code callers read the same stored
            // value.
            get { return GetBACnetDescription(); }
            // value arrives typed as BACnet_CharacterString but is passed on as object.
            set { SetBACnetDescription(value); }
        }

        /// <summary>
        /// No DisplayName, so a grid shows the property name PresentValue with no asterisk. There
        /// is also no BACnetOptional, matching the false flag given to AddField for present-value.
        /// </summary>
        [Category("BACnet")]
        [Description("BACnet Type = BACnet_CharacterString")]
        [PropertyOrder(5)]
        [BACnetLabel("present-value")]
        [BACnetTag(85)]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_CharacterString PresentValue
        {
            get { return GetBACnetPresentValue(); }
            set { SetBACnetPresentValue(value); }
        }

        /// <summary>
        /// StatusFlags also has no DisplayName and no BACnetOptional, matching the false flag given
        /// to AddField.
        /// </summary>
        [Category("BACnet")]
        [Description("BACnet Type = BACnetStatusFlags")]
        [PropertyOrder(6)]
        [BACnetLabel("status-flags")]
        [BACnetTag(111)]
        [RefreshProperties(RefreshProperties.All)]
        public BACnetStatusFlags StatusFlags
        {
            get { return GetBACnetStatusFlags(); }
            set { SetBACnetStatusFlags(value); }
        }

        [Category("BACnet")]
        [DisplayName("EventState*")]
        [Description("BACnet Type = BACnet_EventState")]
        [PropertyOrder(7)]
        [BACnetLabel("event-state")]
        [BACnetTag(36)]
        [BACnetOptional(true)]
        [RefreshProperties(RefreshProperties.All)]
        public BACnetEventState EventState
        {
            get { return GetBACnetEventState(); }
            set { SetBACnetEventState(value); }
        }

        [Category("BACnet")]
        [DisplayName("Reliability*")]
        [Description("BACnet Type = BACnetReliability")]
        [PropertyOrder(8)]
        [BACnetLabel("reliability")]
        [BACnetTag(103)]
        [BACnetOptional(true)]
        [RefreshProperties(RefreshProperties.All)]
        public BACnetReliability Reliability
        {
            get { return GetBACnetReliability(); }
            set { SetBACnetReliability(value); }
        }

        [Category("BACnet")]
        [DisplayName("OutOfService*")]
        [Description("BACnet Type = BACnet_Boolean")]
        [PropertyOrder(9)]
        [BACnetLabel("out-of-service")]
        [BACnetTag(81)]
        [BACnetOptional(true)]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Boolean OutOfService
        {
            get { return GetBACnetOutOfService(); }
            set { SetBACnetOutOfService(value); }
        }

        /// <summary>
        /// Typed as BACnet_PriorityArray, while RelinquishDefault below is typed as
        /// BACnet_CharacterString like PresentValue.
        /// </summary>
        [Category("BACnet")]
        [DisplayName("PriorityArray*")]
        [Description("BACnet Type = BACnet_PriorityArray")]
        [PropertyOrder(10)]
        [BACnetLabel("priority-array")]
        [BACnetTag(87)]
        [BACnetOptional(true)]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_PriorityArray PriorityArray
        {
            get { return GetBACnetPriorityArray(); }
            set { SetBACnetPriorityArray(value); }
        }

        [Category("BACnet")]
        [DisplayName("RelinquishDefault*")]
        [Description("BACnet Type = BACnet_CharacterString")]
        [PropertyOrder(11)]
        [BACnetLabel("relinquish-default")]
        [BACnetTag(104)]
        [BACnetOptional(true)]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_CharacterString RelinquishDefault
        {
            get { return GetBACnetRelinquishDefault(); }
            set { SetBACnetRelinquishDefault(value); }
        }

        [Category("BACnet")]
        [DisplayName("TimeDelay*")]
        [Description("BACnet Type = BACnet_Unsigned")]
        [PropertyOrder(12)]
        [BACnetLabel("time-delay")]
        [BACnetTag(113)]
        [BACnetOptional(true)]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned TimeDelay
        {
            get { return GetBACnetTimeDelay(); }
            set { SetBACnetTimeDelay(value); }
        }

        [Category("BACnet")]
        [DisplayName("NotificationClass*")]
        [Description("BACnet Type = BACnet_Unsigned")]
        [PropertyOrder(13)]
        [BACnetLabel("notification-class")]
        [BACnetTag(17)]
        [BACnetOptional(true)]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned NotificationClass
        {
            get { return GetBACnetNotificationClass(); }
            set { SetBACnetNotificationClass(value); }
        }

        /// <summary>
        /// The Description text is only what the grid shows. It names a differently spelled type,
        /// while the real property type is BACnet_CharacterstringValueAlarmValues.
        /// </summary>
        [Category("BACnet")]
        [DisplayName("AlarmValues*")]
        [Description("BACnet Type = BACnet_CHARACTERSTRING_VALUE_alarm_values")]
        [PropertyOrder(14)]
        [BACnetLabel("alarm-values")]
        [BACnetTag(7)]
        [BACnetOptional(true)]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_CharacterstringValueAlarmValues AlarmValues
        {
            get { return GetBACnetAlarmValues(); }
            set { SetBACnetAlarmValues(value); }
        }

        [Category("BACnet")]
        [DisplayName("FaultValues*")]
        [Description("BACnet Type = BACnet_CHARACTERSTRING_VALUE_fault_values")]
        [PropertyOrder(15)]
        [BACnetLabel("fault-values")]
        [BACnetTag(39)]
        [BACnetOptional(true)]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_CharacterstringValueFaultValues FaultValues
        {
            get { return GetBACnetFaultValues(); }
            set { SetBACnetFaultValues(value); }
        }

        /// <summary>
        /// Declared ahead of EventEnable but given PropertyOrder 17, so a grid that sorts by
        /// PropertyOrder shows EventEnable (16) first. This matches the order of the AddField
        /// calls.
        /// </summary>
        [Category("BACnet")]
        [DisplayName("AckedTransitions*")]
        [Description("BACnet Type = BACnet_EventTransitionBits")]
        [PropertyOrder(17)]
        [BACnetLabel("acked-transitions")]
        [BACnetTag(0)]
        [BACnetOptional(true)]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_EventTransitionBits AckedTransitions
        {
            get { return GetBACnetAckedTransitions(); }
            set { SetBACnetAckedTransitions(value); }
        }

        [Category("BACnet")]
        [DisplayName("EventEnable*")]
        [Description("BACnet Type = BACnet_EventTransitionBits")]
        [PropertyOrder(16)]
        [BACnetLabel("event-enable")]
        [BACnetTag(35)]
        [BACnetOptional(true)]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_EventTransitionBits EventEnable
        {
            get { return GetBACnetEventEnable(); }
            set { SetBACnetEventEnable(value); }
        }

        [Category("BACnet")]
        [DisplayName("NotifyType*")]
        [Description("BACnet Type = BACnet_NotifyType")]
        [PropertyOrder(18)]
        [BACnetLabel("notify-type")]
        [BACnetTag(72)]
        [BACnetOptional(true)]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_NotifyType NotifyType
        {
            get { return GetBACnetNotifyType(); }
            set { SetBACnetNotifyType(value); }
        }

        /// <summary>
        /// EventTimeStamps, EventMessageTexts and EventMessageTextsConfig each use a type specific
        /// to this object. Their tags, 130, 351 and 352, must match the corresponding AddField
        /// calls.
        /// </summary>
        [Category("BACnet")]
        [DisplayName("EventTimeStamps*")]
        [Description("BACnet Type = BACnet_CHARACTERSTRING_VALUE_event_time_stamps")]
        [PropertyOrder(19)]
        [BACnetLabel("event-time-stamps")]
        [BACnetTag(130)]
        [BACnetOptional(true)]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_CharacterstringValueEventTimeStamps EventTimeStamps
        {
            get { return GetBACnetEventTimeStamps(); }
            set { SetBACnetEventTimeStamps(value); }
        }

        [Category("BACnet")]
        [DisplayName("EventMessageTexts*")]
        [Description("BACnet Type = BACnet_CHARACTERSTRING_VALUE_event_message_texts")]
        [PropertyOrder(20)]
        [BACnetLabel("event-message-texts")]
        [BACnetTag(351)]
        [BACnetOptional(true)]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_CharacterstringValueEventMessageTexts EventMessageTexts
        {
            get { return GetBACnetEventMessageTexts(); }
            set { SetBACnetEventMessageTexts(value); }
        }

        [Category("BACnet")]
        [DisplayName("EventMessageTextsConfig*")]
        [Description("BACnet Type = BACnet_CHARACTERSTRING_VALUE_event_message_texts_config")]
        [PropertyOrder(21)]
        [BACnetLabel("event-message-texts-config")]
        [BACnetTag(352)]
        [BACnetOptional(true)]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_CharacterstringValueEventMessageTextsConfig EventMessageTextsConfig
        {
            get { return GetBACnetEventMessageTextsConfig(); }
            set { SetBACnetEventMessageTextsConfig(value); }
        }

        [Category("BACnet")]
        [DisplayName("EventDetectionEnable*")]
        [Description("BACnet Type = BACnet_Boolean")]
        [PropertyOrder(22)]
        [BACnetLabel("event-detection-enable")]
        [BACnetTag(353)]
        [BACnetOptional(true)]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Boolean EventDetectionEnable
        {
            get { return GetBACnetEventDetectionEnable(); }
            set { SetBACnetEventDetectionEnable(value); }
        }

        /// <summary>
        /// Tag 355 with PropertyOrder 23 comes before EventAlgorithmInhibit, tag 354 with order 24,
        /// matching the AddField order rather than the numeric tag order.
        /// </summary>
        [Category("BACnet")]
        [DisplayName("EventAlgorithmInhibitRef*")]
        [Description("BACnet Type = BACnet_ObjectPropertyReference")]
        [PropertyOrder(23)]
        [BACnetLabel("event-algorithm-inhibit-ref")]
        [BACnetTag(355)]
        [BACnetOptional(true)]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_ObjectPropertyReference EventAlgorithmInhibitRef
        {
            get { return GetBACnetEventAlgorithmInhibitRef(); }
            set { SetBACnetEventAlgorithmInhibitRef(value); }
        }

        [Category("BACnet")]
        [DisplayName("EventAlgorithmInhibit*")]
        [Description("BACnet Type = BACnet_Boolean")]
        [PropertyOrder(24)]
        [BACnetLabel("event-algorithm-inhibit")]
        [BACnetTag(354)]
        [BACnetOptional(true)]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Boolean EventAlgorithmInhibit
        {
            get { return GetBACnetEventAlgorithmInhibit(); }
            set { SetBACnetEventAlgorithmInhibit(value); }
        }

        [Category("BACnet")]
        [DisplayName("TimeDelayNormal*")]
        [Description("BACnet Type = BACnet_Unsigned")]
        [PropertyOrder(25)]
        [BACnetLabel("time-delay-normal")]
        [BACnetTag(356)]
        [BACnetOptional(true)]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned TimeDelayNormal
        {
            get { return GetBACnetTimeDelayNormal(); }
            set { SetBACnetTimeDelayNormal(value); }
        }

        [Category("BACnet")]
        [DisplayName("ReliabilityEvaluationInhibit*")]
        [Description("BACnet Type = BACnet_Boolean")]
        [PropertyOrder(26)]
        [BACnetLabel("reliability-evaluation-inhibit")]
        [BACnetTag(357)]
        [BACnetOptional(true)]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Boolean ReliabilityEvaluationInhibit
        {
            get { return GetBACnetReliabilityEvaluationInhibit(); }
            set { SetBACnetReliabilityEvaluationInhibit(value); }
        }

        [Category("BACnet")]
        [DisplayName("ProfileName*")]
        [Description("BACnet Type = BACnet_CharacterString")]
        [PropertyOrder(27)]
        [BACnetLabel("profile-name")]
        [BACnetTag(168)]
        [BACnetOptional(true)]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_CharacterString ProfileName
        {
            get { return GetBACnetProfileName(); }
            set { SetBACnetProfileName(value); }
        }

        /// <summary>
        /// Protected, so this class cannot be created with new from outside; only derived types or
        /// members of this class can create one. The descriptor passed in is handed unchanged to
        /// AbstractObject.
        /// </summary>
        protected BACnet_CharacterstringValue(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        /// <summary>
        /// Every getter follows this pattern: read the slot keyed by an EnumChoice member, then
        /// cast it explicitly. A stored value of another type fails at run time and is not
        /// converted. The key is the enum member, not the label or tag passed to AddField, so both
        /// must name the same property whenever either is edited.
        /// </summary>
        public BACnet_CharacterString GetBACnetDescription()
		{
            return (BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Description);
		}
		/// <summary>
		/// Every setter takes object, not the property's type, so the compiler checks nothing here.
		/// Any type check happens inside SetIndexValue; otherwise a mismatch surfaces only when the
		/// matching getter casts the value.
		/// </summary>
		public void SetBACnetDescription( object aValue )
		{
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Description, aValue);
		}

        /// <summary>
        /// Reads the slot registered with AddField as present-value, tag 85, the one required
        /// character string of this object.
        /// </summary>
        public BACnet_CharacterString GetBACnetPresentValue()
		{
            return (BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PresentValue);
		}

        /// <summary>
        /// Writes the present-value slot. The PresentValue property setter reaches this with a
        /// BACnet_CharacterString, but direct callers may pass any object.
        /// </summary>
        public void SetBACnetPresentValue( object aValue )
		{
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PresentValue, aValue);
		}

        /// <summary>
        /// The cast is to BACnetStatusFlags, the same type given to AddField for status-flags.
        /// </summary>
        public BACnetStatusFlags GetBACnetStatusFlags()
		{
            return (BACnetStatusFlags)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StatusFlags);
		}
		
		public void SetBACnetStatusFlags( object aValue )
		{
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StatusFlags, aValue);
		}
		/// <summary>
		/// Cast to BACnetEventState, the type registered for event-state with tag 36.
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
        /// Reads the reliability slot, tag 103, cast to BACnetReliability.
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
        /// OutOfService, EventDetectionEnable, EventAlgorithmInhibit and
        /// ReliabilityEvaluationInhibit all read BACnet_Boolean, each under its own EnumChoice key.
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
        /// Returns the whole BACnet_PriorityArray object stored in the slot, not a single entry;
        /// indexing into it is left to that type.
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
        /// Uses the same BACnet_CharacterString cast as GetBACnetPresentValue, so a value read here
        /// can be passed straight to SetBACnetPresentValue.
        /// </summary>
        public BACnet_CharacterString GetBACnetRelinquishDefault()
        {
            return (BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.RelinquishDefault);
        }

        public void SetBACnetRelinquishDefault(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.RelinquishDefault, aValue);
        }

        /// <summary>
        /// TimeDelay, NotificationClass and TimeDelayNormal all cast to BACnet_Unsigned. The
        /// EnumChoice member alone tells them apart.
        /// </summary>
        public BACnet_Unsigned GetBACnetTimeDelay()
        {
            return (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimeDelay);
        }

        public void SetBACnetTimeDelay(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimeDelay, aValue);
        }

        public BACnet_Unsigned GetBACnetNotificationClass()
        {
            return (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotificationClass);
        }

        public void SetBACnetNotificationClass(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotificationClass, aValue);
        }

        /// <summary>
        /// The cast type must match the descriptor passed to AddField for alarm-values; otherwise
        /// values stored through that table would fail here.
        /// </summary>
        public BACnet_CharacterstringValueAlarmValues GetBACnetAlarmValues()
        {
            return (BACnet_CharacterstringValueAlarmValues)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AlarmValues);
        }

        public void SetBACnetAlarmValues(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AlarmValues, aValue);
        }

        public BACnet_CharacterstringValueFaultValues GetBACnetFaultValues()
        {
            return (BACnet_CharacterstringValueFaultValues)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.FaultValues);
        }

        public void SetBACnetFaultValues(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.FaultValues, aValue);
        }

        /// <summary>
        /// AckedTransitions and EventEnable share BACnet_EventTransitionBits, so swapping their
        /// EnumChoice keys would still compile and cast cleanly. Only the key decides which slot is
        /// read.
        /// </summary>
        public BACnet_EventTransitionBits GetBACnetAckedTransitions()
        {
            return (BACnet_EventTransitionBits)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AckedTransitions);
        }

        public void SetBACnetAckedTransitions(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AckedTransitions, aValue);
        }

        public BACnet_EventTransitionBits GetBACnetEventEnable()
        {
            return (BACnet_EventTransitionBits)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventEnable);
        }

        public void SetBACnetEventEnable(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventEnable, aValue);
        }

        /// <summary>
        /// Cast to BACnet_NotifyType, the type registered for notify-type with tag 72.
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
        /// Cast to the object-specific time stamp type, matching the AddField entry with tag 130.
        /// </summary>
        public BACnet_CharacterstringValueEventTimeStamps GetBACnetEventTimeStamps()
        {
            return (BACnet_CharacterstringValueEventTimeStamps)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventTimeStamps);
        }

        public void SetBACnetEventTimeStamps(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventTimeStamps, aValue);
        }

        public BACnet_CharacterstringValueEventMessageTexts GetBACnetEventMessageTexts()
        {
            return (BACnet_CharacterstringValueEventMessageTexts)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTexts);
        }

        public void SetBACnetEventMessageTexts(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTexts, aValue);
        }

        /// <summary>
        /// Reads the configuration texts under EventMessageTextsConfig, a different key and type
        /// from the EventMessageTexts slot read just above.
        /// </summary>
        public BACnet_CharacterstringValueEventMessageTextsConfig GetBACnetEventMessageTextsConfig()
        {
            return (BACnet_CharacterstringValueEventMessageTextsConfig)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTextsConfig);
        }

        public void SetBACnetEventMessageTextsConfig(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTextsConfig, aValue);
        }

        public BACnet_Boolean GetBACnetEventDetectionEnable()
        {
            return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventDetectionEnable);
        }

        public void SetBACnetEventDetectionEnable(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventDetectionEnable, aValue);
        }

        /// <summary>
        /// Returns a BACnet_ObjectPropertyReference, the one property here typed as a reference to
        /// another object's property.
        /// </summary>
        public BACnet_ObjectPropertyReference GetBACnetEventAlgorithmInhibitRef()
        {
            return (BACnet_ObjectPropertyReference)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibitRef);
        }

        public void SetBACnetEventAlgorithmInhibitRef(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibitRef, aValue);
        }

        public BACnet_Boolean GetBACnetEventAlgorithmInhibit()
        {
            return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibit);
        }

        public void SetBACnetEventAlgorithmInhibit(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibit, aValue);
        }

        /// <summary>
        /// Reads time-delay-normal, tag 356, a separate slot from time-delay, tag 113, though both
        /// cast to BACnet_Unsigned.
        /// </summary>
        public BACnet_Unsigned GetBACnetTimeDelayNormal()
        {
            return (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimeDelayNormal);
        }

        public void SetBACnetTimeDelayNormal(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimeDelayNormal, aValue);
        }

        public BACnet_Boolean GetBACnetReliabilityEvaluationInhibit()
        {
            return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ReliabilityEvaluationInhibit);
        }

        public void SetBACnetReliabilityEvaluationInhibit(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ReliabilityEvaluationInhibit, aValue);
        }

        /// <summary>
        /// Reads profile-name, tag 168, with the same BACnet_CharacterString cast used for
        /// description and present-value.
        /// </summary>
        public BACnet_CharacterString GetBACnetProfileName()
        {
            return (BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileName);
        }

        /// <summary>
        /// Last setter, following the same object-typed pattern as the others. The ProfileName
        /// property's setter reaches it with a BACnet_CharacterString.
        /// </summary>
        public void SetBACnetProfileName(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileName, aValue);
        }


	}
}
