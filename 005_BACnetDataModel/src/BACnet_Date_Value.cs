/*
 * Models one date-valued object as a set of named properties, each stored in the base class under
 * a BACnet_PropertyIdentifier.EnumChoice key and reached through a typed get/set method pair. A
 * nested descriptor type registers every field with a number, a value-type descriptor and a flag.
 * One static instance of that descriptor is passed to the base constructor. The public properties
 * at the end forward to the get/set pairs and carry designer and custom attributes, so a property
 * grid or a reflection-based tool reaches the same stored values. Reads cast the stored object to
 * a fixed type, while writes accept any object.
 */
using System;
using System.ComponentModel;

namespace BACnetDataModel
{

    /// <summary>
    /// All reads and writes end in the base class's GetIndexValue or SetIndexValue. The only field
    /// this class declares is the static AsnType descriptor, so any per-instance state lives in the
    /// base.
    /// </summary>
    public class BACnet_Date_Value : AbstractObject
    {
        /// <summary>
        /// Inside this class the name TypeASN1 means the nested descriptor declared below, not
        /// AbstractObject.TypeASN1, so only that nested type can be passed here. Because the
        /// constructor is protected, only this class or a subclass can create instances. The static
        /// AsnType is the one descriptor instance this file creates.
        /// </summary>
        protected BACnet_Date_Value(TypeASN1 aTypeASN1) : base(aTypeASN1)
        {
        }


        /// <summary>
        /// Each getter fetches an object from the base by key and applies an explicit cast. If the
        /// stored value is of another type, the cast throws InvalidCastException instead of
        /// returning a default.
        /// </summary>
        public BACnet_CharacterString GetBACnetDescription()
        {
        // The cast target here is BACnet_CharacterString, the same as for ProfileLocation and
        // ProfileName.
        return (BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Description);
        }


        /// <summary>
        /// Each setter takes object, so this method does no type check of its own. The matching
        /// getter casts to BACnet_CharacterString, so whatever is stored under Description must be
        /// of that type for later reads to succeed.
        /// </summary>
        public void SetBACnetDescription(object aValue)
        {
        SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Description, aValue);
        }


