/*
 * Models one BACnet object type, registered as "DATE-PATTERN-VALUE", as typed properties that all
 * live in the AbstractObject base store, keyed by BACnet property identifiers. Each property has
 * three layers. A GetBACnetX method reads the slot through GetIndexValue and casts it. A
 * SetBACnetX method hands any object to SetIndexValue. A public property forwards to both and
 * carries attributes for a System.ComponentModel property grid. The nested TypeASN1 descriptor
 * lists the same properties again through AddField, with matching numbers and optional flags, and
 * the static AsnType instance is that schema.
 */
using System;
using System.ComponentModel;
using System.Linq;

namespace BACnetDataModel
{
    /// <summary>
    /// Declares no fields of its own. Every value sits in the base store under a
    /// BACnet_PropertyIdentifier.EnumChoice key, so that identifier is the only link between a
    /// getter, its setter and the matching descriptor entry.
    /// </summary>
    public class BACnet_DatePatternValue : AbstractObject
    {
        /// <summary>
        /// Protected, so instances come only from this class or a subclass. Inside this class the
        /// simple name TypeASN1 resolves to the nested descriptor below, not to
        /// AbstractObject.TypeASN1. The argument must therefore be that descriptor or a type
        /// derived from it, and it is passed to the base unchanged.
        /// </summary>
        protected BACnet_DatePatternValue(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        /// <summary>
        /// Reads the Description slot and casts it to BACnet_CharacterString. If the stored object
        /// is of another type, the cast throws InvalidCastException. Every getter in this class has
        /// this same read-and-cast shape, each with its own identifier and target type.
        /// </summary>
        public BACnet_CharacterString GetBACnetDescription()
        {
            return (BACnet_CharacterString)(GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Description));
        }

        /// <summary>
        /// Takes Object rather than BACnet_CharacterString, so this method performs no type check.
        /// The type is first tested when the getter casts the stored value back. Every setter below
        /// follows this shape.
        /// </summary>
        public void SetBACnetDescription(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Description, aValue);
        }

        /// <summary>
        /// These attributes are read by reflection. RefreshProperties.All tells a property grid to
        /// requery and redraw every property after this one changes. BACnetTag(28) must equal the
        /// number passed for Description in the TypeASN1 constructor. BACnetOptional(true) goes
        /// together with the trailing asterisk in DisplayName. Keep both in step with the
        /// descriptor when editing.
        /// </summary>
        [Category("BACnet"), BACnetLabel("Description"), BACnetTag(28), BACnetOptional(true), DisplayName("Description*"), PropertyOrder(4), Description("BACnet Type = BACnet_CharacterString"), RefreshProperties(RefreshProperties.All)]
        public BACnet_CharacterString Description
        {
            // Routes grid edits and code calls through the same typed getter and setter, so both
            // reach the base store by one path.
            get { return GetBACnetDescription(); }
            set { SetBACnetDescription(value); }
        }

