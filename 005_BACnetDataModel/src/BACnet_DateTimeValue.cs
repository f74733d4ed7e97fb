/*
 * Describes a BACnet object kind whose present value is a date-time by pairing a field table with
 * typed access to values held by the base AbstractObject. The nested TypeASN1 registers each field
 * with a name, a numeric identifier, a value-type descriptor and a flag, and one shared instance
 * of it sits in the static AsnType field. The constructor hands whatever descriptor it is given to
 * AbstractObject. All reads and writes then go through the inherited GetIndexValue and
 * SetIndexValue, keyed by a BACnet_PropertyIdentifier.EnumChoice member. Each public property
 * wraps one Get/Set pair and repeats that field's number and flag in its attributes.
 */
namespace BACnetDataModel {
    public class BACnet_DateTimeValue : AbstractObject {

        /// <summary>
        /// Field table for this object kind. AddField is inherited from AbstractObject.TypeASN1 and
        /// is called once per field, in the order below. The PropertyOrder values on the properties
        /// follow this same sequence, from 4 for Description up to 29 for ProfileName.
        /// </summary>
        public class TypeASN1 : AbstractObject.TypeASN1 {
            /// <summary>
            /// aClassName goes straight to the base constructor before any AddField call runs, so
            /// the base part is set up before the first field is added. The AsnType field further
            /// down passes DATETIME-VALUE.
            /// </summary>
            public TypeASN1(string aClassName) : base(aClassName) {
                // Each call passes the field name, its numeric identifier, the descriptor of its
                // value type and a flag. The number matches the BACnetTag attribute on the
                // property of the same name (here 28). The flag is true exactly where that
                // property carries BACnetOptional(true) and an asterisk in its DisplayName.
                AddField("Description", 28, BACnet_CharacterString.AsnType, true);
                // PresentValue and StatusFlags (next line) are the only fields registered with the
                // flag false. Their properties are also the only ones without BACnetOptional or a
                // DisplayName.
                AddField("PresentValue", 85, BACnet_DateTime.AsnType, false);
                AddField("StatusFlags", 111, BACnetStatusFlags.AsnType, false);
                AddField("EventState", 36, BACnetEventState.AsnType, true);
                AddField("Reliability", 103, BACnetReliability.AsnType, true);
                AddField("OutOfService", 81, BACnet_Boolean.AsnType, true);
                AddField("PriorityArray", 87, BACnet_PriorityArray.AsnType, true);
                // RelinquishDefault uses the same BACnet_DateTime descriptor as PresentValue, and
                // both getters cast to BACnet_DateTime. Changing the value type of one without the
                // other would leave the two fields holding different types.
                AddField("RelinquishDefault", 104, BACnet_DateTime.AsnType, true);
                AddField("IsUtc", 344, BACnet_Boolean.AsnType, true);
                AddField("ReliabilityEvaluationInhibit", 357, BACnet_Boolean.AsnType, true);
                AddField("EventDetectionEnable", 353, BACnet_Boolean.AsnType, true);
                // NotificationClass uses BACnet_Unsigned, while CurrentCommandPriority further
                // down uses BACnet_OptionalUnsigned. The two getters cast to these different
                // types, so their descriptors and casts must not be swapped.
                AddField("NotificationClass", 17, BACnet_Unsigned.AsnType, true);
                AddField("EventEnable", 35, BACnet_EventTransitionBits.AsnType, true);
                // The identifier 0 is a real registered number in this table, and the
                // AckedTransitions property repeats it as BACnetTag(0). So 0 cannot serve as a "no
                // field" marker here. EventEnable on the line above shares the same descriptor
                // type.
                AddField("AckedTransitions", 0, BACnet_EventTransitionBits.AsnType, true);
                AddField("NotifyType", 72, BACnet_NotifyType.AsnType, true);
                // Six fields use descriptor classes whose names start with BACnet_DateTimeValue:
                // this one, 351, 352, 434, 430 and 486. Each of them appears in three places that
                // must agree: here, in the getter cast, and in the property type.
                AddField("EventTimeStamps", 130, BACnet_DateTimeValueEventTimeStamps.AsnType, true);
                AddField("EventMessageTexts", 351, BACnet_DateTimeValueEventMessageTexts.AsnType, true);
                AddField("EventMessageTextsConfig", 352, BACnet_DateTimeValueEventMessageTextsConfig.AsnType, true);
                AddField("CurrentCommandPriority", 431, BACnet_OptionalUnsigned.AsnType, true);
                AddField("ValueSource", 433, BACnet_ValueSource.AsnType, true);
                AddField("ValueSourceArray", 434, BACnet_DateTimeValueValueSourceArray.AsnType, true);
                AddField("LastCommandTime", 432, BACnet_TimeStamp.AsnType, true);
                AddField("CommandTimeArray", 430, BACnet_DateTimeValueCommandTimeArray.AsnType, true);
                // Tags (486) is registered before ProfileLocation (485) and ProfileName (168),
                // another place where the sequence departs from numeric order. PropertyOrder 27 to
                // 29 on those properties follows this registration sequence.
                AddField("Tags", 486, BACnet_DateTimeValueTags.AsnType, true);
                AddField("ProfileLocation", 485, BACnet_CharacterString.AsnType, true);
                AddField("ProfileName", 168, BACnet_CharacterString.AsnType, true);
            }
        }

