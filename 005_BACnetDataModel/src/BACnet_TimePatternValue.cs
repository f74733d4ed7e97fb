/*
 * Models a TIME-PATTERN-VALUE object as a typed layer over storage inherited from AbstractObject.
 * Each public property forwards to a GetBACnet/SetBACnet wrapper pair. Each wrapper reads or
 * writes through GetIndexValue or SetIndexValue, keyed by a BACnet_PropertyIdentifier.EnumChoice
 * member, and the getters cast the result to the field's type. The component-model attributes tell
 * a property grid how to group, order, label and refresh the properties. The nested TypeASN1
 * registers the same 25 fields through AddField, with matching tag numbers and optional flags. The
 * only constructor is protected and needs such a descriptor.
 */
using System;
using System.ComponentModel;

namespace BACnetDataModel
{
    /// <summary>
    /// Holds no instance fields of its own; every value is stored and fetched through the inherited
    /// GetIndexValue and SetIndexValue, and the static AsnType is the class's only field.
    /// </summary>
    public class BACnet_TimePatternValue : AbstractObject
    {

        /// <summary>
        /// Optional field: BACnetOptional(true) always comes with a trailing asterisk in
        /// DisplayName. Every property here has both except PresentValue and StatusFlags, which are
        /// also the only two fields registered with false in TypeASN1. RefreshProperties.All makes
        /// a property grid re-query all properties after an edit, so the values shown are read
        /// again through the getters.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("Description")]
        [BACnetTag(28)]
        [BACnetOptional(true)]
        [DisplayName("Description*")]
        [PropertyOrder(4)]
        [Description("BACnet Type = BACnet_CharacterString")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_CharacterString Description
        {
            // BACnet Type = BACnet_CharacterString
            get { return GetBACnetDescription(); }
            // The wrapper takes object, so only this typed setter limits what goes in; a direct
            // call to SetBACnetDescription accepts any object.
            set { SetBACnetDescription(value); }
        }

        /// <summary>
        /// Required field: no BACnetOptional and no asterisk, matching the false given for tag 85
        /// in TypeASN1. Its BACnet_Time type is shared with RelinquishDefault.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("PresentValue")]
        [BACnetTag(85)]
        [PropertyOrder(5)]
        [Description("BACnet Type = BACnet_Time")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Time PresentValue
        {
            // BACnet Type = BACnet_Time
            get { return GetBACnetPresentValue(); }
            set { SetBACnetPresentValue(value); }
        }

        /// <summary>
        /// Also required, matching tag 111 registered with false. The type is spelled
        /// BACnetStatusFlags, with no underscore, as are BACnetEventState and BACnetReliability;
        /// the cast and AddField use the same spelling.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("StatusFlags")]
        [BACnetTag(111)]
        [PropertyOrder(6)]
        [Description("BACnet Type = BACnetStatusFlags")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnetStatusFlags StatusFlags
        {
            // BACnet Type = BACnetStatusFlags
            get { return GetBACnetStatusFlags(); }
            set { SetBACnetStatusFlags(value); }
        }

        /// <summary>
        /// PropertyOrder rises by one per property, from 4 at Description to 28 at ProfileName, in
        /// the same sequence as the AddField calls below.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("EventState")]
        [BACnetTag(36)]
        [BACnetOptional(true)]
        [DisplayName("EventState*")]
        [PropertyOrder(7)]
        [Description("BACnet Type = BACnetEventState")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnetEventState EventState
        {
            // BACnet Type = BACnetEventState
            get { return GetBACnetEventState(); }
            set { SetBACnetEventState(value); }
        }

        /// <summary>
        /// Optional, tag 103 in both the attribute and AddField.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("Reliability")]
        [BACnetTag(103)]
        [BACnetOptional(true)]
        [DisplayName("Reliability*")]
        [PropertyOrder(8)]
        [Description("BACnet Type = BACnetReliability")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnetReliability Reliability
        {
            // BACnet Type = BACnetReliability
            get { return GetBACnetReliability(); }
            set { SetBACnetReliability(value); }
        }

        /// <summary>
        /// Optional BACnet_Boolean, tag 81; ReliabilityEvaluationInhibit and EventDetectionEnable
        /// use the same value type.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("OutOfService")]
        [BACnetTag(81)]
        [BACnetOptional(true)]
        [DisplayName("OutOfService*")]
        [PropertyOrder(9)]
        [Description("BACnet Type = BACnet_Boolean")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Boolean OutOfService
        {
            // BACnet Type = BACnet_Boolean
            get { return GetBACnetOutOfService(); }
            set { SetBACnetOutOfService(value); }
        }

        /// <summary>
        /// The getter creates no object of its own; callers get whatever GetIndexValue holds under
        /// PriorityArray, after the cast.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("PriorityArray")]
        [BACnetTag(87)]
        [BACnetOptional(true)]
        [DisplayName("PriorityArray*")]
        [PropertyOrder(10)]
        [Description("BACnet Type = BACnet_PriorityArray")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_PriorityArray PriorityArray
        {
            // BACnet Type = BACnet_PriorityArray
            get { return GetBACnetPriorityArray(); }
            set { SetBACnetPriorityArray(value); }
        }

        /// <summary>
        /// Same BACnet_Time type as PresentValue, but optional, registered as tag 104 with true.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("RelinquishDefault")]
        [BACnetTag(104)]
        [BACnetOptional(true)]
        [DisplayName("RelinquishDefault*")]
        [PropertyOrder(11)]
        [Description("BACnet Type = BACnet_Time")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Time RelinquishDefault
        {
            // BACnet Type = BACnet_Time
            get { return GetBACnetRelinquishDefault(); }
            set { SetBACnetRelinquishDefault(value); }
        }

        /// <summary>
        /// Tag numbers do not follow display order: this one is 357 and the next is 353. A field is
        /// found by its name, tag or EnumChoice key, not by its position.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("ReliabilityEvaluationInhibit")]
        [BACnetTag(357)]
        [BACnetOptional(true)]
        [DisplayName("ReliabilityEvaluationInhibit*")]
        [PropertyOrder(12)]
        [Description("BACnet Type = BACnet_Boolean")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Boolean ReliabilityEvaluationInhibit
        {
            // BACnet Type = BACnet_Boolean
            get { return GetBACnetReliabilityEvaluationInhibit(); }
            set { SetBACnetReliabilityEvaluationInhibit(value); }
        }

        [Category("BACnet")]
        [BACnetLabel("EventDetectionEnable")]
        [BACnetTag(353)]
        [BACnetOptional(true)]
        [DisplayName("EventDetectionEnable*")]
        [PropertyOrder(13)]
        [Description("BACnet Type = BACnet_Boolean")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Boolean EventDetectionEnable
        {
            // BACnet Type = BACnet_Boolean
            get { return GetBACnetEventDetectionEnable(); }
            set { SetBACnetEventDetectionEnable(value); }
        }

        /// <summary>
        /// Uses BACnet_Unsigned, unlike CurrentCommandPriority, which uses BACnet_OptionalUnsigned.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("NotificationClass")]
        [BACnetTag(17)]
        [BACnetOptional(true)]
        [DisplayName("NotificationClass*")]
        [PropertyOrder(14)]
        [Description("BACnet Type = BACnet_Unsigned")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned NotificationClass
        {
            // BACnet Type = BACnet_Unsigned
            get { return GetBACnetNotificationClass(); }
            set { SetBACnetNotificationClass(value); }
        }

        /// <summary>
        /// EventEnable and AckedTransitions share BACnet_EventTransitionBits but are stored under
        /// separate EnumChoice keys.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("EventEnable")]
        [BACnetTag(35)]
        [BACnetOptional(true)]
        [DisplayName("EventEnable*")]
        [PropertyOrder(15)]
        [Description("BACnet Type = BACnet_EventTransitionBits")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_EventTransitionBits EventEnable
        {
            // BACnet Type = BACnet_EventTransitionBits
            get { return GetBACnetEventEnable(); }
            set { SetBACnetEventEnable(value); }
        }

        /// <summary>
        /// Its tag is 0 both here and in AddField, so zero is a real tag number among this class's
        /// fields.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("AckedTransitions")]
        [BACnetTag(0)]
        [BACnetOptional(true)]
        [DisplayName("AckedTransitions*")]
        [PropertyOrder(16)]
        [Description("BACnet Type = BACnet_EventTransitionBits")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_EventTransitionBits AckedTransitions
        {
            // BACnet Type = BACnet_EventTransitionBits
            get { return GetBACnetAckedTransitions(); }
            set { SetBACnetAckedTransitions(value); }
        }

        /// <summary>
        /// Optional, tag 72, typed BACnet_NotifyType in the attribute text, the cast and AddField
        /// alike.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("NotifyType")]
        [BACnetTag(72)]
        [BACnetOptional(true)]
        [DisplayName("NotifyType*")]
        [PropertyOrder(17)]
        [Description("BACnet Type = BACnet_NotifyType")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_NotifyType NotifyType
        {
            // BACnet Type = BACnet_NotifyType
            get { return GetBACnetNotifyType(); }
            set { SetBACnetNotifyType(value); }
        }

        /// <summary>
        /// One of six fields whose value type is specific to this object. The others are
        /// EventMessageTexts, EventMessageTextsConfig, ValueSourceArray, CommandTimeArray and Tags,
        /// and TypeASN1 registers each by that type's AsnType.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("EventTimeStamps")]
        [BACnetTag(130)]
        [BACnetOptional(true)]
        [DisplayName("EventTimeStamps*")]
        [PropertyOrder(18)]
        [Description("BACnet Type = BACnet_TimePatternValueEventTimeStamps")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_TimePatternValueEventTimeStamps EventTimeStamps
        {
            // BACnet Type = BACnet_TimePatternValueEventTimeStamps
            get { return GetBACnetEventTimeStamps(); }
            set { SetBACnetEventTimeStamps(value); }
        }

        [Category("BACnet")]
        [BACnetLabel("EventMessageTexts")]
        [BACnetTag(351)]
        [BACnetOptional(true)]
        [DisplayName("EventMessageTexts*")]
        [PropertyOrder(19)]
        [Description("BACnet Type = BACnet_TimePatternValueEventMessageTexts")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_TimePatternValueEventMessageTexts EventMessageTexts
        {
            // BACnet Type = BACnet_TimePatternValueEventMessageTexts
            get { return GetBACnetEventMessageTexts(); }
            set { SetBACnetEventMessageTexts(value); }
        }

        /// <summary>
        /// Tag 352 sits between EventMessageTexts (351) and EventDetectionEnable (353) numerically,
        /// though it is shown after both.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("EventMessageTextsConfig")]
        [BACnetTag(352)]
        [BACnetOptional(true)]
        [DisplayName("EventMessageTextsConfig*")]
        [PropertyOrder(20)]
        [Description("BACnet Type = BACnet_TimePatternValueEventMessageTextsConfig")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_TimePatternValueEventMessageTextsConfig EventMessageTextsConfig
        {
            // BACnet Type = BACnet_TimePatternValueEventMessageTextsConfig
            get { return GetBACnetEventMessageTextsConfig(); }
            set { SetBACnetEventMessageTextsConfig(value); }
        }

        /// <summary>
        /// BACnet_OptionalUnsigned is a separate type from BACnet_Unsigned; the property, the cast
        /// and AddField all use it for this field.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("CurrentCommandPriority")]
        [BACnetTag(431)]
        [BACnetOptional(true)]
        [DisplayName("CurrentCommandPriority*")]
        [PropertyOrder(21)]
        [Description("BACnet Type = BACnet_OptionalUnsigned")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_OptionalUnsigned CurrentCommandPriority
        {
            // BACnet Type = BACnet_OptionalUnsigned
            get { return GetBACnetCurrentCommandPriority(); }
            set { SetBACnetCurrentCommandPriority(value); }
        }

        /// <summary>
        /// ValueSource holds a single BACnet_ValueSource, while ValueSourceArray below uses its own
        /// object-specific array type.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("ValueSource")]
        [BACnetTag(433)]
        [BACnetOptional(true)]
        [DisplayName("ValueSource*")]
        [PropertyOrder(22)]
        [Description("BACnet Type = BACnet_ValueSource")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_ValueSource ValueSource
        {
            // BACnet Type = BACnet_ValueSource
            get { return GetBACnetValueSource(); }
            set { SetBACnetValueSource(value); }
        }

        [Category("BACnet")]
        [BACnetLabel("ValueSourceArray")]
        [BACnetTag(434)]
        [BACnetOptional(true)]
        [DisplayName("ValueSourceArray*")]
        [PropertyOrder(23)]
        [Description("BACnet Type = BACnet_TimePatternValueValueSourceArray")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_TimePatternValueValueSourceArray ValueSourceArray
        {
            // BACnet Type = BACnet_TimePatternValueValueSourceArray
            get { return GetBACnetValueSourceArray(); }
            set { SetBACnetValueSourceArray(value); }
        }

        /// <summary>
        /// BACnet_TimeStamp is a separate type from the BACnet_Time used by PresentValue and
        /// RelinquishDefault.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("LastCommandTime")]
        [BACnetTag(432)]
        [BACnetOptional(true)]
        [DisplayName("LastCommandTime*")]
        [PropertyOrder(24)]
        [Description("BACnet Type = BACnet_TimeStamp")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_TimeStamp LastCommandTime
        {
            // BACnet Type = BACnet_TimeStamp
            get { return GetBACnetLastCommandTime(); }
            set { SetBACnetLastCommandTime(value); }
        }

        [Category("BACnet")]
        [BACnetLabel("CommandTimeArray")]
        [BACnetTag(430)]
        [BACnetOptional(true)]
        [DisplayName("CommandTimeArray*")]
        [PropertyOrder(25)]
        [Description("BACnet Type = BACnet_TimePatternValueCommandTimeArray")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_TimePatternValueCommandTimeArray CommandTimeArray
        {
            // BACnet Type = BACnet_TimePatternValueCommandTimeArray
            get { return GetBACnetCommandTimeArray(); }
            set { SetBACnetCommandTimeArray(value); }
        }

        /// <summary>
        /// Tags and ProfileLocation carry the highest tag numbers here, 486 and 485.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("Tags")]
        [BACnetTag(486)]
        [BACnetOptional(true)]
        [DisplayName("Tags*")]
        [PropertyOrder(26)]
        [Description("BACnet Type = BACnet_TimePatternValueTags")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_TimePatternValueTags Tags
        {
            // BACnet Type = BACnet_TimePatternValueTags
            get { return GetBACnetTags(); }
            set { SetBACnetTags(value); }
        }

        [Category("BACnet")]
        [BACnetLabel("ProfileLocation")]
        [BACnetTag(485)]
        [BACnetOptional(true)]
        [DisplayName("ProfileLocation*")]
        [PropertyOrder(27)]
        [Description("BACnet Type = BACnet_CharacterString")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_CharacterString ProfileLocation
        {
            // BACnet Type = BACnet_CharacterString
            get { return GetBACnetProfileLocation(); }
            set { SetBACnetProfileLocation(value); }
        }

        /// <summary>
        /// Shown last with PropertyOrder 28 even though its tag, 168, is lower than many before it.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("ProfileName")]
        [BACnetTag(168)]
        [BACnetOptional(true)]
        [DisplayName("ProfileName*")]
        [PropertyOrder(28)]
        [Description("BACnet Type = BACnet_CharacterString")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_CharacterString ProfileName
        {
            // BACnet Type = BACnet_CharacterString
            get { return GetBACnetProfileName(); }
            set { SetBACnetProfileName(value); }
        }

        /// <summary>
        /// Created when the class's static fields are initialized. Its constructor reads the static
        /// AsnType of every field type, which initializes each of those types first if needed.
        /// </summary>
        public static readonly TypeASN1 AsnType = new TypeASN1("TIME-PATTERN-VALUE");
        /// <summary>
        /// Shares its name with the base's nested TypeASN1, so inside this class an unqualified
        /// TypeASN1, including the constructor parameter, means this nested class.
        /// </summary>
        public class TypeASN1 : AbstractObject.TypeASN1
        {
            /// <summary>
            /// aClassName goes to the base unchanged; AsnType passes TIME-PATTERN-VALUE.
            /// </summary>
            public TypeASN1(string aClassName)
                : base(aClassName)
            {
                // Each call gives the field name, its tag number, the AsnType of its value type
                // and whether it is optional. Each name equals a property's BACnetLabel, each
                // number equals its BACnetTag, and the call order follows PropertyOrder.
                AddField("Description", 28, BACnet_CharacterString.AsnType, true);
                // false marks a required field; only this call and the StatusFlags call below pass
                // false.
                AddField("PresentValue", 85, BACnet_Time.AsnType, false);
                AddField("StatusFlags", 111, BACnetStatusFlags.AsnType, false);
                AddField("EventState", 36, BACnetEventState.AsnType, true);
                AddField("Reliability", 103, BACnetReliability.AsnType, true);
                AddField("OutOfService", 81, BACnet_Boolean.AsnType, true);
                // Registered with BACnet_PriorityArray.AsnType, the same type the property exposes
                // and the getter casts to.
                AddField("PriorityArray", 87, BACnet_PriorityArray.AsnType, true);
                AddField("RelinquishDefault", 104, BACnet_Time.AsnType, true);
                AddField("ReliabilityEvaluationInhibit", 357, BACnet_Boolean.AsnType, true);
                AddField("EventDetectionEnable", 353, BACnet_Boolean.AsnType, true);
                AddField("NotificationClass", 17, BACnet_Unsigned.AsnType, true);
                AddField("EventEnable", 35, BACnet_EventTransitionBits.AsnType, true);
                // Tag 0 is registered like any other tag; its value type repeats the one used for
                // EventEnable above.
                AddField("AckedTransitions", 0, BACnet_EventTransitionBits.AsnType, true);
                AddField("NotifyType", 72, BACnet_NotifyType.AsnType, true);
                // The object-specific types from here through Tags are registered by their own
                // AsnType instances, not by a shared array type.
                AddField("EventTimeStamps", 130, BACnet_TimePatternValueEventTimeStamps.AsnType, true);
                AddField("EventMessageTexts", 351, BACnet_TimePatternValueEventMessageTexts.AsnType, true);
                AddField("EventMessageTextsConfig", 352, BACnet_TimePatternValueEventMessageTextsConfig.AsnType, true);
                // BACnet_OptionalUnsigned.AsnType here, where NotificationClass above registers
                // BACnet_Unsigned.AsnType.
                AddField("CurrentCommandPriority", 431, BACnet_OptionalUnsigned.AsnType, true);
                AddField("ValueSource", 433, BACnet_ValueSource.AsnType, true);
                AddField("ValueSourceArray", 434, BACnet_TimePatternValueValueSourceArray.AsnType, true);
                AddField("LastCommandTime", 432, BACnet_TimeStamp.AsnType, true);
                AddField("CommandTimeArray", 430, BACnet_TimePatternValueCommandTimeArray.AsnType, true);
                AddField("Tags", 486, BACnet_TimePatternValueTags.AsnType, true);
                AddField("ProfileLocation", 485, BACnet_CharacterString.AsnType, true);
                // Last of the 25 registrations, matching the last property above.
                AddField("ProfileName", 168, BACnet_CharacterString.AsnType, true);
            }
        }

        /// <summary>
        /// Passes the descriptor to AbstractObject unchanged and does nothing else; because it is
        /// protected, outside code cannot call new on this class directly.
        /// </summary>
        protected BACnet_TimePatternValue(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        #region Wrapper property

        /// <summary>
        /// Every getter in this region looks up its value by EnumChoice key, not by the name or tag
        /// given to AddField. It uses an explicit cast, so a stored value of another type makes the
        /// getter throw instead of returning it.
        /// </summary>
        public BACnet_CharacterString GetBACnetDescription()
        {
            return (BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Description);
        }
        /// <summary>
        /// Every setter in this region takes object and hands it to SetIndexValue; this method
        /// checks nothing about the value itself.
        /// </summary>
        public void SetBACnetDescription(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Description, aValue);
        }

        public BACnet_Time GetBACnetPresentValue()
        {
            // The cast type matches both the property type and the type registered for
            // PresentValue; changing one of the three means changing all of them.
            return (BACnet_Time)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PresentValue);
        }
        public void SetBACnetPresentValue(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PresentValue, aValue);
        }

        public BACnetStatusFlags GetBACnetStatusFlags()
        {
            // Casts to BACnetStatusFlags, the same spelling used by the property and by AddField.
            return (BACnetStatusFlags)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StatusFlags);
        }
        public void SetBACnetStatusFlags(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StatusFlags, aValue);
        }

        public BACnetEventState GetBACnetEventState()
        {
            return (BACnetEventState)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventState);
        }
        public void SetBACnetEventState(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventState, aValue);
        }

        public BACnetReliability GetBACnetReliability()
        {
            return (BACnetReliability)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Reliability);
        }
        public void SetBACnetReliability(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Reliability, aValue);
        }

        public BACnet_Boolean GetBACnetOutOfService()
        {
            return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.OutOfService);
        }
        public void SetBACnetOutOfService(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.OutOfService, aValue);
        }

        public BACnet_PriorityArray GetBACnetPriorityArray()
        {
            // Casts to BACnet_PriorityArray, so a value stored under this key through
            // SetBACnetPriorityArray must be of that type for this getter to succeed.
            return (BACnet_PriorityArray)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PriorityArray);
        }
        public void SetBACnetPriorityArray(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PriorityArray, aValue);
        }

        public BACnet_Time GetBACnetRelinquishDefault()
        {
            // Uses the RelinquishDefault key, separate from PresentValue, though both cast to
            // BACnet_Time.
            return (BACnet_Time)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.RelinquishDefault);
        }
        public void SetBACnetRelinquishDefault(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.RelinquishDefault, aValue);
        }

        public BACnet_Boolean GetBACnetReliabilityEvaluationInhibit()
        {
            return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ReliabilityEvaluationInhibit);
        }
        public void SetBACnetReliabilityEvaluationInhibit(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ReliabilityEvaluationInhibit, aValue);
        }

        public BACnet_Boolean GetBACnetEventDetectionEnable()
        {
            return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventDetectionEnable);
        }
        public void SetBACnetEventDetectionEnable(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventDetectionEnable, aValue);
        }

        public BACnet_Unsigned GetBACnetNotificationClass()
        {
            return (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotificationClass);
        }
        public void SetBACnetNotificationClass(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotificationClass, aValue);
        }

        public BACnet_EventTransitionBits GetBACnetEventEnable()
        {
            // Same cast type as GetBACnetAckedTransitions below; only the EnumChoice key tells the
            // two fields apart.
            return (BACnet_EventTransitionBits)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventEnable);
        }
        public void SetBACnetEventEnable(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventEnable, aValue);
        }

        public BACnet_EventTransitionBits GetBACnetAckedTransitions()
        {
            // Reads under the AckedTransitions key, whose registered tag is 0.
            return (BACnet_EventTransitionBits)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AckedTransitions);
        }
        public void SetBACnetAckedTransitions(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AckedTransitions, aValue);
        }

        public BACnet_NotifyType GetBACnetNotifyType()
        {
            return (BACnet_NotifyType)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotifyType);
        }
        public void SetBACnetNotifyType(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotifyType, aValue);
        }

