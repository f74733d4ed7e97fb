/*
 * Describes one kind of BACnet object whose present value is a date-time pattern, as a table of 26
 * tagged fields with typed accessors over the indexed store inherited from AbstractObject. Each
 * time the nested descriptor type is built, as the static AsnType is, its constructor registers
 * every field's name, context tag, value-type descriptor and optional flag. A new instance
 * receives such a descriptor through the protected constructor. Each Get method reads the store by
 * the property identifier of the same name and casts the result, and each Set method writes an
 * untyped value under that identifier. The attributed properties at the end only forward to these
 * pairs and add category, label, tag, order and optional markers for a property grid, where
 * optional fields show a trailing asterisk.
 */
#pragma warning disable 1591 // Remove warnings "Missing XML comment for publicly visible type..."
using System;
using System.Linq;

namespace BACnetDataModel
{
    /// <summary>
    /// <para>ASN1 Representation :</para>
    /// <code>
    /// DateTimePattern-Value ::= SEQUENCE {
    ///  description [28] CharacterString OPTIONAL,
    ///  presentValue [85] DateTimePattern,
    ///  statusFlags [111] StatusFlags,
    ///  eventState [36] EventState OPTIONAL,
    ///  reliability [103] Reliability OPTIONAL,
    ///  outOfService [81] BOOLEAN OPTIONAL,
    ///  isUtc [344] BOOLEAN OPTIONAL,
    ///  priorityArray [87] PriorityArray OPTIONAL,
    ///  relinquish-default [104] DateTimePattern OPTIONAL,
    ///  reliability-evaluation-inhibit [357] BOOLEAN OPTIONAL,
    ///  event-detection-enable [353] BOOLEAN OPTIONAL,
    ///  notification-class [17] Unsigned OPTIONAL,
    ///  event-enable [35] EventTransitionBits OPTIONAL,
    ///  acked-transitions [0] EventTransitionBits OPTIONAL,
    ///  notify-type [72] NotifyType OPTIONAL,
    ///  event-time-stamps [130] SEQUENCE SIZE 3 OF TimeStamp OPTIONAL,
    ///  event-message-texts [351] SEQUENCE SIZE 3 OF CharacterString OPTIONAL,
    ///  event-message-texts-config [352] SEQUENCE SIZE 2 OF EventMessageTextsConfig OPTIONAL,
    ///  current-command-priority [431] OptionalUnsigned OPTIONAL,
    ///  value-source [433] ValueSource OPTIONAL,
    ///  value-source-array [434] ValueSourceArray OPTIONAL,
    ///  last-command-time [432] TimeStamp OPTIONAL,
    ///  command-time-array [430] CommandTimeArray OPTIONAL,
    ///  tags [486] DateTimePattern-Value-Tags OPTIONAL,
    ///  profile-location [485] CharacterString OPTIONAL,
    ///  profile-name [168] CharacterString OPTIONAL }
    /// </code>
    /// </summary>
    public class BACnet_DateTimePatternValue : AbstractObject
    {
        /// <summary>
        /// Shared descriptor for this object kind, created by the static initializer. Its
        /// constructor reads the AsnType field of each value class named below, so those static
        /// fields are read while this one is being built. The string is handed to the base
        /// descriptor as the class name.
        /// </summary>
        static public readonly TypeASN1 AsnType = new TypeASN1("DATETIME-PATTERN-VALUE");
        /// <summary>
        /// The new modifier hides the base descriptor type, so
        /// BACnet_DateTimePatternValue.TypeASN1, and the plain name inside this class, mean this
        /// subclass. It still derives from AbstractObject.TypeASN1, so an instance can go wherever
        /// the base type is expected.
        /// </summary>
        public new class TypeASN1 : AbstractObject.TypeASN1
        {
            /// <summary>
            /// Every descriptor built with this constructor gets the full field set. The calls
            /// follow the order of the ASN.1 listing above rather than tag order: AckedTransitions,
            /// with tag 0, is added fourteenth, after EventEnable with tag 35.
            /// </summary>
            public TypeASN1(String aClassName) : base(aClassName)
            {
                // The arguments are the field name, its context tag as given in the listing, the
                // descriptor of its value type, and a flag that is true for entries the listing
                // marks OPTIONAL. Description and the two profile strings at the end share the
                // BACnet_CharacterString descriptor.
                AddField("Description", 28, BACnet_CharacterString.AsnType, true);  // optional
                // PresentValue is one of only two fields passed false, matching the only two
                // entries in the listing without OPTIONAL. RelinquishDefault later uses the same
                // value type.
                AddField("PresentValue", 85, BACnet_DateTimePattern.AsnType, false);
                // StatusFlags, tag 111, is the other required field. The type name
                // BACnetStatusFlags has no underscore, like BACnetEventState and BACnetReliability
                // on the next two lines, so a search for the underscored form will not find them.
                AddField("StatusFlags", 111, BACnetStatusFlags.AsnType, false);
                // EventState takes tag 36 from the listing and is passed true, as are all the
                // event-related fields that follow.
                AddField("EventState", 36, BACnetEventState.AsnType, true);  // optional
                AddField("Reliability", 103, BACnetReliability.AsnType, true);  // optional
                // OutOfService is the first of four fields built on the BACnet_Boolean descriptor.
                // The others are IsUtc, ReliabilityEvaluationInhibit and EventDetectionEnable, so
                // these four differ here only by name and tag.
                AddField("OutOfService", 81, BACnet_Boolean.AsnType, true);  // optional
                // Tag 344 is passed as a plain integer, the same way as the small tags, and IsUtc
                // is registered right after OutOfService even though their tags are far apart.
                AddField("IsUtc", 344, BACnet_Boolean.AsnType, true);  // optional
                // PriorityArray, tag 87, and the command fields at tags 430 to 434 sit far apart
                // in this list. Nothing in this constructor ties one of them to another; each is
                // registered on its own.
                AddField("PriorityArray", 87, BACnet_PriorityArray.AsnType, true);  // optional
                // RelinquishDefault reads BACnet_DateTimePattern.AsnType again, the same static
                // readonly reference given to PresentValue, so both fields share one value-type
                // descriptor.
                AddField("RelinquishDefault", 104, BACnet_DateTimePattern.AsnType, true);  // optional
                // Tag 357 is registered before tag 353 on the next line because the order follows
                // the listing, not the numbers.
                AddField("ReliabilityEvaluationInhibit", 357, BACnet_Boolean.AsnType, true);  // optional
                AddField("EventDetectionEnable", 353, BACnet_Boolean.AsnType, true);  // optional
                // NotificationClass uses BACnet_Unsigned, while CurrentCommandPriority further
                // down uses BACnet_OptionalUnsigned. These are distinct types, and the getters'
                // casts treat them separately.
                AddField("NotificationClass", 17, BACnet_Unsigned.AsnType, true);  // optional
                // EventEnable and AckedTransitions share the BACnet_EventTransitionBits
                // descriptor, so a value read from one has the type the other's getter casts to.
                AddField("EventEnable", 35, BACnet_EventTransitionBits.AsnType, true);  // optional
                // Tag 0 comes from acked-transitions [0] in the listing, and the BACnetTag(0) on
                // the matching property carries the same number.
                AddField("AckedTransitions", 0, BACnet_EventTransitionBits.AsnType, true);  // optional
                // NotifyType uses tag 72 and its own enumerated descriptor. It is the last
                // single-valued event field before the three sequence-typed ones.
                AddField("NotifyType", 72, BACnet_NotifyType.AsnType, true);  // optional
                // The listing fixes event-time-stamps at three TimeStamp entries. Here the field
                // is typed by a wrapper class made for this object kind, not by BACnet_TimeStamp,
                // which LastCommandTime uses for one stamp.
                AddField("EventTimeStamps", 130, BACnet_DateTimePatternValueEventTimeStamps.AsnType, true);  // optional
                // The same pattern applies here: a per-object wrapper type stands for SEQUENCE
                // SIZE 3 OF CharacterString, rather than the BACnet_CharacterString descriptor
                // used by Description.
                AddField("EventMessageTexts", 351, BACnet_DateTimePatternValueEventMessageTexts.AsnType, true);  // optional
                // Again a per-object wrapper, this time for the two-entry EventMessageTextsConfig
                // sequence in the listing.
                AddField("EventMessageTextsConfig", 352, BACnet_DateTimePatternValueEventMessageTextsConfig.AsnType, true);  // optional
                // The command fields appear in listing order with tags 431, 433, 434, 432 and 430.
                // Sorting these lines by tag would change the registration order.
                AddField("CurrentCommandPriority", 431, BACnet_OptionalUnsigned.AsnType, true);  // optional
                // ValueSource holds a single BACnet_ValueSource. The array form on the next line
                // uses a separate wrapper type, so the two fields cannot take each other's values.
                AddField("ValueSource", 433, BACnet_ValueSource.AsnType, true);  // optional
                AddField("ValueSourceArray", 434, BACnet_DateTimePatternValueValueSourceArray.AsnType, true);  // optional
                // LastCommandTime is the only field typed directly by BACnet_TimeStamp. The
                // sequences of stamps above and the command time array below each use their own
                // wrapper class.
                AddField("LastCommandTime", 432, BACnet_TimeStamp.AsnType, true);  // optional
                // Tag 430 is the lowest of the command group but is registered last in it, again
                // following the listing.
                AddField("CommandTimeArray", 430, BACnet_DateTimePatternValueCommandTimeArray.AsnType, true);  // optional
                // Tags uses a wrapper type named for this object kind. Its tag, 486, is the
                // highest in the table.
                AddField("Tags", 486, BACnet_DateTimePatternValueTags.AsnType, true);  // optional
                AddField("ProfileLocation", 485, BACnet_CharacterString.AsnType, true);  // optional
                // ProfileName, tag 168, is registered last although 168 is lower than
                // ProfileLocation's 485. Together with Description, it makes three fields that
                // share the character-string descriptor.
                AddField("ProfileName", 168, BACnet_CharacterString.AsnType, true);  // optional
            }
        }