        /// <summary>
        /// Single descriptor shared by every caller that refers to this class's type. It is built
        /// during static initialization of the class. Its constructor reads the AsnType field of
        /// each field type, so building it also forces those classes' static initialization.
        /// readonly fixes the reference only; it does not make the descriptor object unchanging.
        /// </summary>
        public static readonly TypeASN1 AsnType = new TypeASN1("DATETIME-VALUE");

        /// <summary>
        /// Protected, so instances are created only from this class or a derived one, and that code
        /// chooses the descriptor. aTypeASN1 is passed to AbstractObject unchanged, with no check
        /// here that it is AsnType or non-null.
        /// </summary>
        protected BACnet_DateTimeValue(TypeASN1 aTypeASN1) : base(aTypeASN1) {
        }

        /// <summary>
        /// Each getter follows this pattern: it fetches the stored value through the inherited
        /// GetIndexValue, keyed by the enum member whose name matches the AddField name, then casts
        /// it to the registered type. If the stored object is of another type, the cast throws
        /// InvalidCastException.
        /// </summary>
        public BACnet_CharacterString GetBACnetDescription() {
            return (BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Description);
        }

        /// <summary>
        /// Each setter takes object rather than the field's type, so this path does no type check
        /// of its own and the value reaches SetIndexValue unchanged. If the value that ends up
        /// stored is not a BACnet_CharacterString, the next GetBACnetDescription call fails at the
        /// cast.
        /// </summary>
        public void SetBACnetDescription(object aValue) {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Description, aValue);
        }