        public BACnet_TimePatternValueEventTimeStamps GetBACnetEventTimeStamps()
        {
            // Casts to the object-specific timestamps type; a value of a different array type
            // under this key makes the cast fail.
            return (BACnet_TimePatternValueEventTimeStamps)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventTimeStamps);
        }
        public void SetBACnetEventTimeStamps(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventTimeStamps, aValue);
        }

        public BACnet_TimePatternValueEventMessageTexts GetBACnetEventMessageTexts()
        {
            return (BACnet_TimePatternValueEventMessageTexts)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTexts);
        }
        public void SetBACnetEventMessageTexts(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTexts, aValue);
        }

        public BACnet_TimePatternValueEventMessageTextsConfig GetBACnetEventMessageTextsConfig()
        {
            return (BACnet_TimePatternValueEventMessageTextsConfig)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTextsConfig);
        }
        public void SetBACnetEventMessageTextsConfig(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTextsConfig, aValue);
        }

        public BACnet_OptionalUnsigned GetBACnetCurrentCommandPriority()
        {
            // Casts to BACnet_OptionalUnsigned, not BACnet_Unsigned as GetBACnetNotificationClass
            // does.
            return (BACnet_OptionalUnsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.CurrentCommandPriority);
        }
        public void SetBACnetCurrentCommandPriority(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.CurrentCommandPriority, aValue);
        }

        public BACnet_ValueSource GetBACnetValueSource()
        {
            return (BACnet_ValueSource)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ValueSource);
        }
        public void SetBACnetValueSource(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ValueSource, aValue);
        }

        public BACnet_TimePatternValueValueSourceArray GetBACnetValueSourceArray()
        {
            // The array counterpart of GetBACnetValueSource, stored under its own ValueSourceArray
            // key.
            return (BACnet_TimePatternValueValueSourceArray)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ValueSourceArray);
        }
        public void SetBACnetValueSourceArray(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ValueSourceArray, aValue);
        }

        public BACnet_TimeStamp GetBACnetLastCommandTime()
        {
            // Casts to BACnet_TimeStamp, matching the LastCommandTime property and its AddField
            // entry.
            return (BACnet_TimeStamp)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LastCommandTime);
        }
        public void SetBACnetLastCommandTime(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LastCommandTime, aValue);
        }

        public BACnet_TimePatternValueCommandTimeArray GetBACnetCommandTimeArray()
        {
            // Reads under the CommandTimeArray key, registered with tag 430.
            return (BACnet_TimePatternValueCommandTimeArray)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.CommandTimeArray);
        }
        public void SetBACnetCommandTimeArray(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.CommandTimeArray, aValue);
        }

        public BACnet_TimePatternValueTags GetBACnetTags()
        {
            // Casts to BACnet_TimePatternValueTags, the type registered for tag 486.
            return (BACnet_TimePatternValueTags)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Tags);
        }
        public void SetBACnetTags(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Tags, aValue);
        }

        public BACnet_CharacterString GetBACnetProfileLocation()
        {
            // ProfileLocation and ProfileName both cast to BACnet_CharacterString but use separate
            // keys.
            return (BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileLocation);
        }
        public void SetBACnetProfileLocation(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileLocation, aValue);
        }

        public BACnet_CharacterString GetBACnetProfileName()
        {
            return (BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileName);
        }
        public void SetBACnetProfileName(object aValue)
        {
            // Last wrapper pair; each of the 25 properties above has exactly one getter and one
            // setter in this region.
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileName, aValue);
        }
        #endregion
    }
}