        /// <summary>
        /// Being protected, this constructor is reachable only from derived classes. The parameter
        /// type is this class's own TypeASN1, so the compiler rejects a bare
        /// AbstractObject.TypeASN1, and the descriptor is passed unchanged to the base constructor.
        /// </summary>
        protected BACnet_DateTimePatternValue(TypeASN1 aTypeASN1) : base(aTypeASN1) { }
        /// <summary>
        /// Looks up the store through GetIndexValue with the property identifier of the same name,
        /// then applies an explicit reference cast. A null result passes through as null, and a
        /// stored object of another type throws InvalidCastException here.
        /// </summary>
        public BACnet_CharacterString GetBACnetDescription() { return (BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Description); }
        /// <summary>
        /// PresentValue is marked required in the descriptor, but this getter makes no presence
        /// check of its own. It returns whatever GetIndexValue yields, cast as above.
        /// </summary>
        public BACnet_DateTimePattern GetBACnetPresentValue() { return (BACnet_DateTimePattern)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PresentValue); }
        public BACnetStatusFlags GetBACnetStatusFlags() { return (BACnetStatusFlags)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StatusFlags); }
        public BACnetEventState GetBACnetEventState() { return (BACnetEventState)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventState); }
        public BACnetReliability GetBACnetReliability() { return (BACnetReliability)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Reliability); }
        public BACnet_Boolean GetBACnetOutOfService() { return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.OutOfService); }
        public BACnet_Boolean GetBACnetIsUtc() { return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.IsUtc); }
        /// <summary>
        /// The key is the PriorityArray identifier, not tag 87. None of the getters use the numeric
        /// tags given to AddField.
        /// </summary>
        public BACnet_PriorityArray GetBACnetPriorityArray() { return (BACnet_PriorityArray)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PriorityArray); }
        /// <summary>
        /// The cast target is the same as for PresentValue, so either getter's result can be handed
        /// to the other field's setter.
        /// </summary>
        public BACnet_DateTimePattern GetBACnetRelinquishDefault() { return (BACnet_DateTimePattern)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.RelinquishDefault); }
        public BACnet_Boolean GetBACnetReliabilityEvaluationInhibit() { return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ReliabilityEvaluationInhibit); }
        public BACnet_Boolean GetBACnetEventDetectionEnable() { return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventDetectionEnable); }
        public BACnet_Unsigned GetBACnetNotificationClass() { return (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotificationClass); }
        public BACnet_EventTransitionBits GetBACnetEventEnable() { return (BACnet_EventTransitionBits)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventEnable); }
        /// <summary>
        /// Looks up by the AckedTransitions identifier, so the tag value 0 plays no part in the
        /// lookup.
        /// </summary>
        public BACnet_EventTransitionBits GetBACnetAckedTransitions() { return (BACnet_EventTransitionBits)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AckedTransitions); }
        public BACnet_NotifyType GetBACnetNotifyType() { return (BACnet_NotifyType)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotifyType); }
        /// <summary>
        /// The cast is to the per-object wrapper class, so a value stored as a plain array or list
        /// of BACnet_TimeStamp fails here with InvalidCastException.
        /// </summary>
        public BACnet_DateTimePatternValueEventTimeStamps GetBACnetEventTimeStamps() { return (BACnet_DateTimePatternValueEventTimeStamps)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventTimeStamps); }
        public BACnet_DateTimePatternValueEventMessageTexts GetBACnetEventMessageTexts() { return (BACnet_DateTimePatternValueEventMessageTexts)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTexts); }
        public BACnet_DateTimePatternValueEventMessageTextsConfig GetBACnetEventMessageTextsConfig() { return (BACnet_DateTimePatternValueEventMessageTextsConfig)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTextsConfig); }
        /// <summary>
        /// Returns BACnet_OptionalUnsigned. Code written for NotificationClass's BACnet_Unsigned
        /// cannot reuse that type, because the cast accepts only this class or a subclass of it.
        /// </summary>
        public BACnet_OptionalUnsigned GetBACnetCurrentCommandPriority() { return (BACnet_OptionalUnsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.CurrentCommandPriority); }
        public BACnet_ValueSource GetBACnetValueSource() { return (BACnet_ValueSource)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ValueSource); }
        public BACnet_DateTimePatternValueValueSourceArray GetBACnetValueSourceArray() { return (BACnet_DateTimePatternValueValueSourceArray)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ValueSourceArray); }
        public BACnet_TimeStamp GetBACnetLastCommandTime() { return (BACnet_TimeStamp)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LastCommandTime); }
        /// <summary>
        /// Like the other array-typed getters, this one casts to a wrapper named for this object
        /// kind, so values must be built as that wrapper before they are stored.
        /// </summary>
        public BACnet_DateTimePatternValueCommandTimeArray GetBACnetCommandTimeArray() { return (BACnet_DateTimePatternValueCommandTimeArray)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.CommandTimeArray); }
        public BACnet_DateTimePatternValueTags GetBACnetTags() { return (BACnet_DateTimePatternValueTags)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Tags); }
        public BACnet_CharacterString GetBACnetProfileLocation() { return (BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileLocation); }
        /// <summary>
        /// The 26 getters, 26 setters and 26 AddField calls match one to one by name. Adding a
        /// field means touching all three lists and adding an attributed property below.
        /// </summary>
        public BACnet_CharacterString GetBACnetProfileName() { return (BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileName); }

        /// <summary>
        /// Passes the argument on as Object with no type check, so the compiler accepts any value.
        /// The matching getter later casts what is stored, so store an instance of the type that
        /// getter returns.
        /// </summary>
        public void SetBACnetDescription(Object aValue) { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Description, aValue); }
        /// <summary>
        /// The PresentValue property setter routes here, so a value assigned from a property grid
        /// reaches the store the same way as a direct call.
        /// </summary>
        public void SetBACnetPresentValue(Object aValue) { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PresentValue, aValue); }
        /// <summary>
        /// StatusFlags is required in the descriptor, yet this setter writes whatever it gets.
        /// Checking that the value is present and well typed is left to SetIndexValue and the
        /// caller.
        /// </summary>
        public void SetBACnetStatusFlags(Object aValue) { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StatusFlags, aValue); }
        public void SetBACnetEventState(Object aValue) { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventState, aValue); }
        public void SetBACnetReliability(Object aValue) { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Reliability, aValue); }
        public void SetBACnetOutOfService(Object aValue) { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.OutOfService, aValue); }
        public void SetBACnetIsUtc(Object aValue) { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.IsUtc, aValue); }
        /// <summary>
        /// The argument should be a BACnet_PriorityArray, because GetBACnetPriorityArray casts to
        /// that class when the value is read back.
        /// </summary>
        public void SetBACnetPriorityArray(Object aValue) { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PriorityArray, aValue); }
        public void SetBACnetRelinquishDefault(Object aValue) { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.RelinquishDefault, aValue); }
        public void SetBACnetReliabilityEvaluationInhibit(Object aValue) { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ReliabilityEvaluationInhibit, aValue); }
        public void SetBACnetEventDetectionEnable(Object aValue) { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventDetectionEnable, aValue); }
        public void SetBACnetNotificationClass(Object aValue) { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotificationClass, aValue); }
        public void SetBACnetEventEnable(Object aValue) { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventEnable, aValue); }
        /// <summary>
        /// Accepts the same value type as SetBACnetEventEnable. The two fields are kept apart only
        /// by their property identifiers.
        /// </summary>
        public void SetBACnetAckedTransitions(Object aValue) { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AckedTransitions, aValue); }
        public void SetBACnetNotifyType(Object aValue) { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotifyType, aValue); }
        /// <summary>
        /// Takes the per-object time-stamp wrapper. Storing anything else goes through here
        /// unchanged and surfaces only when GetBACnetEventTimeStamps casts it.
        /// </summary>
        public void SetBACnetEventTimeStamps(Object aValue) { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventTimeStamps, aValue); }
        public void SetBACnetEventMessageTexts(Object aValue) { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTexts, aValue); }
        public void SetBACnetEventMessageTextsConfig(Object aValue) { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTextsConfig, aValue); }
        /// <summary>
        /// Expects BACnet_OptionalUnsigned, not BACnet_Unsigned, to match the cast in
        /// GetBACnetCurrentCommandPriority.
        /// </summary>
        public void SetBACnetCurrentCommandPriority(Object aValue) { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.CurrentCommandPriority, aValue); }
        public void SetBACnetValueSource(Object aValue) { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ValueSource, aValue); }
        /// <summary>
        /// Expects the array wrapper, not a single BACnet_ValueSource, since the two fields have
        /// separate identifiers and separate cast targets.
        /// </summary>
        public void SetBACnetValueSourceArray(Object aValue) { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ValueSourceArray, aValue); }
        public void SetBACnetLastCommandTime(Object aValue) { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LastCommandTime, aValue); }
        public void SetBACnetCommandTimeArray(Object aValue) { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.CommandTimeArray, aValue); }
        public void SetBACnetTags(Object aValue) { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Tags, aValue); }
        public void SetBACnetProfileLocation(Object aValue) { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileLocation, aValue); }
        /// <summary>
        /// This is the last setter. Like the others, it keys the store by identifier, and the
        /// ProfileName property setter forwards here with the grid's value.
        /// </summary>
        public void SetBACnetProfileName(Object aValue) { SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileName, aValue); }

        #region DataModelProperties

        // Description[028] :  28 Zero=False 3 Length=1 Optional=True BACnet Type = BACnet_CharacterString
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("Description")]
        [BACnetTag(28)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("Description*")]
        [PropertyOrder(4)]
        [System.ComponentModel.Description("BACnet Type = BACnet_CharacterString")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_CharacterString Description { get { return GetBACnetDescription(); } set { SetBACnetDescription(value); } }

        // PresentValue[085] :  85 Zero=False 3 Length=1 Optional=False BACnet Type = BACnet_DateTimePattern
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("PresentValue")]
        [BACnetTag(85)]
        [PropertyOrder(5)]
        [System.ComponentModel.Description("BACnet Type = BACnet_DateTimePattern")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_DateTimePattern PresentValue { get { return GetBACnetPresentValue(); } set { SetBACnetPresentValue(value); } }

        // StatusFlags[111] : 111 Zero=False 3 Length=1 Optional=False BACnet Type = BACnetStatusFlags
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("StatusFlags")]
        [BACnetTag(111)]
        [PropertyOrder(6)]
        [System.ComponentModel.Description("BACnet Type = BACnetStatusFlags")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnetStatusFlags StatusFlags { get { return GetBACnetStatusFlags(); } set { SetBACnetStatusFlags(value); } }

        // EventState[036] :  36 Zero=False 3 Length=1 Optional=True BACnet Type = BACnetEventState
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("EventState")]
        [BACnetTag(36)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("EventState*")]
        [PropertyOrder(7)]
        [System.ComponentModel.Description("BACnet Type = BACnetEventState")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnetEventState EventState { get { return GetBACnetEventState(); } set { SetBACnetEventState(value); } }

        // Reliability[103] : 103 Zero=False 3 Length=1 Optional=True BACnet Type = BACnetReliability
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("Reliability")]
        [BACnetTag(103)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("Reliability*")]
        [PropertyOrder(8)]
        [System.ComponentModel.Description("BACnet Type = BACnetReliability")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnetReliability Reliability { get { return GetBACnetReliability(); } set { SetBACnetReliability(value); } }

        // OutOfService[081] :  81 Zero=False 3 Length=1 Optional=True BACnet Type = BACnet_Boolean
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("OutOfService")]
        [BACnetTag(81)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("OutOfService*")]
        [PropertyOrder(9)]
        [System.ComponentModel.Description("BACnet Type = BACnet_Boolean")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_Boolean OutOfService { get { return GetBACnetOutOfService(); } set { SetBACnetOutOfService(value); } }

        // IsUtc[344] : 344 Zero=False 3 Length=2 Optional=True BACnet Type = BACnet_Boolean
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("IsUtc")]
        [BACnetTag(344)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("IsUtc*")]
        [PropertyOrder(10)]
        [System.ComponentModel.Description("BACnet Type = BACnet_Boolean")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_Boolean IsUtc { get { return GetBACnetIsUtc(); } set { SetBACnetIsUtc(value); } }

        // PriorityArray[087] :  87 Zero=False 3 Length=1 Optional=True BACnet Type = BACnet_PriorityArray
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("PriorityArray")]
        [BACnetTag(87)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("PriorityArray*")]
        [PropertyOrder(11)]
        [System.ComponentModel.Description("BACnet Type = BACnet_PriorityArray")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_PriorityArray PriorityArray { get { return GetBACnetPriorityArray(); } set { SetBACnetPriorityArray(value); } }

        // RelinquishDefault[104] : 104 Zero=False 3 Length=1 Optional=True BACnet Type = BACnet_DateTimePattern
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("RelinquishDefault")]
        [BACnetTag(104)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("RelinquishDefault*")]
        [PropertyOrder(12)]
        [System.ComponentModel.Description("BACnet Type = BACnet_DateTimePattern")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_DateTimePattern RelinquishDefault { get { return GetBACnetRelinquishDefault(); } set { SetBACnetRelinquishDefault(value); } }

        // ReliabilityEvaluationInhibit[357] : 357 Zero=False 3 Length=2 Optional=True BACnet Type = BACnet_Boolean
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("ReliabilityEvaluationInhibit")]
        [BACnetTag(357)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("ReliabilityEvaluationInhibit*")]
        [PropertyOrder(13)]
        [System.ComponentModel.Description("BACnet Type = BACnet_Boolean")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_Boolean ReliabilityEvaluationInhibit { get { return GetBACnetReliabilityEvaluationInhibit(); } set { SetBACnetReliabilityEvaluationInhibit(value); } }

        // EventDetectionEnable[353] : 353 Zero=False 3 Length=2 Optional=True BACnet Type = BACnet_Boolean
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("EventDetectionEnable")]
        [BACnetTag(353)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("EventDetectionEnable*")]
        [PropertyOrder(14)]
        [System.ComponentModel.Description("BACnet Type = BACnet_Boolean")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_Boolean EventDetectionEnable { get { return GetBACnetEventDetectionEnable(); } set { SetBACnetEventDetectionEnable(value); } }

        // NotificationClass[017] :  17 Zero=False 3 Length=1 Optional=True BACnet Type = BACnet_Unsigned
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("NotificationClass")]
        [BACnetTag(17)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("NotificationClass*")]
        [PropertyOrder(15)]
        [System.ComponentModel.Description("BACnet Type = BACnet_Unsigned")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_Unsigned NotificationClass { get { return GetBACnetNotificationClass(); } set { SetBACnetNotificationClass(value); } }

        // EventEnable[035] :  35 Zero=False 3 Length=1 Optional=True BACnet Type = BACnet_EventTransitionBits
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("EventEnable")]
        [BACnetTag(35)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("EventEnable*")]
        [PropertyOrder(16)]
        [System.ComponentModel.Description("BACnet Type = BACnet_EventTransitionBits")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_EventTransitionBits EventEnable { get { return GetBACnetEventEnable(); } set { SetBACnetEventEnable(value); } }

        // AckedTransitions[000] :   0 Zero=False 3 Length=1 Optional=True BACnet Type = BACnet_EventTransitionBits
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("AckedTransitions")]
        [BACnetTag(0)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("AckedTransitions*")]
        [PropertyOrder(17)]
        [System.ComponentModel.Description("BACnet Type = BACnet_EventTransitionBits")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_EventTransitionBits AckedTransitions { get { return GetBACnetAckedTransitions(); } set { SetBACnetAckedTransitions(value); } }

        // NotifyType[072] :  72 Zero=False 3 Length=1 Optional=True BACnet Type = BACnet_NotifyType
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("NotifyType")]
        [BACnetTag(72)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("NotifyType*")]
        [PropertyOrder(18)]
        [System.ComponentModel.Description("BACnet Type = BACnet_NotifyType")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_NotifyType NotifyType { get { return GetBACnetNotifyType(); } set { SetBACnetNotifyType(value); } }

        // EventTimeStamps[130] : 130 Zero=False 3 Length=1 Optional=True BACnet Type = BACnet_DateTimePatternValueEventTimeStamps
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("EventTimeStamps")]
        [BACnetTag(130)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("EventTimeStamps*")]
        [PropertyOrder(19)]
        [System.ComponentModel.Description("BACnet Type = BACnet_DateTimePatternValueEventTimeStamps")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_DateTimePatternValueEventTimeStamps EventTimeStamps { get { return GetBACnetEventTimeStamps(); } set { SetBACnetEventTimeStamps(value); } }

        // EventMessageTexts[351] : 351 Zero=False 3 Length=2 Optional=True BACnet Type = BACnet_DateTimePatternValueEventMessageTexts
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("EventMessageTexts")]
        [BACnetTag(351)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("EventMessageTexts*")]
        [PropertyOrder(20)]
        [System.ComponentModel.Description("BACnet Type = BACnet_DateTimePatternValueEventMessageTexts")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_DateTimePatternValueEventMessageTexts EventMessageTexts { get { return GetBACnetEventMessageTexts(); } set { SetBACnetEventMessageTexts(value); } }

        // EventMessageTextsConfig[352] : 352 Zero=False 3 Length=2 Optional=True BACnet Type = BACnet_DateTimePatternValueEventMessageTextsConfig
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("EventMessageTextsConfig")]
        [BACnetTag(352)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("EventMessageTextsConfig*")]
        [PropertyOrder(21)]
        [System.ComponentModel.Description("BACnet Type = BACnet_DateTimePatternValueEventMessageTextsConfig")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_DateTimePatternValueEventMessageTextsConfig EventMessageTextsConfig { get { return GetBACnetEventMessageTextsConfig(); } set { SetBACnetEventMessageTextsConfig(value); } }

        // CurrentCommandPriority[431] : 431 Zero=False 3 Length=2 Optional=True BACnet Type = BACnet_OptionalUnsigned
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("CurrentCommandPriority")]
        [BACnetTag(431)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("CurrentCommandPriority*")]
        [PropertyOrder(22)]
        [System.ComponentModel.Description("BACnet Type = BACnet_OptionalUnsigned")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_OptionalUnsigned CurrentCommandPriority { get { return GetBACnetCurrentCommandPriority(); } set { SetBACnetCurrentCommandPriority(value); } }

        // ValueSource[433] : 433 Zero=False 3 Length=2 Optional=True BACnet Type = BACnet_ValueSource
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("ValueSource")]
        [BACnetTag(433)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("ValueSource*")]
        [PropertyOrder(23)]
        [System.ComponentModel.Description("BACnet Type = BACnet_ValueSource")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_ValueSource ValueSource { get { return GetBACnetValueSource(); } set { SetBACnetValueSource(value); } }

        // ValueSourceArray[434] : 434 Zero=False 3 Length=2 Optional=True BACnet Type = BACnet_DateTimePatternValueValueSourceArray
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("ValueSourceArray")]
        [BACnetTag(434)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("ValueSourceArray*")]
        [PropertyOrder(24)]
        [System.ComponentModel.Description("BACnet Type = BACnet_DateTimePatternValueValueSourceArray")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_DateTimePatternValueValueSourceArray ValueSourceArray { get { return GetBACnetValueSourceArray(); } set { SetBACnetValueSourceArray(value); } }

        // LastCommandTime[432] : 432 Zero=False 3 Length=2 Optional=True BACnet Type = BACnet_TimeStamp
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("LastCommandTime")]
        [BACnetTag(432)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("LastCommandTime*")]
        [PropertyOrder(25)]
        [System.ComponentModel.Description("BACnet Type = BACnet_TimeStamp")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_TimeStamp LastCommandTime { get { return GetBACnetLastCommandTime(); } set { SetBACnetLastCommandTime(value); } }

        // CommandTimeArray[430] : 430 Zero=False 3 Length=2 Optional=True BACnet Type = BACnet_DateTimePatternValueCommandTimeArray
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("CommandTimeArray")]
        [BACnetTag(430)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("CommandTimeArray*")]
        [PropertyOrder(26)]
        [System.ComponentModel.Description("BACnet Type = BACnet_DateTimePatternValueCommandTimeArray")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_DateTimePatternValueCommandTimeArray CommandTimeArray { get { return GetBACnetCommandTimeArray(); } set { SetBACnetCommandTimeArray(value); } }

        // Tags[486] : 486 Zero=False 3 Length=2 Optional=True BACnet Type = BACnet_DateTimePatternValueTags
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("Tags")]
        [BACnetTag(486)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("Tags*")]
        [PropertyOrder(27)]
        [System.ComponentModel.Description("BACnet Type = BACnet_DateTimePatternValueTags")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_DateTimePatternValueTags Tags { get { return GetBACnetTags(); } set { SetBACnetTags(value); } }

        // ProfileLocation[485] : 485 Zero=False 3 Length=2 Optional=True BACnet Type = BACnet_CharacterString
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("ProfileLocation")]
        [BACnetTag(485)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("ProfileLocation*")]
        [PropertyOrder(28)]
        [System.ComponentModel.Description("BACnet Type = BACnet_CharacterString")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_CharacterString ProfileLocation { get { return GetBACnetProfileLocation(); } set { SetBACnetProfileLocation(value); } }

        // ProfileName[168] : 168 Zero=False 3 Length=2 Optional=True BACnet Type = BACnet_CharacterString
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("ProfileName")]
        [BACnetTag(168)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("ProfileName*")]
        [PropertyOrder(29)]
        [System.ComponentModel.Description("BACnet Type = BACnet_CharacterString")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_CharacterString ProfileName { get { return GetBACnetProfileName(); } set { SetBACnetProfileName(value); } }
        #endregion DataModelProperties
    }
}