        public BACnet_Date GetBACnetPresentValue()
        {
            return (BACnet_Date)(GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PresentValue));
        }

        public void SetBACnetPresentValue(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PresentValue, aValue);
        }

        /// <summary>
        /// PresentValue has neither BACnetOptional nor DisplayName, so the grid shows its plain
        /// name with no asterisk. The descriptor registers it with the optional flag false.
        /// </summary>
        [Category("BACnet"), BACnetLabel("PresentValue"), BACnetTag(85), PropertyOrder(5), Description("BACnet Type = BACnet_Date"), RefreshProperties(RefreshProperties.All)]
        public BACnet_Date PresentValue
        {
            get { return GetBACnetPresentValue(); }
            set { SetBACnetPresentValue(value); }
        }

        public BACnetStatusFlags GetBACnetStatusFlags()
        {
            return (BACnetStatusFlags)(GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StatusFlags));
        }

        public void SetBACnetStatusFlags(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StatusFlags, aValue);
        }

        /// <summary>
        /// StatusFlags is the other property without BACnetOptional, matching its false flag in the
        /// descriptor. PropertyOrder continues 4, 5, 6 here, and these values only set the grid's
        /// display sequence.
        /// </summary>
        [Category("BACnet"), BACnetLabel("StatusFlags"), BACnetTag(111), PropertyOrder(6), Description("BACnet Type = BACnetStatusFlags"), RefreshProperties(RefreshProperties.All)]
        public BACnetStatusFlags StatusFlags
        {
            get { return GetBACnetStatusFlags(); }
            set { SetBACnetStatusFlags(value); }
        }

        /// <summary>
        /// EventState is read as BACnetEventState; like StatusFlags, its type name has no
        /// underscore after BACnet, which must be matched exactly in the cast and in AddField.
        /// </summary>
        public BACnetEventState GetBACnetEventState()
        {
            return (BACnetEventState)(GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventState));
        }

        public void SetBACnetEventState(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventState, aValue);
        }

        [Category("BACnet"), BACnetLabel("EventState"), BACnetTag(36), BACnetOptional(true), DisplayName("EventState*"), PropertyOrder(7), Description("BACnet Type = BACnetEventState"), RefreshProperties(RefreshProperties.All)]
        public BACnetEventState EventState
        {
            get { return GetBACnetEventState(); }
            set { SetBACnetEventState(value); }
        }

        public BACnetReliability GetBACnetReliability()
        {
            return (BACnetReliability)(GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Reliability));
        }

        public void SetBACnetReliability(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Reliability, aValue);
        }

        [Category("BACnet"), BACnetLabel("Reliability"), BACnetTag(103), BACnetOptional(true), DisplayName("Reliability*"), PropertyOrder(8), Description("BACnet Type = BACnetReliability"), RefreshProperties(RefreshProperties.All)]
        public BACnetReliability Reliability
        {
            get { return GetBACnetReliability(); }
            set { SetBACnetReliability(value); }
        }

        /// <summary>
        /// OutOfService, ReliabilityEvaluationInhibit and EventDetectionEnable all cast to
        /// BACnet_Boolean, but each reads its own identifier.
        /// </summary>
        public BACnet_Boolean GetBACnetOutOfService()
        {
            return (BACnet_Boolean)(GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.OutOfService));
        }

        public void SetBACnetOutOfService(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.OutOfService, aValue);
        }

        [Category("BACnet"), BACnetLabel("OutOfService"), BACnetTag(81), BACnetOptional(true), DisplayName("OutOfService*"), PropertyOrder(9), Description("BACnet Type = BACnet_Boolean"), RefreshProperties(RefreshProperties.All)]
        public BACnet_Boolean OutOfService
        {
            get { return GetBACnetOutOfService(); }
            set { SetBACnetOutOfService(value); }
        }

        /// <summary>
        /// PriorityArray is held as one BACnet_PriorityArray object under a single identifier. This
        /// getter returns the whole array, not one entry of it.
        /// </summary>
        public BACnet_PriorityArray GetBACnetPriorityArray()
        {
            return (BACnet_PriorityArray)(GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PriorityArray));
        }

        public void SetBACnetPriorityArray(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PriorityArray, aValue);
        }

        [Category("BACnet"), BACnetLabel("PriorityArray"), BACnetTag(87), BACnetOptional(true), DisplayName("PriorityArray*"), PropertyOrder(10), Description("BACnet Type = BACnet_PriorityArray"), RefreshProperties(RefreshProperties.All)]
        public BACnet_PriorityArray PriorityArray
        {
            get { return GetBACnetPriorityArray(); }
            set { SetBACnetPriorityArray(value); }
        }

        /// <summary>
        /// RelinquishDefault uses the same BACnet_Date type as PresentValue, so a value read from
        /// one getter is the type the other setter's getter expects back.
        /// </summary>
        public BACnet_Date GetBACnetRelinquishDefault()
        {
            return (BACnet_Date)(GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.RelinquishDefault));
        }

        public void SetBACnetRelinquishDefault(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.RelinquishDefault, aValue);
        }

        [Category("BACnet"), BACnetLabel("RelinquishDefault"), BACnetTag(104), BACnetOptional(true), DisplayName("RelinquishDefault*"), PropertyOrder(11), Description("BACnet Type = BACnet_Date"), RefreshProperties(RefreshProperties.All)]
        public BACnet_Date RelinquishDefault
        {
            get { return GetBACnetRelinquishDefault(); }
            set { SetBACnetRelinquishDefault(value); }
        }

        public BACnet_Boolean GetBACnetReliabilityEvaluationInhibit()
        {
            return (BACnet_Boolean)(GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ReliabilityEvaluationInhibit));
        }

        public void SetBACnetReliabilityEvaluationInhibit(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ReliabilityEvaluationInhibit, aValue);
        }

        /// <summary>
        /// Tag 357 sits beside PropertyOrder 12. Tags follow the numbers passed to AddField, while
        /// PropertyOrder only sets display position, so the two sequences move independently.
        /// </summary>
        [Category("BACnet"), BACnetLabel("ReliabilityEvaluationInhibit"), BACnetTag(357), BACnetOptional(true), DisplayName("ReliabilityEvaluationInhibit*"), PropertyOrder(12), Description("BACnet Type = BACnet_Boolean"), RefreshProperties(RefreshProperties.All)]
        public BACnet_Boolean ReliabilityEvaluationInhibit
        {
            get { return GetBACnetReliabilityEvaluationInhibit(); }
            set { SetBACnetReliabilityEvaluationInhibit(value); }
        }

        public BACnet_Boolean GetBACnetEventDetectionEnable()
        {
            return (BACnet_Boolean)(GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventDetectionEnable));
        }

        public void SetBACnetEventDetectionEnable(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventDetectionEnable, aValue);
        }

        [Category("BACnet"), BACnetLabel("EventDetectionEnable"), BACnetTag(353), BACnetOptional(true), DisplayName("EventDetectionEnable*"), PropertyOrder(13), Description("BACnet Type = BACnet_Boolean"), RefreshProperties(RefreshProperties.All)]
        public BACnet_Boolean EventDetectionEnable
        {
            get { return GetBACnetEventDetectionEnable(); }
            set { SetBACnetEventDetectionEnable(value); }
        }

        /// <summary>
        /// NotificationClass is cast to BACnet_Unsigned, a different type from the
        /// BACnet_OptionalUnsigned used for CurrentCommandPriority further down.
        /// </summary>
        public BACnet_Unsigned GetBACnetNotificationClass()
        {
            return (BACnet_Unsigned)(GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotificationClass));
        }

        public void SetBACnetNotificationClass(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotificationClass, aValue);
        }

        [Category("BACnet"), BACnetLabel("NotificationClass"), BACnetTag(17), BACnetOptional(true), DisplayName("NotificationClass*"), PropertyOrder(14), Description("BACnet Type = BACnet_Unsigned"), RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned NotificationClass
        {
            get { return GetBACnetNotificationClass(); }
            set { SetBACnetNotificationClass(value); }
        }

        /// <summary>
        /// EventEnable and AckedTransitions both cast to BACnet_EventTransitionBits but read
        /// different identifiers.
        /// </summary>
        public BACnet_EventTransitionBits GetBACnetEventEnable()
        {
            return (BACnet_EventTransitionBits)(GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventEnable));
        }

        public void SetBACnetEventEnable(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventEnable, aValue);
        }

        [Category("BACnet"), BACnetLabel("EventEnable"), BACnetTag(35), BACnetOptional(true), DisplayName("EventEnable*"), PropertyOrder(15), Description("BACnet Type = BACnet_EventTransitionBits"), RefreshProperties(RefreshProperties.All)]
        public BACnet_EventTransitionBits EventEnable
        {
            get { return GetBACnetEventEnable(); }
            set { SetBACnetEventEnable(value); }
        }

        public BACnet_EventTransitionBits GetBACnetAckedTransitions()
        {
            return (BACnet_EventTransitionBits)(GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AckedTransitions));
        }

        public void SetBACnetAckedTransitions(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AckedTransitions, aValue);
        }

        /// <summary>
        /// AckedTransitions is tagged 0, both here and in its AddField call. Zero is a real tag
        /// value in this class, not an absent one.
        /// </summary>
        [Category("BACnet"), BACnetLabel("AckedTransitions"), BACnetTag(0), BACnetOptional(true), DisplayName("AckedTransitions*"), PropertyOrder(16), Description("BACnet Type = BACnet_EventTransitionBits"), RefreshProperties(RefreshProperties.All)]
        public BACnet_EventTransitionBits AckedTransitions
        {
            get { return GetBACnetAckedTransitions(); }
            set { SetBACnetAckedTransitions(value); }
        }

        /// <summary>
        /// NotifyType maps to BACnet_NotifyType with tag 72, the same number its AddField call
        /// uses.
        /// </summary>
        public BACnet_NotifyType GetBACnetNotifyType()
        {
            return (BACnet_NotifyType)(GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotifyType));
        }

        public void SetBACnetNotifyType(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotifyType, aValue);
        }

        [Category("BACnet"), BACnetLabel("NotifyType"), BACnetTag(72), BACnetOptional(true), DisplayName("NotifyType*"), PropertyOrder(17), Description("BACnet Type = BACnet_NotifyType"), RefreshProperties(RefreshProperties.All)]
        public BACnet_NotifyType NotifyType
        {
            get { return GetBACnetNotifyType(); }
            set { SetBACnetNotifyType(value); }
        }

        /// <summary>
        /// Unlike the shared BACnet types above, EventTimeStamps uses a type named for this class.
        /// The descriptor registers that type's own AsnType, so this cast target and the AddField
        /// type must be changed together.
        /// </summary>
        public BACnet_DatePatternValueEventTimeStamps GetBACnetEventTimeStamps()
        {
            return (BACnet_DatePatternValueEventTimeStamps)(GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventTimeStamps));
        }

        public void SetBACnetEventTimeStamps(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventTimeStamps, aValue);
        }

        [Category("BACnet"), BACnetLabel("EventTimeStamps"), BACnetTag(130), BACnetOptional(true), DisplayName("EventTimeStamps*"), PropertyOrder(18), Description("BACnet Type = BACnet_DatePatternValueEventTimeStamps"), RefreshProperties(RefreshProperties.All)]
        public BACnet_DatePatternValueEventTimeStamps EventTimeStamps
        {
            get { return GetBACnetEventTimeStamps(); }
            set { SetBACnetEventTimeStamps(value); }
        }

        /// <summary>
        /// EventMessageTexts and EventMessageTextsConfig also use class-specific types, with tags
        /// 351 and 352.
        /// </summary>
        public BACnet_DatePatternValueEventMessageTexts GetBACnetEventMessageTexts()
        {
            return (BACnet_DatePatternValueEventMessageTexts)(GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTexts));
        }

        public void SetBACnetEventMessageTexts(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTexts, aValue);
        }

        [Category("BACnet"), BACnetLabel("EventMessageTexts"), BACnetTag(351), BACnetOptional(true), DisplayName("EventMessageTexts*"), PropertyOrder(19), Description("BACnet Type = BACnet_DatePatternValueEventMessageTexts"), RefreshProperties(RefreshProperties.All)]
        public BACnet_DatePatternValueEventMessageTexts EventMessageTexts
        {
            get { return GetBACnetEventMessageTexts(); }
            set { SetBACnetEventMessageTexts(value); }
        }

        public BACnet_DatePatternValueEventMessageTextsConfig GetBACnetEventMessageTextsConfig()
        {
            return (BACnet_DatePatternValueEventMessageTextsConfig)(GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTextsConfig));
        }

        public void SetBACnetEventMessageTextsConfig(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTextsConfig, aValue);
        }

        [Category("BACnet"), BACnetLabel("EventMessageTextsConfig"), BACnetTag(352), BACnetOptional(true), DisplayName("EventMessageTextsConfig*"), PropertyOrder(20), Description("BACnet Type = BACnet_DatePatternValueEventMessageTextsConfig"), RefreshProperties(RefreshProperties.All)]
        public BACnet_DatePatternValueEventMessageTextsConfig EventMessageTextsConfig
        {
            get { return GetBACnetEventMessageTextsConfig(); }
            set { SetBACnetEventMessageTextsConfig(value); }
        }

        /// <summary>
        /// CurrentCommandPriority is typed BACnet_OptionalUnsigned, not BACnet_Unsigned, so a value
        /// stored through the NotificationClass setter's type would fail this cast.
        /// </summary>
        public BACnet_OptionalUnsigned GetBACnetCurrentCommandPriority()
        {
            return (BACnet_OptionalUnsigned)(GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.CurrentCommandPriority));
        }

        public void SetBACnetCurrentCommandPriority(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.CurrentCommandPriority, aValue);
        }

        [Category("BACnet"), BACnetLabel("CurrentCommandPriority"), BACnetTag(431), BACnetOptional(true), DisplayName("CurrentCommandPriority*"), PropertyOrder(21), Description("BACnet Type = BACnet_OptionalUnsigned"), RefreshProperties(RefreshProperties.All)]
        public BACnet_OptionalUnsigned CurrentCommandPriority
        {
            get { return GetBACnetCurrentCommandPriority(); }
            set { SetBACnetCurrentCommandPriority(value); }
        }

        /// <summary>
        /// ValueSource holds a single BACnet_ValueSource. ValueSourceArray below uses a separate
        /// class-specific type under its own identifier.
        /// </summary>
        public BACnet_ValueSource GetBACnetValueSource()
        {
            return (BACnet_ValueSource)(GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ValueSource));
        }

        public void SetBACnetValueSource(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ValueSource, aValue);
        }

        [Category("BACnet"), BACnetLabel("ValueSource"), BACnetTag(433), BACnetOptional(true), DisplayName("ValueSource*"), PropertyOrder(22), Description("BACnet Type = BACnet_ValueSource"), RefreshProperties(RefreshProperties.All)]
        public BACnet_ValueSource ValueSource
        {
            get { return GetBACnetValueSource(); }
            set { SetBACnetValueSource(value); }
        }

        public BACnet_DatePatternValueValueSourceArray GetBACnetValueSourceArray()
        {
            return (BACnet_DatePatternValueValueSourceArray)(GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ValueSourceArray));
        }

        public void SetBACnetValueSourceArray(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ValueSourceArray, aValue);
        }

        [Category("BACnet"), BACnetLabel("ValueSourceArray"), BACnetTag(434), BACnetOptional(true), DisplayName("ValueSourceArray*"), PropertyOrder(23), Description("BACnet Type = BACnet_DatePatternValueValueSourceArray"), RefreshProperties(RefreshProperties.All)]
        public BACnet_DatePatternValueValueSourceArray ValueSourceArray
        {
            get { return GetBACnetValueSourceArray(); }
            set { SetBACnetValueSourceArray(value); }
        }

        /// <summary>
        /// LastCommandTime is a single BACnet_TimeStamp. CommandTimeArray below uses a
        /// class-specific array type under identifier tag 430.
        /// </summary>
        public BACnet_TimeStamp GetBACnetLastCommandTime()
        {
            return (BACnet_TimeStamp)(GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LastCommandTime));
        }

        public void SetBACnetLastCommandTime(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LastCommandTime, aValue);
        }

        [Category("BACnet"), BACnetLabel("LastCommandTime"), BACnetTag(432), BACnetOptional(true), DisplayName("LastCommandTime*"), PropertyOrder(24), Description("BACnet Type = BACnet_TimeStamp"), RefreshProperties(RefreshProperties.All)]
        public BACnet_TimeStamp LastCommandTime
        {
            get { return GetBACnetLastCommandTime(); }
            set { SetBACnetLastCommandTime(value); }
        }

        public BACnet_DatePatternValueCommandTimeArray GetBACnetCommandTimeArray()
        {
            return (BACnet_DatePatternValueCommandTimeArray)(GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.CommandTimeArray));
        }

        public void SetBACnetCommandTimeArray(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.CommandTimeArray, aValue);
        }

        [Category("BACnet"), BACnetLabel("CommandTimeArray"), BACnetTag(430), BACnetOptional(true), DisplayName("CommandTimeArray*"), PropertyOrder(25), Description("BACnet Type = BACnet_DatePatternValueCommandTimeArray"), RefreshProperties(RefreshProperties.All)]
        public BACnet_DatePatternValueCommandTimeArray CommandTimeArray
        {
            get { return GetBACnetCommandTimeArray(); }
            set { SetBACnetCommandTimeArray(value); }
        }

        /// <summary>
        /// Reads the Tags property of the object. This has nothing to do with the BACnetTag
        /// attributes, which only carry numbers.
        /// </summary>
        public BACnet_DatePatternValueTags GetBACnetTags()
        {
            return (BACnet_DatePatternValueTags)(GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Tags));
        }

        public void SetBACnetTags(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Tags, aValue);
        }

        [Category("BACnet"), BACnetLabel("Tags"), BACnetTag(486), BACnetOptional(true), DisplayName("Tags*"), PropertyOrder(26), Description("BACnet Type = BACnet_DatePatternValueTags"), RefreshProperties(RefreshProperties.All)]
        public BACnet_DatePatternValueTags Tags
        {
            get { return GetBACnetTags(); }
            set { SetBACnetTags(value); }
        }

        /// <summary>
        /// ProfileLocation and ProfileName both cast to BACnet_CharacterString, the same type as
        /// Description, under separate identifiers.
        /// </summary>
        public BACnet_CharacterString GetBACnetProfileLocation()
        {
            return (BACnet_CharacterString)(GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileLocation));
        }

        public void SetBACnetProfileLocation(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileLocation, aValue);
        }

        [Category("BACnet"), BACnetLabel("ProfileLocation"), BACnetTag(485), BACnetOptional(true), DisplayName("ProfileLocation*"), PropertyOrder(27), Description("BACnet Type = BACnet_CharacterString"), RefreshProperties(RefreshProperties.All)]
        public BACnet_CharacterString ProfileLocation
        {
            get { return GetBACnetProfileLocation(); }
            set { SetBACnetProfileLocation(value); }
        }

        public BACnet_CharacterString GetBACnetProfileName()
        {
            return (BACnet_CharacterString)(GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileName));
        }

        public void SetBACnetProfileName(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileName, aValue);
        }

        /// <summary>
        /// ProfileName is the last property, with PropertyOrder 28 and tag 168. A property added
        /// after it would take order 29 and would also need its own AddField call in the
        /// descriptor.
        /// </summary>
        [Category("BACnet"), BACnetLabel("ProfileName"), BACnetTag(168), BACnetOptional(true), DisplayName("ProfileName*"), PropertyOrder(28), Description("BACnet Type = BACnet_CharacterString"), RefreshProperties(RefreshProperties.All)]
        public BACnet_CharacterString ProfileName
        {
            get { return GetBACnetProfileName(); }
            set { SetBACnetProfileName(value); }
        }

        //--------------------------------------------------------------------

        public class TypeASN1 : AbstractObject.TypeASN1
        {
            /// <summary>
            /// Builds the field schema for each descriptor instance. Each AddField call passes four
            /// things. The name matches a property's BACnetLabel, and the number matches its
            /// BACnetTag. The third argument is the value class's AsnType. The flag is true exactly
            /// where the property has BACnetOptional(true).
            /// </summary>
            public TypeASN1(string aClassName)
                : base(aClassName)
            {
                // Calls run in the same order as PropertyOrder 4 through 28 on the properties
                // above.
                AddField("Description", 28, BACnet_CharacterString.AsnType, true);
                // PresentValue and, on the next line, StatusFlags are the only fields registered
                // with false, the two properties without BACnetOptional.
                AddField("PresentValue", 85, BACnet_Date.AsnType, false);
                AddField("StatusFlags", 111, BACnetStatusFlags.AsnType, false);
                AddField("EventState", 36, BACnetEventState.AsnType, true);
                AddField("Reliability", 103, BACnetReliability.AsnType, true);
                AddField("OutOfService", 81, BACnet_Boolean.AsnType, true);
                AddField("PriorityArray", 87, BACnet_PriorityArray.AsnType, true);
                AddField("RelinquishDefault", 104, BACnet_Date.AsnType, true);
                AddField("ReliabilityEvaluationInhibit", 357, BACnet_Boolean.AsnType, true);
                AddField("EventDetectionEnable", 353, BACnet_Boolean.AsnType, true);
                AddField("NotificationClass", 17, BACnet_Unsigned.AsnType, true);
                AddField("EventEnable", 35, BACnet_EventTransitionBits.AsnType, true);
                // AckedTransitions is registered with number 0, passed the same way as every other
                // number.
                AddField("AckedTransitions", 0, BACnet_EventTransitionBits.AsnType, true);
                AddField("NotifyType", 72, BACnet_NotifyType.AsnType, true);
                AddField("EventTimeStamps", 130, BACnet_DatePatternValueEventTimeStamps.AsnType, true);

                // Numbers across these calls are not ascending: 351, 352, then 431, 433, 434, 432,
                // 430. Each number is tied to its name, not to its position in the list.
                AddField("EventMessageTexts", 351, BACnet_DatePatternValueEventMessageTexts.AsnType, true);
                AddField("EventMessageTextsConfig", 352, BACnet_DatePatternValueEventMessageTextsConfig.AsnType, true);

                // These five calls pair with getters that cast to BACnet_OptionalUnsigned,
                // BACnet_ValueSource, BACnet_DatePatternValueValueSourceArray, BACnet_TimeStamp
                // and BACnet_DatePatternValueCommandTimeArray. Each AsnType here comes from the
                // same class the getter casts to.
                AddField("CurrentCommandPriority", 431, BACnet_OptionalUnsigned.AsnType, true);
                AddField("ValueSource", 433, BACnet_ValueSource.AsnType, true);
                AddField("ValueSourceArray", 434, BACnet_DatePatternValueValueSourceArray.AsnType, true);
                AddField("LastCommandTime", 432, BACnet_TimeStamp.AsnType, true);
                AddField("CommandTimeArray", 430, BACnet_DatePatternValueCommandTimeArray.AsnType, true);
                // Tags uses a type named for this class; ProfileLocation and ProfileName reuse
                // BACnet_CharacterString.AsnType, the same schema entry as Description.
                AddField("Tags", 486, BACnet_DatePatternValueTags.AsnType, true);
                AddField("ProfileLocation", 485, BACnet_CharacterString.AsnType, true);
                // This is the last registration. ProfileName keeps number 168 even though it comes
                // after 485 and 486.
                AddField("ProfileName", 168, BACnet_CharacterString.AsnType, true);
            }
        };

        /// <summary>
        /// Static readonly, so this descriptor is built once, when the class's static fields are
        /// initialized, and is shared through BACnet_DatePatternValue.AsnType. Building it runs
        /// every AddField call above. Each call reads the static AsnType of a value class, so those
        /// classes are initialized at that point as well.
        /// </summary>
        public static readonly TypeASN1 AsnType = new TypeASN1("DATE-PATTERN-VALUE");
    }//class
}