        /// <summary>
        /// PresentValue is read as BACnet_Date, the same type RelinquishDefault uses. In the
        /// descriptor it is one of two fields registered with a false flag.
        /// </summary>
        public BACnet_Date GetBACnetPresentValue()
        {
        return (BACnet_Date)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PresentValue);
        }


        /// <summary>
        /// Writes go to the PresentValue key; a value of any type other than BACnet_Date is taken
        /// here but breaks GetBACnetPresentValue.
        /// </summary>
        public void SetBACnetPresentValue(object aValue)
        {
        SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PresentValue, aValue);
        }


        /// <summary>
        /// The cast target BACnetStatusFlags has no underscore, unlike most types in this file. The
        /// name must be kept exactly as written. This is the second field registered with a false
        /// flag.
        /// </summary>
        public BACnetStatusFlags GetBACnetStatusFlags()
        {
        return (BACnetStatusFlags)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StatusFlags);
        }


        /// <summary>
        /// Same pattern as the other setters: any object is forwarded under the StatusFlags key
        /// without checking.
        /// </summary>
        public void SetBACnetStatusFlags(object aValue)
        {
        SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StatusFlags, aValue);
        }


        /// <summary>
        /// BACnetEventState, like BACnetReliability and BACnetStatusFlags, is spelled without the
        /// underscore used by the BACnet_ types.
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
        /// The Reliability getter and the ReliabilityEvaluationInhibit getter use different keys
        /// and different cast targets (BACnetReliability versus BACnet_Boolean), so the two slots
        /// are unrelated despite the similar names.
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
        /// OutOfService, ReliabilityEvaluationInhibit and EventDetectionEnable all cast to
        /// BACnet_Boolean, so a value written to one slot has the type the other two expect.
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
        /// The whole priority array is read and written as one BACnet_PriorityArray value under a
        /// single key. No per-slot access is offered here.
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
        /// RelinquishDefault uses the same BACnet_Date cast as PresentValue, so both slots hold
        /// values of one type.
        /// </summary>
        public BACnet_Date GetBACnetRelinquishDefault()
        {
        return (BACnet_Date)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.RelinquishDefault);
        }


        public void SetBACnetRelinquishDefault(object aValue)
        {
        SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.RelinquishDefault, aValue);
        }


        /// <summary>
        /// The key is ReliabilityEvaluationInhibit, registered with field number 357 below.
        /// </summary>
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


        /// <summary>
        /// NotificationClass casts to BACnet_Unsigned, while CurrentCommandPriority casts to
        /// BACnet_OptionalUnsigned. The casts are exact, so a value of one of these types cannot be
        /// read back through the other getter.
        /// </summary>
        public BACnet_Unsigned GetBACnetNotificationClass()
        {
        return (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotificationClass);
        }


        public void SetBACnetNotificationClass(object aValue)
        {
        SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotificationClass, aValue);
        }


        /// <summary>
        /// EventEnable and AckedTransitions both cast to BACnet_EventTransitionBits but use
        /// separate keys, so each keeps its own value.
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
        /// AckedTransitions is registered with field number 0 and carries BACnetTag(0), the only
        /// zero among the numbers in this file.
        /// </summary>
        public BACnet_EventTransitionBits GetBACnetAckedTransitions()
        {
        return (BACnet_EventTransitionBits)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AckedTransitions);
        }


        public void SetBACnetAckedTransitions(object aValue)
        {
        SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AckedTransitions, aValue);
        }


        /// <summary>
        /// The return type BACnet_NotifyType must match the type descriptor given for NotifyType in
        /// the descriptor constructor.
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
        /// Six getters cast to types whose names begin with BACnet_Date_Value: EventTimeStamps,
        /// EventMessageTexts, EventMessageTextsConfig, ValueSourceArray, CommandTimeArray and Tags.
        /// Each of those types also supplies an AsnType that the descriptor below reads.
        /// </summary>
        public BACnet_Date_ValueEventTimeStamps GetBACnetEventTimeStamps()
        {
        return (BACnet_Date_ValueEventTimeStamps)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventTimeStamps);
        }


        public void SetBACnetEventTimeStamps(object aValue)
        {
        SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventTimeStamps, aValue);
        }


        public BACnet_Date_ValueEventMessageTexts GetBACnetEventMessageTexts()
        {
        return (BACnet_Date_ValueEventMessageTexts)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTexts);
        }


        public void SetBACnetEventMessageTexts(object aValue)
        {
        SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTexts, aValue);
        }


        /// <summary>
        /// EventMessageTextsConfig has its own key and type, separate from EventMessageTexts, so
        /// setting one leaves the other unchanged.
        /// </summary>
        public BACnet_Date_ValueEventMessageTextsConfig GetBACnetEventMessageTextsConfig()
        {
        return (BACnet_Date_ValueEventMessageTextsConfig)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTextsConfig);
        }


        public void SetBACnetEventMessageTextsConfig(object aValue)
        {
        SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTextsConfig, aValue);
        }


        /// <summary>
        /// The getter returns BACnet_OptionalUnsigned, not BACnet_Unsigned, so a stored
        /// BACnet_Unsigned would fail this cast.
        /// </summary>
        public BACnet_OptionalUnsigned GetBACnetCurrentCommandPriority()
        {
        return (BACnet_OptionalUnsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.CurrentCommandPriority);
        }


        public void SetBACnetCurrentCommandPriority(object aValue)
        {
        SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.CurrentCommandPriority, aValue);
        }


        /// <summary>
        /// ValueSource holds a single BACnet_ValueSource, while ValueSourceArray below holds the
        /// class-specific array type under its own key.
        /// </summary>
        public BACnet_ValueSource GetBACnetValueSource()
        {
        return (BACnet_ValueSource)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ValueSource);
        }


        public void SetBACnetValueSource(object aValue)
        {
        SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ValueSource, aValue);
        }


        public BACnet_Date_ValueValueSourceArray GetBACnetValueSourceArray()
        {
        return (BACnet_Date_ValueValueSourceArray)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ValueSourceArray);
        }


        public void SetBACnetValueSourceArray(object aValue)
        {
        SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ValueSourceArray, aValue);
        }


        /// <summary>
        /// LastCommandTime casts to BACnet_TimeStamp. CommandTimeArray uses its own
        /// BACnet_Date_ValueCommandTimeArray type.
        /// </summary>
        public BACnet_TimeStamp GetBACnetLastCommandTime()
        {
        return (BACnet_TimeStamp)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LastCommandTime);
        }


        public void SetBACnetLastCommandTime(object aValue)
        {
        SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LastCommandTime, aValue);
        }


        public BACnet_Date_ValueCommandTimeArray GetBACnetCommandTimeArray()
        {
        return (BACnet_Date_ValueCommandTimeArray)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.CommandTimeArray);
        }


        public void SetBACnetCommandTimeArray(object aValue)
        {
        SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.CommandTimeArray, aValue);
        }


        /// <summary>
        /// Tags is registered with field number 486, the largest number in this file.
        /// </summary>
        public BACnet_Date_ValueTags GetBACnetTags()
        {
        return (BACnet_Date_ValueTags)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Tags);
        }


        public void SetBACnetTags(object aValue)
        {
        SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Tags, aValue);
        }


        /// <summary>
        /// ProfileLocation (485) and ProfileName (168) share the BACnet_CharacterString type with
        /// Description but have separate keys.
        /// </summary>
        public BACnet_CharacterString GetBACnetProfileLocation()
        {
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
        SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileName, aValue);
        }


        /// <summary>
        /// The static initializer runs once, before the class's statics are first used, so every
        /// instance built from AsnType shares one registered field list. The string passed in is
        /// handed to the base descriptor's constructor.
        /// </summary>
        public static readonly TypeASN1 AsnType = new TypeASN1("DATE-VALUE");
        /// <summary>
        /// Because this nested class hides the inherited AbstractObject.TypeASN1 name, every use of
        /// TypeASN1 inside BACnet_Date_Value, including the constructor parameter, means this type.
        /// </summary>
        public class TypeASN1 : AbstractObject.TypeASN1
        {
            /// <summary>
            /// Each AddField call passes a name, a number, another class's static AsnType and a
            /// flag. The flag is false only for PresentValue and StatusFlags, the same two
            /// properties that lack BACnetOptional and the asterisk below. Every number equals the
            /// BACnetTag on the property of the same name; for example, PresentValue is 85 in both
            /// places. The registration order matches PropertyOrder 4 to 28. Reading each type's
            /// AsnType runs that class's static initializer, so a failure there surfaces while this
            /// descriptor is being built. When adding a field, change the AddField call, the
            /// get/set pair and the property together.
            /// </summary>
            public TypeASN1(string aClassName) : base(aClassName)
            {
                 //Description
                AddField("Description", 28, BACnet_CharacterString.AsnType, true);

                //PresentValue
                AddField("PresentValue", 85, BACnet_Date.AsnType, false);

                 //StatusFlags
                AddField("StatusFlags", 111, BACnetStatusFlags.AsnType, false);

                 //EventState
                AddField("EventState", 36, BACnetEventState.AsnType, true);

                 //Reliability
                AddField("Reliability", 103, BACnetReliability.AsnType, true);

                 //OutOfService
                AddField("OutOfService", 81, BACnet_Boolean.AsnType, true);

                 //PriorityArray
                AddField("PriorityArray", 87, BACnet_PriorityArray.AsnType, true);

                 //RelinquishDefault
                AddField("RelinquishDefault", 104, BACnet_Date.AsnType, true);

                 //ReliabilityEvaluationInhibit
                AddField("ReliabilityEvaluationInhibit", 357, BACnet_Boolean.AsnType, true);

                 //EventDetectionEnable
                AddField("EventDetectionEnable", 353, BACnet_Boolean.AsnType, true);

                 //NotificationClass
                AddField("NotificationClass", 17, BACnet_Unsigned.AsnType, true);

                 //EventEnable
                AddField("EventEnable", 35, BACnet_EventTransitionBits.AsnType, true);

                 //AckedTransitions
                AddField("AckedTransitions", 0, BACnet_EventTransitionBits.AsnType, true);

                 //NotifyType
                AddField("NotifyType", 72, BACnet_NotifyType.AsnType, true);

                 //EventTimeStamps
                AddField("EventTimeStamps", 130, BACnet_Date_ValueEventTimeStamps.AsnType, true);

                 //EventMessageTexts
                AddField("EventMessageTexts", 351, BACnet_Date_ValueEventMessageTexts.AsnType, true);

                 //EventMessageTextsConfig
                AddField("EventMessageTextsConfig", 352, BACnet_Date_ValueEventMessageTextsConfig.AsnType, true);

                 //CurrentCommandPriority
                AddField("CurrentCommandPriority", 431, BACnet_OptionalUnsigned.AsnType, true);

                 //ValueSource
                AddField("ValueSource", 433, BACnet_ValueSource.AsnType, true);

                 //ValueSourceArray
                AddField("ValueSourceArray", 434, BACnet_Date_ValueValueSourceArray.AsnType, true);

                 //LastCommandTime
                AddField("LastCommandTime", 432, BACnet_TimeStamp.AsnType, true);

                 //CommandTimeArray
                AddField("CommandTimeArray", 430, BACnet_Date_ValueCommandTimeArray.AsnType, true);

                 //Tags
                AddField("Tags", 486, BACnet_Date_ValueTags.AsnType, true);

                 //ProfileLocation
                AddField("ProfileLocation", 485, BACnet_CharacterString.AsnType, true);

                 //ProfileName
                AddField("ProfileName", 168, BACnet_CharacterString.AsnType, true);
            }
        }


        /// <summary>
        /// Category, DisplayName, Description and RefreshProperties come from
        /// System.ComponentModel. Category groups the row under "BACnet" in a property grid. The
        /// trailing asterisk in DisplayName marks optional entries. RefreshProperties.All makes the
        /// grid re-query every property after an edit, so the other rows show what the shared base
        /// store now holds.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("Description")]
        [BACnetTag(28)]
        [BACnetOptional(true)]
        [DisplayName("Description*")]
        [PropertyOrder(4)]
        [Description("BACnet Type = BACnet_CharacterString")]
        [RefreshPropertiesAttribute(RefreshProperties.All)]
        public BACnet_CharacterString Description { get { return GetBACnetDescription(); } set { SetBACnetDescription(value); } }

        /// <summary>
        /// PresentValue has no BACnetOptional attribute and no DisplayName, so the grid shows its
        /// plain property name without an asterisk. This matches its false flag in AddField.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("PresentValue")]
        [BACnetTag(85)]
        [PropertyOrder(5)]
        [Description("BACnet Type = BACnet_Date")]
        [RefreshPropertiesAttribute(RefreshProperties.All)]
        public BACnet_Date PresentValue { get { return GetBACnetPresentValue(); } set { SetBACnetPresentValue(value); } }

        /// <summary>
        /// StatusFlags, like PresentValue, is shown without an asterisk and has no BACnetOptional,
        /// matching its false flag in the descriptor.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("StatusFlags")]
        [BACnetTag(111)]
        [PropertyOrder(6)]
        [Description("BACnet Type = BACnetStatusFlags")]
        [RefreshPropertiesAttribute(RefreshProperties.All)]
        public BACnetStatusFlags StatusFlags { get { return GetBACnetStatusFlags(); } set { SetBACnetStatusFlags(value); } }

        /// <summary>
        /// The property setter passes its typed value to SetBACnetEventState, which accepts object.
        /// Writes made through this property therefore always have the type the getter casts to.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("EventState")]
        [BACnetTag(36)]
        [BACnetOptional(true)]
        [DisplayName("EventState*")]
        [PropertyOrder(7)]
        [Description("BACnet Type = BACnetEventState")]
        [RefreshPropertiesAttribute(RefreshProperties.All)]
        public BACnetEventState EventState { get { return GetBACnetEventState(); } set { SetBACnetEventState(value); } }

        [Category("BACnet")]
        [BACnetLabel("Reliability")]
        [BACnetTag(103)]
        [BACnetOptional(true)]
        [DisplayName("Reliability*")]
        [PropertyOrder(8)]
        [Description("BACnet Type = BACnetReliability")]
        [RefreshPropertiesAttribute(RefreshProperties.All)]
        public BACnetReliability Reliability { get { return GetBACnetReliability(); } set { SetBACnetReliability(value); } }

        /// <summary>
        /// Tag 81 here must stay equal to the number given for OutOfService in AddField.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("OutOfService")]
        [BACnetTag(81)]
        [BACnetOptional(true)]
        [DisplayName("OutOfService*")]
        [PropertyOrder(9)]
        [Description("BACnet Type = BACnet_Boolean")]
        [RefreshPropertiesAttribute(RefreshProperties.All)]
        public BACnet_Boolean OutOfService { get { return GetBACnetOutOfService(); } set { SetBACnetOutOfService(value); } }

        /// <summary>
        /// Assigning this property replaces the whole BACnet_PriorityArray value stored under the
        /// PriorityArray key.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("PriorityArray")]
        [BACnetTag(87)]
        [BACnetOptional(true)]
        [DisplayName("PriorityArray*")]
        [PropertyOrder(10)]
        [Description("BACnet Type = BACnet_PriorityArray")]
        [RefreshPropertiesAttribute(RefreshProperties.All)]
        public BACnet_PriorityArray PriorityArray { get { return GetBACnetPriorityArray(); } set { SetBACnetPriorityArray(value); } }

        [Category("BACnet")]
        [BACnetLabel("RelinquishDefault")]
        [BACnetTag(104)]
        [BACnetOptional(true)]
        [DisplayName("RelinquishDefault*")]
        [PropertyOrder(11)]
        [Description("BACnet Type = BACnet_Date")]
        [RefreshPropertiesAttribute(RefreshProperties.All)]
        public BACnet_Date RelinquishDefault { get { return GetBACnetRelinquishDefault(); } set { SetBACnetRelinquishDefault(value); } }

        /// <summary>
        /// The tag 357 and PropertyOrder 12 follow the same position this field has in the
        /// descriptor's registration list.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("ReliabilityEvaluationInhibit")]
        [BACnetTag(357)]
        [BACnetOptional(true)]
        [DisplayName("ReliabilityEvaluationInhibit*")]
        [PropertyOrder(12)]
        [Description("BACnet Type = BACnet_Boolean")]
        [RefreshPropertiesAttribute(RefreshProperties.All)]
        public BACnet_Boolean ReliabilityEvaluationInhibit { get { return GetBACnetReliabilityEvaluationInhibit(); } set { SetBACnetReliabilityEvaluationInhibit(value); } }

        [Category("BACnet")]
        [BACnetLabel("EventDetectionEnable")]
        [BACnetTag(353)]
        [BACnetOptional(true)]
        [DisplayName("EventDetectionEnable*")]
        [PropertyOrder(13)]
        [Description("BACnet Type = BACnet_Boolean")]
        [RefreshPropertiesAttribute(RefreshProperties.All)]
        public BACnet_Boolean EventDetectionEnable { get { return GetBACnetEventDetectionEnable(); } set { SetBACnetEventDetectionEnable(value); } }

        [Category("BACnet")]
        [BACnetLabel("NotificationClass")]
        [BACnetTag(17)]
        [BACnetOptional(true)]
        [DisplayName("NotificationClass*")]
        [PropertyOrder(14)]
        [Description("BACnet Type = BACnet_Unsigned")]
        [RefreshPropertiesAttribute(RefreshProperties.All)]
        public BACnet_Unsigned NotificationClass { get { return GetBACnetNotificationClass(); } set { SetBACnetNotificationClass(value); } }

        [Category("BACnet")]
        [BACnetLabel("EventEnable")]
        [BACnetTag(35)]
        [BACnetOptional(true)]
        [DisplayName("EventEnable*")]
        [PropertyOrder(15)]
        [Description("BACnet Type = BACnet_EventTransitionBits")]
        [RefreshPropertiesAttribute(RefreshProperties.All)]
        public BACnet_EventTransitionBits EventEnable { get { return GetBACnetEventEnable(); } set { SetBACnetEventEnable(value); } }

        /// <summary>
        /// AckedTransitions keeps tag 0 both here and in AddField. Changing either one alone breaks
        /// the one-to-one match between the attributes and the descriptor.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("AckedTransitions")]
        [BACnetTag(0)]
        [BACnetOptional(true)]
        [DisplayName("AckedTransitions*")]
        [PropertyOrder(16)]
        [Description("BACnet Type = BACnet_EventTransitionBits")]
        [RefreshPropertiesAttribute(RefreshProperties.All)]
        public BACnet_EventTransitionBits AckedTransitions { get { return GetBACnetAckedTransitions(); } set { SetBACnetAckedTransitions(value); } }

        [Category("BACnet")]
        [BACnetLabel("NotifyType")]
        [BACnetTag(72)]
        [BACnetOptional(true)]
        [DisplayName("NotifyType*")]
        [PropertyOrder(17)]
        [Description("BACnet Type = BACnet_NotifyType")]
        [RefreshPropertiesAttribute(RefreshProperties.All)]
        public BACnet_NotifyType NotifyType { get { return GetBACnetNotifyType(); } set { SetBACnetNotifyType(value); } }

        /// <summary>
        /// The property type BACnet_Date_ValueEventTimeStamps is the same class whose AsnType the
        /// descriptor registers under number 130.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("EventTimeStamps")]
        [BACnetTag(130)]
        [BACnetOptional(true)]
        [DisplayName("EventTimeStamps*")]
        [PropertyOrder(18)]
        [Description("BACnet Type = BACnet_Date_ValueEventTimeStamps")]
        [RefreshPropertiesAttribute(RefreshProperties.All)]
        public BACnet_Date_ValueEventTimeStamps EventTimeStamps { get { return GetBACnetEventTimeStamps(); } set { SetBACnetEventTimeStamps(value); } }

        [Category("BACnet")]
        [BACnetLabel("EventMessageTexts")]
        [BACnetTag(351)]
        [BACnetOptional(true)]
        [DisplayName("EventMessageTexts*")]
        [PropertyOrder(19)]
        [Description("BACnet Type = BACnet_Date_ValueEventMessageTexts")]
        [RefreshPropertiesAttribute(RefreshProperties.All)]
        public BACnet_Date_ValueEventMessageTexts EventMessageTexts { get { return GetBACnetEventMessageTexts(); } set { SetBACnetEventMessageTexts(value); } }

        [Category("BACnet")]
        [BACnetLabel("EventMessageTextsConfig")]
        [BACnetTag(352)]
        [BACnetOptional(true)]
        [DisplayName("EventMessageTextsConfig*")]
        [PropertyOrder(20)]
        [Description("BACnet Type = BACnet_Date_ValueEventMessageTextsConfig")]
        [RefreshPropertiesAttribute(RefreshProperties.All)]
        public BACnet_Date_ValueEventMessageTextsConfig EventMessageTextsConfig { get { return GetBACnetEventMessageTextsConfig(); } set { SetBACnetEventMessageTextsConfig(value); } }

        /// <summary>
        /// CurrentCommandPriority (431), ValueSource (433), ValueSourceArray (434), LastCommandTime
        /// (432) and CommandTimeArray (430) have consecutive PropertyOrder values 21 to 25,
        /// although their tags are not in ascending order.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("CurrentCommandPriority")]
        [BACnetTag(431)]
        [BACnetOptional(true)]
        [DisplayName("CurrentCommandPriority*")]
        [PropertyOrder(21)]
        [Description("BACnet Type = BACnet_OptionalUnsigned")]
        [RefreshPropertiesAttribute(RefreshProperties.All)]
        public BACnet_OptionalUnsigned CurrentCommandPriority { get { return GetBACnetCurrentCommandPriority(); } set { SetBACnetCurrentCommandPriority(value); } }

        [Category("BACnet")]
        [BACnetLabel("ValueSource")]
        [BACnetTag(433)]
        [BACnetOptional(true)]
        [DisplayName("ValueSource*")]
        [PropertyOrder(22)]
        [Description("BACnet Type = BACnet_ValueSource")]
        [RefreshPropertiesAttribute(RefreshProperties.All)]
        public BACnet_ValueSource ValueSource { get { return GetBACnetValueSource(); } set { SetBACnetValueSource(value); } }

        [Category("BACnet")]
        [BACnetLabel("ValueSourceArray")]
        [BACnetTag(434)]
        [BACnetOptional(true)]
        [DisplayName("ValueSourceArray*")]
        [PropertyOrder(23)]
        [Description("BACnet Type = BACnet_Date_ValueValueSourceArray")]
        [RefreshPropertiesAttribute(RefreshProperties.All)]
        public BACnet_Date_ValueValueSourceArray ValueSourceArray { get { return GetBACnetValueSourceArray(); } set { SetBACnetValueSourceArray(value); } }

        /// <summary>
        /// LastCommandTime is displayed at PropertyOrder 24, after ValueSourceArray, which mirrors
        /// the AddField order rather than the numeric order of the tags.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("LastCommandTime")]
        [BACnetTag(432)]
        [BACnetOptional(true)]
        [DisplayName("LastCommandTime*")]
        [PropertyOrder(24)]
        [Description("BACnet Type = BACnet_TimeStamp")]
        [RefreshPropertiesAttribute(RefreshProperties.All)]
        public BACnet_TimeStamp LastCommandTime { get { return GetBACnetLastCommandTime(); } set { SetBACnetLastCommandTime(value); } }

        [Category("BACnet")]
        [BACnetLabel("CommandTimeArray")]
        [BACnetTag(430)]
        [BACnetOptional(true)]
        [DisplayName("CommandTimeArray*")]
        [PropertyOrder(25)]
        [Description("BACnet Type = BACnet_Date_ValueCommandTimeArray")]
        [RefreshPropertiesAttribute(RefreshProperties.All)]
        public BACnet_Date_ValueCommandTimeArray CommandTimeArray { get { return GetBACnetCommandTimeArray(); } set { SetBACnetCommandTimeArray(value); } }

        /// <summary>
        /// The Tags property reads and writes the whole BACnet_Date_ValueTags value at once, under
        /// tag 486.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("Tags")]
        [BACnetTag(486)]
        [BACnetOptional(true)]
        [DisplayName("Tags*")]
        [PropertyOrder(26)]
        [Description("BACnet Type = BACnet_Date_ValueTags")]
        [RefreshPropertiesAttribute(RefreshProperties.All)]
        public BACnet_Date_ValueTags Tags { get { return GetBACnetTags(); } set { SetBACnetTags(value); } }

        /// <summary>
        /// ProfileLocation and ProfileName both display as BACnet_CharacterString, the same
        /// Description text as the Description property.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("ProfileLocation")]
        [BACnetTag(485)]
        [BACnetOptional(true)]
        [DisplayName("ProfileLocation*")]
        [PropertyOrder(27)]
        [Description("BACnet Type = BACnet_CharacterString")]
        [RefreshPropertiesAttribute(RefreshProperties.All)]
        public BACnet_CharacterString ProfileLocation { get { return GetBACnetProfileLocation(); } set { SetBACnetProfileLocation(value); } }

        /// <summary>
        /// With PropertyOrder 28 this is the last row. A new property placed after it should take
        /// 29 and be registered after ProfileName in the descriptor so the two orders stay aligned.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("ProfileName")]
        [BACnetTag(168)]
        [BACnetOptional(true)]
        [DisplayName("ProfileName*")]
        [PropertyOrder(28)]
        [Description("BACnet Type = BACnet_CharacterString")]
        [RefreshPropertiesAttribute(RefreshProperties.All)]
        public BACnet_CharacterString ProfileName { get { return GetBACnetProfileName(); } set { SetBACnetProfileName(value); } }
    }

}