        /// <summary>
        /// Keyed by PresentValue, the one required date-time field. RelinquishDefault is read the
        /// same way into the same type.
        /// </summary>
        public BACnet_DateTime GetBACnetPresentValue() {
            return (BACnet_DateTime)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PresentValue);
        }

        /// <summary>
        /// Accepts any object, while the PresentValue property setter always passes a
        /// BACnet_DateTime. Callers of this method directly get no compile-time check on the
        /// value's type.
        /// </summary>
        public void SetBACnetPresentValue(object aValue) {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PresentValue, aValue);
        }

        /// <summary>
        /// Casts to BACnetStatusFlags, a type name spelled without the underscore used by most
        /// types here. AddField and the StatusFlags property use the same spelling, so all three
        /// must change together.
        /// </summary>
        public BACnetStatusFlags GetBACnetStatusFlags() {
            return (BACnetStatusFlags)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StatusFlags);
        }

        public void SetBACnetStatusFlags(object aValue) {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StatusFlags, aValue);
        }

        public BACnetEventState GetBACnetEventState() {
            return (BACnetEventState)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventState);
        }

        public void SetBACnetEventState(object aValue) {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventState, aValue);
        }

        public BACnetReliability GetBACnetReliability() {
            return (BACnetReliability)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Reliability);
        }

        public void SetBACnetReliability(object aValue) {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Reliability, aValue);
        }

        /// <summary>
        /// OutOfService, IsUtc, ReliabilityEvaluationInhibit and EventDetectionEnable all read
        /// BACnet_Boolean values. Using the wrong enum key in one of these getters would still
        /// compile and cast without error, but would return another field's value.
        /// </summary>
        public BACnet_Boolean GetBACnetOutOfService() {
            return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.OutOfService);
        }

        public void SetBACnetOutOfService(object aValue) {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.OutOfService, aValue);
        }

        /// <summary>
        /// Reads the PriorityArray field and casts it to BACnet_PriorityArray.
        /// </summary>
        public BACnet_PriorityArray GetBACnetPriorityArray() {
            return (BACnet_PriorityArray)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PriorityArray);
        }

        public void SetBACnetPriorityArray(object aValue) {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PriorityArray, aValue);
        }

        /// <summary>
        /// Same key-and-cast shape as GetBACnetPresentValue, differing only in the enum member.
        /// That member is the only thing keeping the two date-time fields apart.
        /// </summary>
        public BACnet_DateTime GetBACnetRelinquishDefault() {
            return (BACnet_DateTime)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.RelinquishDefault);
        }

        public void SetBACnetRelinquishDefault(object aValue) {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.RelinquishDefault, aValue);
        }

        public BACnet_Boolean GetBACnetIsUtc() {
            return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.IsUtc);
        }

        public void SetBACnetIsUtc(object aValue) {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.IsUtc, aValue);
        }

        public BACnet_Boolean GetBACnetReliabilityEvaluationInhibit() {
            return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ReliabilityEvaluationInhibit);
        }

        public void SetBACnetReliabilityEvaluationInhibit(object aValue) {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ReliabilityEvaluationInhibit, aValue);
        }

        public BACnet_Boolean GetBACnetEventDetectionEnable() {
            return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventDetectionEnable);
        }

        public void SetBACnetEventDetectionEnable(object aValue) {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventDetectionEnable, aValue);
        }

        /// <summary>
        /// Reads the field registered under identifier 17 as BACnet_Unsigned. Keep it distinct from
        /// the BACnet_OptionalUnsigned cast used for CurrentCommandPriority.
        /// </summary>
        public BACnet_Unsigned GetBACnetNotificationClass() {
            return (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotificationClass);
        }

        public void SetBACnetNotificationClass(object aValue) {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotificationClass, aValue);
        }

        /// <summary>
        /// EventEnable and AckedTransitions both return BACnet_EventTransitionBits. Here too, only
        /// the enum member separates the two fields.
        /// </summary>
        public BACnet_EventTransitionBits GetBACnetEventEnable() {
            return (BACnet_EventTransitionBits)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventEnable);
        }

        public void SetBACnetEventEnable(object aValue) {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventEnable, aValue);
        }

        /// <summary>
        /// Keyed by AckedTransitions, the field registered under identifier 0.
        /// </summary>
        public BACnet_EventTransitionBits GetBACnetAckedTransitions() {
            return (BACnet_EventTransitionBits)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AckedTransitions);
        }

        public void SetBACnetAckedTransitions(object aValue) {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AckedTransitions, aValue);
        }

        public BACnet_NotifyType GetBACnetNotifyType() {
            return (BACnet_NotifyType)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotifyType);
        }

        public void SetBACnetNotifyType(object aValue) {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotifyType, aValue);
        }

        public BACnet_DateTimeValueEventTimeStamps GetBACnetEventTimeStamps() {
            return (BACnet_DateTimeValueEventTimeStamps)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventTimeStamps);
        }

        public void SetBACnetEventTimeStamps(object aValue) {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventTimeStamps, aValue);
        }

        public BACnet_DateTimeValueEventMessageTexts GetBACnetEventMessageTexts() {
            return (BACnet_DateTimeValueEventMessageTexts)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTexts);
        }

        public void SetBACnetEventMessageTexts(object aValue) {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTexts, aValue);
        }

        public BACnet_DateTimeValueEventMessageTextsConfig GetBACnetEventMessageTextsConfig() {
            return (BACnet_DateTimeValueEventMessageTextsConfig)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTextsConfig);
        }

        public void SetBACnetEventMessageTextsConfig(object aValue) {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTextsConfig, aValue);
        }

        /// <summary>
        /// Casts to BACnet_OptionalUnsigned, matching the descriptor registered for identifier 431.
        /// </summary>
        public BACnet_OptionalUnsigned GetBACnetCurrentCommandPriority() {
            return (BACnet_OptionalUnsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.CurrentCommandPriority);
        }

        public void SetBACnetCurrentCommandPriority(object aValue) {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.CurrentCommandPriority, aValue);
        }

        public BACnet_ValueSource GetBACnetValueSource() {
            return (BACnet_ValueSource)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ValueSource);
        }

        public void SetBACnetValueSource(object aValue) {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ValueSource, aValue);
        }

        public BACnet_DateTimeValueValueSourceArray GetBACnetValueSourceArray() {
            return (BACnet_DateTimeValueValueSourceArray)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ValueSourceArray);
        }

        public void SetBACnetValueSourceArray(object aValue) {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ValueSourceArray, aValue);
        }

        /// <summary>
        /// Reads the value registered under identifier 432 as BACnet_TimeStamp. That is a different
        /// type from the BACnet_DateTime used for PresentValue and RelinquishDefault.
        /// </summary>
        public BACnet_TimeStamp GetBACnetLastCommandTime() {
            return (BACnet_TimeStamp)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LastCommandTime);
        }

        public void SetBACnetLastCommandTime(object aValue) {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LastCommandTime, aValue);
        }

        public BACnet_DateTimeValueCommandTimeArray GetBACnetCommandTimeArray() {
            return (BACnet_DateTimeValueCommandTimeArray)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.CommandTimeArray);
        }

        public void SetBACnetCommandTimeArray(object aValue) {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.CommandTimeArray, aValue);
        }

        /// <summary>
        /// Returns the BACnet_DateTimeValueTags value registered under 486, the highest identifier
        /// in the table.
        /// </summary>
        public BACnet_DateTimeValueTags GetBACnetTags() {
            return (BACnet_DateTimeValueTags)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Tags);
        }

        public void SetBACnetTags(object aValue) {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Tags, aValue);
        }

        public BACnet_CharacterString GetBACnetProfileLocation() {
            return (BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileLocation);
        }

        public void SetBACnetProfileLocation(object aValue) {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileLocation, aValue);
        }

        /// <summary>
        /// Last getter; it reads the final entry in the registration order.
        /// </summary>
        public BACnet_CharacterString GetBACnetProfileName() {
            return (BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileName);
        }

        public void SetBACnetProfileName(object aValue) {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileName, aValue);
        }

        /// <summary>
        /// These attributes are read through System.ComponentModel, for example by a property grid.
        /// Category groups the property under BACnet. DisplayName adds the asterisk shown on
        /// optional fields. Description names the BACnet type. RefreshProperties.All asks the grid
        /// to re-query every property after an edit, so values changed as a side effect are
        /// redisplayed. BACnetLabel, BACnetTag and BACnetOptional restate the name, number and flag
        /// given to AddField.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("Description")]
        [BACnetTag(28)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("Description*")]
        [PropertyOrder(4)]
        [System.ComponentModel.Description("BACnet Type = BACnet_CharacterString")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_CharacterString Description 
        {
            // The getter only forwards to GetBACnetDescription, so the property and the method
            // always reach the same stored value.
            get { return GetBACnetDescription(); }
            // The setter forwards a value already typed as BACnet_CharacterString, unlike direct
            // calls to SetBACnetDescription, which take any object.
            set { SetBACnetDescription(value); }
        }

        /// <summary>
        /// No BACnetOptional and no DisplayName, so the grid shows the plain name without an
        /// asterisk. This matches the false flag registered for identifier 85.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("PresentValue")]
        [BACnetTag(85)]
        [PropertyOrder(5)]
        [System.ComponentModel.Description("BACnet Type = BACnet_DateTime")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_DateTime PresentValue 
        {
            get { return GetBACnetPresentValue(); }
            set { SetBACnetPresentValue(value); }
        }

        /// <summary>
        /// Like PresentValue, this required field has no BACnetOptional and no DisplayName,
        /// matching its false flag in AddField.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("StatusFlags")]
        [BACnetTag(111)]
        [PropertyOrder(6)]
        [System.ComponentModel.Description("BACnet Type = BACnetStatusFlags")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnetStatusFlags StatusFlags 
        {
            get { return GetBACnetStatusFlags(); }
            set { SetBACnetStatusFlags(value); }
        }

        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("EventState")]
        [BACnetTag(36)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("EventState*")]
        [PropertyOrder(7)]
        [System.ComponentModel.Description("BACnet Type = BACnetEventState")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnetEventState EventState 
        {
            get { return GetBACnetEventState(); }
            set { SetBACnetEventState(value); }
        }

        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("Reliability")]
        [BACnetTag(103)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("Reliability*")]
        [PropertyOrder(8)]
        [System.ComponentModel.Description("BACnet Type = BACnetReliability")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnetReliability Reliability 
        {
            get { return GetBACnetReliability(); }
            set { SetBACnetReliability(value); }
        }

        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("OutOfService")]
        [BACnetTag(81)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("OutOfService*")]
        [PropertyOrder(9)]
        [System.ComponentModel.Description("BACnet Type = BACnet_Boolean")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_Boolean OutOfService 
        {
            get { return GetBACnetOutOfService(); }
            set { SetBACnetOutOfService(value); }
        }

        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("PriorityArray")]
        [BACnetTag(87)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("PriorityArray*")]
        [PropertyOrder(10)]
        [System.ComponentModel.Description("BACnet Type = BACnet_PriorityArray")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_PriorityArray PriorityArray 
        {
            get { return GetBACnetPriorityArray(); }
            set { SetBACnetPriorityArray(value); }
        }

        /// <summary>
        /// Shares the BACnet_DateTime type with PresentValue, but is marked optional and shown with
        /// an asterisk.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("RelinquishDefault")]
        [BACnetTag(104)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("RelinquishDefault*")]
        [PropertyOrder(11)]
        [System.ComponentModel.Description("BACnet Type = BACnet_DateTime")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_DateTime RelinquishDefault 
        {
            get { return GetBACnetRelinquishDefault(); }
            set { SetBACnetRelinquishDefault(value); }
        }

        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("IsUtc")]
        [BACnetTag(344)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("IsUtc*")]
        [PropertyOrder(12)]
        [System.ComponentModel.Description("BACnet Type = BACnet_Boolean")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_Boolean IsUtc 
        {
            get { return GetBACnetIsUtc(); }
            set { SetBACnetIsUtc(value); }
        }

        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("ReliabilityEvaluationInhibit")]
        [BACnetTag(357)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("ReliabilityEvaluationInhibit*")]
        [PropertyOrder(13)]
        [System.ComponentModel.Description("BACnet Type = BACnet_Boolean")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_Boolean ReliabilityEvaluationInhibit 
        {
            get { return GetBACnetReliabilityEvaluationInhibit(); }
            set { SetBACnetReliabilityEvaluationInhibit(value); }
        }

        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("EventDetectionEnable")]
        [BACnetTag(353)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("EventDetectionEnable*")]
        [PropertyOrder(14)]
        [System.ComponentModel.Description("BACnet Type = BACnet_Boolean")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_Boolean EventDetectionEnable 
        {
            get { return GetBACnetEventDetectionEnable(); }
            set { SetBACnetEventDetectionEnable(value); }
        }

        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("NotificationClass")]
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

        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("EventEnable")]
        [BACnetTag(35)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("EventEnable*")]
        [PropertyOrder(16)]
        [System.ComponentModel.Description("BACnet Type = BACnet_EventTransitionBits")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_EventTransitionBits EventEnable 
        {
            get { return GetBACnetEventEnable(); }
            set { SetBACnetEventEnable(value); }
        }

        /// <summary>
        /// BACnetTag(0) repeats the identifier 0 from its AddField entry.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("AckedTransitions")]
        [BACnetTag(0)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("AckedTransitions*")]
        [PropertyOrder(17)]
        [System.ComponentModel.Description("BACnet Type = BACnet_EventTransitionBits")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_EventTransitionBits AckedTransitions 
        {
            get { return GetBACnetAckedTransitions(); }
            set { SetBACnetAckedTransitions(value); }
        }

        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("NotifyType")]
        [BACnetTag(72)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("NotifyType*")]
        [PropertyOrder(18)]
        [System.ComponentModel.Description("BACnet Type = BACnet_NotifyType")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_NotifyType NotifyType 
        {
            get { return GetBACnetNotifyType(); }
            set { SetBACnetNotifyType(value); }
        }

        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("EventTimeStamps")]
        [BACnetTag(130)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("EventTimeStamps*")]
        [PropertyOrder(19)]
        [System.ComponentModel.Description("BACnet Type = BACnet_DateTimeValueEventTimeStamps")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_DateTimeValueEventTimeStamps EventTimeStamps 
        {
            get { return GetBACnetEventTimeStamps(); }
            set { SetBACnetEventTimeStamps(value); }
        }

        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("EventMessageTexts")]
        [BACnetTag(351)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("EventMessageTexts*")]
        [PropertyOrder(20)]
        [System.ComponentModel.Description("BACnet Type = BACnet_DateTimeValueEventMessageTexts")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_DateTimeValueEventMessageTexts EventMessageTexts 
        {
            get { return GetBACnetEventMessageTexts(); }
            set { SetBACnetEventMessageTexts(value); }
        }

        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("EventMessageTextsConfig")]
        [BACnetTag(352)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("EventMessageTextsConfig*")]
        [PropertyOrder(21)]
        [System.ComponentModel.Description("BACnet Type = BACnet_DateTimeValueEventMessageTextsConfig")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_DateTimeValueEventMessageTextsConfig EventMessageTextsConfig 
        {
            get { return GetBACnetEventMessageTextsConfig(); }
            set { SetBACnetEventMessageTextsConfig(value); }
        }

        /// <summary>
        /// PropertyOrder 22 follows registration order. ValueSource (433), ValueSourceArray (434),
        /// LastCommandTime (432) and CommandTimeArray (430) therefore appear after it in that
        /// sequence, not by identifier.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("CurrentCommandPriority")]
        [BACnetTag(431)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("CurrentCommandPriority*")]
        [PropertyOrder(22)]
        [System.ComponentModel.Description("BACnet Type = BACnet_OptionalUnsigned")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_OptionalUnsigned CurrentCommandPriority 
        {
            get { return GetBACnetCurrentCommandPriority(); }
            set { SetBACnetCurrentCommandPriority(value); }
        }

        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("ValueSource")]
        [BACnetTag(433)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("ValueSource*")]
        [PropertyOrder(23)]
        [System.ComponentModel.Description("BACnet Type = BACnet_ValueSource")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_ValueSource ValueSource 
        {
            get { return GetBACnetValueSource(); }
            set { SetBACnetValueSource(value); }
        }

        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("ValueSourceArray")]
        [BACnetTag(434)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("ValueSourceArray*")]
        [PropertyOrder(24)]
        [System.ComponentModel.Description("BACnet Type = BACnet_DateTimeValueValueSourceArray")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_DateTimeValueValueSourceArray ValueSourceArray 
        {
            get { return GetBACnetValueSourceArray(); }
            set { SetBACnetValueSourceArray(value); }
        }

        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("LastCommandTime")]
        [BACnetTag(432)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("LastCommandTime*")]
        [PropertyOrder(25)]
        [System.ComponentModel.Description("BACnet Type = BACnet_TimeStamp")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_TimeStamp LastCommandTime 
        {
            get { return GetBACnetLastCommandTime(); }
            set { SetBACnetLastCommandTime(value); }
        }

        /// <summary>
        /// Lowest identifier in the command group (430), yet PropertyOrder 26, because ordering
        /// follows the AddField sequence.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("CommandTimeArray")]
        [BACnetTag(430)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("CommandTimeArray*")]
        [PropertyOrder(26)]
        [System.ComponentModel.Description("BACnet Type = BACnet_DateTimeValueCommandTimeArray")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_DateTimeValueCommandTimeArray CommandTimeArray 
        {
            get { return GetBACnetCommandTimeArray(); }
            set { SetBACnetCommandTimeArray(value); }
        }

        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("Tags")]
        [BACnetTag(486)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("Tags*")]
        [PropertyOrder(27)]
        [System.ComponentModel.Description("BACnet Type = BACnet_DateTimeValueTags")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_DateTimeValueTags Tags 
        {
            get { return GetBACnetTags(); }
            set { SetBACnetTags(value); }
        }

        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("ProfileLocation")]
        [BACnetTag(485)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("ProfileLocation*")]
        [PropertyOrder(28)]
        [System.ComponentModel.Description("BACnet Type = BACnet_CharacterString")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_CharacterString ProfileLocation 
        {
            get { return GetBACnetProfileLocation(); }
            set { SetBACnetProfileLocation(value); }
        }

        /// <summary>
        /// Last property, with PropertyOrder 29, matching the last AddField entry. A new field
        /// needs four things kept in step: an AddField call, a Get/Set pair keyed by a
        /// BACnet_PropertyIdentifier.EnumChoice member, and a property whose tag and optional flag
        /// agree with the AddField call.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("ProfileName")]
        [BACnetTag(168)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("ProfileName*")]
        [PropertyOrder(29)]
        [System.ComponentModel.Description("BACnet Type = BACnet_CharacterString")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_CharacterString ProfileName 
        {
            get { return GetBACnetProfileName(); }
            // Forwards a typed BACnet_CharacterString to SetBACnetProfileName, which passes it on
            // to SetIndexValue under the ProfileName key.
            set { SetBACnetProfileName(value); }
        }
    }
}
