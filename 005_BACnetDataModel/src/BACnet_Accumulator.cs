/*
 * Describes the accumulator object type of a BACnet data model. A nested TypeASN1 registers
 * thirty-five fields, each with a label, a number, a value type and a flag. The class then exposes
 * each field twice: a typed property carrying editor attributes, and a public Get/Set method pair
 * that the property forwards to. Every pair reads or writes one slot in AbstractObject through
 * GetIndexValue or SetIndexValue, keyed by a BACnet_PropertyIdentifier.EnumChoice member. The
 * class holds no values of its own, so all state lives in the base class's storage.
 */
using System;
using System.ComponentModel;

namespace BACnetDataModel {

    /// <summary>
    /// Instances can be created only through the protected constructor, so a derived type supplies
    /// the TypeASN1 layout. Every property and method below is a thin pass-through to the base
    /// class's indexed storage.
    /// </summary>
    public class BACnet_Accumulator : AbstractObject {

        /// <summary>
        /// The new modifier hides AbstractObject.AsnType. Code that names this class gets the
        /// accumulator layout, while code that reaches the field through the base type still gets
        /// the base field. Being static readonly, it is built once, which runs the TypeASN1
        /// constructor and its thirty-five AddField calls, and it cannot be reassigned afterwards.
        /// </summary>
        public static readonly new TypeASN1 AsnType = new TypeASN1("ACCUMULATOR");

        /// <summary>
        /// Extends the base type description: the base constructor handles the class name first,
        /// then this constructor appends the accumulator's fields.
        /// </summary>
        public class TypeASN1 : AbstractObject.TypeASN1 {

            /// <summary>
            /// Each AddField call passes a label, a number that reappears in the matching
            /// property's BACnetTag attribute, the field's own AsnType, and a flag. The flag is
            /// true exactly where the property carries BACnetOptional(true). Call order sets the
            /// PropertyOrder pattern: each property's order equals its AddField position plus
            /// three. For example, present-value is first and gets 4, while profile-name is
            /// thirty-fifth and gets 38. Inserting a field here means shifting the later
            /// PropertyOrder values to keep that pattern.
            /// </summary>
            public TypeASN1(String aClassName) : base(aClassName) {
                // This is one of seven fields passed false. The others are status-flags,
                // event-state, out-of-service, scale, units and max-pres-value, and none of their
                // properties has BACnetOptional or an asterisked DisplayName.
                AddField("present-value", 85, BACnet_Unsigned.AsnType, false);
                AddField("description", 28, BACnet_CharacterString.AsnType, true);
                AddField("device-type", 31, BACnet_CharacterString.AsnType, true);
                AddField("status-flags", 111, BACnetStatusFlags.AsnType, false);
                // event-state is the fifth call, so its property gets PropertyOrder 8, and it is
                // registered as required.
                AddField("event-state", 36, BACnetEventState.AsnType, false);
                AddField("reliability", 103, BACnetReliability.AsnType, true);
                AddField("out-of-service", 81, BACnet_Boolean.AsnType, false);
                AddField("scale", 187, BACnet_Scale.AsnType, false);
                AddField("units", 117, BACnet_EngineeringUnits.AsnType, false);
                AddField("prescale", 185, BACnet_Prescale.AsnType, true);
                // max-pres-value is the last field passed false. Every call from value-change-time
                // onward passes true.
                AddField("max-pres-value", 65, BACnet_Unsigned.AsnType, false);
                AddField("value-change-time", 192, BACnet_DateTime.AsnType, true);
                AddField("value-before-change", 190, BACnet_Unsigned.AsnType, true);
                AddField("value-set", 191, BACnet_Unsigned.AsnType, true);
                AddField("logging-record", 184, BACnet_AccumulatorRecord.AsnType, true);
                AddField("logging-object", 183, BACnet_ObjectIdentifier.AsnType, true);
                AddField("pulse-rate", 186, BACnet_Unsigned.AsnType, true);
                AddField("high-limit", 45, BACnet_Unsigned.AsnType, true);
                AddField("low-limit", 59, BACnet_Unsigned.AsnType, true);
                AddField("limit-monitoring-interval", 182, BACnet_Unsigned.AsnType, true);
                AddField("notification-class", 17, BACnet_Unsigned.AsnType, true);
                AddField("time-delay", 113, BACnet_Unsigned.AsnType, true);
                AddField("limit-enable", 52, BACnet_LimitEnable.AsnType, true);
                AddField("event-enable", 35, BACnet_EventTransitionBits.AsnType, true);
                // acked-transitions passes 0 as its number, which its property repeats as
                // BACnetTag(0). As the twenty-fifth call, it gives the property PropertyOrder 28.
                AddField("acked-transitions", 0, BACnet_EventTransitionBits.AsnType, true);
                AddField("notify-type", 72, BACnet_NotifyType.AsnType, true);
                AddField("event-time-stamps", 130, BACnet_AccumulatorEventTimeStamps.AsnType, true);
                AddField("event-message-texts", 351, BACnet_AccumulatorEventMessageTexts.AsnType, true);
                AddField("event-message-texts-config", 352, BACnet_AccumulatorEventMessageTextsConfig.AsnType, true);
                AddField("event-detection-enable", 353, BACnet_Boolean.AsnType, true);
                // event-algorithm-inhibit-ref is registered before event-algorithm-inhibit
                // although its number, 355, is higher than 354. The PropertyOrder values 34 and 35
                // follow this call order, not the numbers.
                AddField("event-algorithm-inhibit-ref", 355, BACnet_ObjectPropertyReference.AsnType, true);
                AddField("event-algorithm-inhibit", 354, BACnet_Boolean.AsnType, true);
                AddField("time-delay-normal", 356, BACnet_Unsigned.AsnType, true);
                AddField("reliability-evaluation-inhibit", 357, BACnet_Boolean.AsnType, true);
                // profile-name is the thirty-fifth and last call, so its property has
                // PropertyOrder 38, the highest in the class.
                AddField("profile-name", 168, BACnet_CharacterString.AsnType, true);
            }
        }

        /// <summary>
        /// The given TypeASN1 goes to the base constructor unchanged. AsnType is the layout
        /// instance built for this class, and a derived type chooses what it passes.
        /// </summary>
        protected BACnet_Accumulator(BACnet_Accumulator.TypeASN1 aTypeASN1) : base(aTypeASN1) { }

        /// <summary>
        /// Properties are declared alphabetically, but PropertyOrder restores AddField order;
        /// AckedTransitions, the twenty-fifth field, gets 28. Category groups every property under
        /// one heading. DisplayName appends an asterisk to mark the optional fields.
        /// RefreshProperties.All asks a designer to re-query every property after an edit, so any
        /// values the setter changes elsewhere are shown.
        /// </summary>
        [Category("BACnet"),
        BACnetLabel("acked-transitions"),
        BACnetTag(0),
        BACnetOptional(true),
        DisplayName("AckedTransitions*"),
        PropertyOrder(28),
        Description("BACnet Type = BACnet_EventTransitionBits"),
        RefreshProperties(RefreshProperties.All)]
        public BACnet_EventTransitionBits AckedTransitions {
            // Each property getter only forwards to its Get method, so the cast, and any
            // InvalidCastException it throws, happens there.
            get {
                return GetBACnetAckedTransitions();
            }
            // Each property setter hands its typed value to the Set method's Object parameter, so
            // writes through the property and through the method take the same path.
            set {
                SetBACnetAckedTransitions(value);
            }
        }

        /// <summary>
        /// Description is the second AddField call, giving PropertyOrder 5. Being optional, it is
        /// shown as Description* through its DisplayName.
        /// </summary>
        [Category("BACnet"),
        BACnetLabel("description"),
        BACnetTag(28),
        BACnetOptional(true),
        DisplayName("Description*"),
        PropertyOrder(5),
        Description("BACnet Type = BACnet_CharacterString"),
        RefreshProperties(RefreshProperties.All)]
        public BACnet_CharacterString Description {
            get {
                return GetBACnetDescription();
            }
            set {
                SetBACnetDescription(value);
            }
        }

        /// <summary>
        /// DeviceType is the third call, so its order is 6, right after Description.
        /// </summary>
        [Category("BACnet"),
        BACnetLabel("device-type"),
        BACnetTag(31),
        BACnetOptional(true),
        DisplayName("DeviceType*"),
        PropertyOrder(6),
        Description("BACnet Type = BACnet_CharacterString"),
        RefreshProperties(RefreshProperties.All)]
        public BACnet_CharacterString DeviceType {
            get {
                return GetBACnetDeviceType();
            }
            set {
                SetBACnetDeviceType(value);
            }
        }

        /// <summary>
        /// EventAlgorithmInhibit is declared before EventAlgorithmInhibitRef but sorts after it, 35
        /// against 34, because PropertyOrder mirrors AddField order.
        /// </summary>
        [Category("BACnet"),
        BACnetLabel("event-algorithm-inhibit"),
        BACnetTag(354),
        BACnetOptional(true),
        DisplayName("EventAlgorithmInhibit*"),
        PropertyOrder(35),
        Description("BACnet Type = BACnet_Boolean"),
        RefreshProperties(RefreshProperties.All)]
        public BACnet_Boolean EventAlgorithmInhibit {
            get {
                return GetBACnetEventAlgorithmInhibit();
            }
            set {
                SetBACnetEventAlgorithmInhibit(value);
            }
        }

        [Category("BACnet"),
        BACnetLabel("event-algorithm-inhibit-ref"),
        BACnetTag(355),
        BACnetOptional(true),
        DisplayName("EventAlgorithmInhibitRef*"),
        PropertyOrder(34),
        Description("BACnet Type = BACnet_ObjectPropertyReference"),
        RefreshProperties(RefreshProperties.All)]
        public BACnet_ObjectPropertyReference EventAlgorithmInhibitRef {
            get {
                return GetBACnetEventAlgorithmInhibitRef();
            }
            set {
                SetBACnetEventAlgorithmInhibitRef(value);
            }
        }

        /// <summary>
        /// EventDetectionEnable, the thirtieth AddField call, gets 33 and sits just before the
        /// inhibit pair.
        /// </summary>
        [Category("BACnet"),
        BACnetLabel("event-detection-enable"),
        BACnetTag(353),
        BACnetOptional(true),
        DisplayName("EventDetectionEnable*"),
        PropertyOrder(33),
        Description("BACnet Type = BACnet_Boolean"),
        RefreshProperties(RefreshProperties.All)]
        public BACnet_Boolean EventDetectionEnable {
            get {
                return GetBACnetEventDetectionEnable();
            }
            set {
                SetBACnetEventDetectionEnable(value);
            }
        }

        /// <summary>
        /// EventEnable and AckedTransitions share the BACnet_EventTransitionBits type but are
        /// separate slots, keyed by different EnumChoice members.
        /// </summary>
        [Category("BACnet"),
        BACnetLabel("event-enable"),
        BACnetTag(35),
        BACnetOptional(true),
        DisplayName("EventEnable*"),
        PropertyOrder(27),
        Description("BACnet Type = BACnet_EventTransitionBits"),
        RefreshProperties(RefreshProperties.All)]
        public BACnet_EventTransitionBits EventEnable {
            get {
                return GetBACnetEventEnable();
            }
            set {
                SetBACnetEventEnable(value);
            }
        }

        /// <summary>
        /// EventMessageTexts and EventMessageTextsConfig hold separate values; nothing in this
        /// class keeps them consistent with each other.
        /// </summary>
        [Category("BACnet"),
        BACnetLabel("event-message-texts"),
        BACnetTag(351),
        BACnetOptional(true),
        DisplayName("EventMessageTexts*"),
        PropertyOrder(31),
        Description("BACnet Type = BACnet_ACCUMULATOR_event_message_texts"),
        RefreshProperties(RefreshProperties.All)]
        public BACnet_AccumulatorEventMessageTexts EventMessageTexts {
            get {
                return GetBACnetEventMessageTexts();
            }
            set {
                SetBACnetEventMessageTexts(value);
            }
        }

        [Category("BACnet"),
        BACnetLabel("event-message-texts-config"),
        BACnetTag(352),
        BACnetOptional(true),
        DisplayName("EventMessageTextsConfig*"),
        PropertyOrder(32),
        Description("BACnet Type = BACnet_ACCUMULATOR_event_message_texts_config"),
        RefreshProperties(RefreshProperties.All)]
        public BACnet_AccumulatorEventMessageTextsConfig EventMessageTextsConfig {
            get {
                return GetBACnetEventMessageTextsConfig();
            }
            set {
                SetBACnetEventMessageTextsConfig(value);
            }
        }

        /// <summary>
        /// EventState is required: it has no BACnetOptional and no DisplayName, so the editor shows
        /// the bare property name without an asterisk.
        /// </summary>
        [Category("BACnet"),
        BACnetLabel("event-state"),
        BACnetTag(36),
        PropertyOrder(8),
        Description("BACnet Type = BACnet_EventState"),
        RefreshProperties(RefreshProperties.All)]
        public BACnetEventState EventState {
            get {
                return GetBACnetEventState();
            }
            set {
                SetBACnetEventState(value);
            }
        }

        [Category("BACnet"),
        BACnetLabel("event-time-stamps"),
        BACnetTag(130),
        BACnetOptional(true),
        DisplayName("EventTimeStamps*"),
        PropertyOrder(30),
        Description("BACnet Type = BACnet_ACCUMULATOR_event_time_stamps"),
        RefreshProperties(RefreshProperties.All)]
        public BACnet_AccumulatorEventTimeStamps EventTimeStamps {
            get {
                return GetBACnetEventTimeStamps();
            }
            set {
                SetBACnetEventTimeStamps(value);
            }
        }

        /// <summary>
        /// HighLimit and LowLimit, orders 21 and 22, are independent slots; nothing here checks
        /// that the low value stays below the high one.
        /// </summary>
        [Category("BACnet"),
        BACnetLabel("high-limit"),
        BACnetTag(45),
        BACnetOptional(true),
        DisplayName("HighLimit*"),
        PropertyOrder(21),
        Description("BACnet Type = BACnet_Unsigned"),
        RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned HighLimit {
            get {
                return GetBACnetHighLimit();
            }
            set {
                SetBACnetHighLimit(value);
            }
        }

        [Category("BACnet"),
        BACnetLabel("limit-enable"),
        BACnetTag(52),
        BACnetOptional(true),
        DisplayName("LimitEnable*"),
        PropertyOrder(26),
        Description("BACnet Type = BACnet_LimitEnable"),
        RefreshProperties(RefreshProperties.All)]
        public BACnet_LimitEnable LimitEnable {
            get {
                return GetBACnetLimitEnable();
            }
            set {
                SetBACnetLimitEnable(value);
            }
        }

        [Category("BACnet"),
        BACnetLabel("limit-monitoring-interval"),
        BACnetTag(182),
        BACnetOptional(true),
        DisplayName("LimitMonitoringInterval*"),
        PropertyOrder(23),
        Description("BACnet Type = BACnet_Unsigned"),
        RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned LimitMonitoringInterval {
            get {
                return GetBACnetLimitMonitoringInterval();
            }
            set {
                SetBACnetLimitMonitoringInterval(value);
            }
        }

        /// <summary>
        /// LoggingObject has order 19, one after LoggingRecord's 18, because logging-record is
        /// registered first.
        /// </summary>
        [Category("BACnet"),
        BACnetLabel("logging-object"),
        BACnetTag(183),
        BACnetOptional(true),
        DisplayName("LoggingObject*"),
        PropertyOrder(19),
        Description("BACnet Type = BACnet_ObjectIdentifier"),
        RefreshProperties(RefreshProperties.All)]
        public BACnet_ObjectIdentifier LoggingObject {
            get {
                return GetBACnetLoggingObject();
            }
            set {
                SetBACnetLoggingObject(value);
            }
        }

        [Category("BACnet"),
        BACnetLabel("logging-record"),
        BACnetTag(184),
        BACnetOptional(true),
        DisplayName("LoggingRecord*"),
        PropertyOrder(18),
        Description("BACnet Type = BACnet_AccumulatorRecord"),
        RefreshProperties(RefreshProperties.All)]
        public BACnet_AccumulatorRecord LoggingRecord {
            get {
                return GetBACnetLoggingRecord();
            }
            set {
                SetBACnetLoggingRecord(value);
            }
        }

        [Category("BACnet"),
        BACnetLabel("low-limit"),
        BACnetTag(59),
        BACnetOptional(true),
        DisplayName("LowLimit*"),
        PropertyOrder(22),
        Description("BACnet Type = BACnet_Unsigned"),
        RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned LowLimit {
            get {
                return GetBACnetLowLimit();
            }
            set {
                SetBACnetLowLimit(value);
            }
        }

        /// <summary>
        /// MaxPresValue is required and has order 14. No code in this class compares PresentValue
        /// against it.
        /// </summary>
        [Category("BACnet"),
        BACnetLabel("max-pres-value"),
        BACnetTag(65),
        PropertyOrder(14),
        Description("BACnet Type = BACnet_Unsigned"),
        RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned MaxPresValue {
            get {
                return GetBACnetMaxPresValue();
            }
            set {
                SetBACnetMaxPresValue(value);
            }
        }

        [Category("BACnet"),
        BACnetLabel("notification-class"),
        BACnetTag(17),
        BACnetOptional(true),
        DisplayName("NotificationClass*"),
        PropertyOrder(24),
        Description("BACnet Type = BACnet_Unsigned"),
        RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned NotificationClass {
            get {
                return GetBACnetNotificationClass();
            }
            set {
                SetBACnetNotificationClass(value);
            }
        }

        [Category("BACnet"),
        BACnetLabel("notify-type"),
        BACnetTag(72),
        BACnetOptional(true),
        DisplayName("NotifyType*"),
        PropertyOrder(29),
        Description("BACnet Type = BACnet_NotifyType"),
        RefreshProperties(RefreshProperties.All)]
        public BACnet_NotifyType NotifyType {
            get {
                return GetBACnetNotifyType();
            }
            set {
                SetBACnetNotifyType(value);
            }
        }

        /// <summary>
        /// OutOfService is a required field, seventh in AddField order, giving 10.
        /// </summary>
        [Category("BACnet"),
        BACnetLabel("out-of-service"),
        BACnetTag(81),
        PropertyOrder(10),
        Description("BACnet Type = BACnet_Boolean"),
        RefreshProperties(RefreshProperties.All)]
        public BACnet_Boolean OutOfService {
            get {
                return GetBACnetOutOfService();
            }
            set {
                SetBACnetOutOfService(value);
            }
        }

        /// <summary>
        /// Prescale, the tenth call, gets order 13 and sits between Units (12) and MaxPresValue
        /// (14).
        /// </summary>
        [Category("BACnet"),
        BACnetLabel("prescale"),
        BACnetTag(185),
        BACnetOptional(true),
        DisplayName("Prescale*"),
        PropertyOrder(13),
        Description("BACnet Type = BACnet_Prescale"),
        RefreshProperties(RefreshProperties.All)]
        public BACnet_Prescale Prescale {
            get {
                return GetBACnetPrescale();
            }
            set {
                SetBACnetPrescale(value);
            }
        }

        /// <summary>
        /// PresentValue is the first registered field, so its order 4 is the lowest here. Values 1
        /// to 3 are not used by any property in this class.
        /// </summary>
        [Category("BACnet"),
        BACnetLabel("present-value"),
        BACnetTag(85),
        PropertyOrder(4),
        Description("BACnet Type = BACnet_Unsigned"),
        RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned PresentValue {
            get {
                return GetBACnetPresentValue();
            }
            set {
                SetBACnetPresentValue(value);
            }
        }

        /// <summary>
        /// ProfileName is the last field and has order 38.
        /// </summary>
        [Category("BACnet"),
        BACnetLabel("profile-name"),
        BACnetTag(168),
        BACnetOptional(true),
        DisplayName("ProfileName*"),
        PropertyOrder(38),
        Description("BACnet Type = BACnet_CharacterString"),
        RefreshProperties(RefreshProperties.All)]
        public BACnet_CharacterString ProfileName {
            get {
                return GetBACnetProfileName();
            }
            set {
                SetBACnetProfileName(value);
            }
        }

        [Category("BACnet"),
        BACnetLabel("pulse-rate"),
        BACnetTag(186),
        BACnetOptional(true),
        DisplayName("PulseRate*"),
        PropertyOrder(20),
        Description("BACnet Type = BACnet_Unsigned"),
        RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned PulseRate {
            get {
                return GetBACnetPulseRate();
            }
            set {
                SetBACnetPulseRate(value);
            }
        }

        [Category("BACnet"),
        BACnetLabel("reliability"),
        BACnetTag(103),
        BACnetOptional(true),
        DisplayName("Reliability*"),
        PropertyOrder(9),
        Description("BACnet Type = BACnetReliability"),
        RefreshProperties(RefreshProperties.All)]
        public BACnetReliability Reliability {
            get {
                return GetBACnetReliability();
            }
            set {
                SetBACnetReliability(value);
            }
        }

        [Category("BACnet"),
        BACnetLabel("reliability-evaluation-inhibit"),
        BACnetTag(357),
        BACnetOptional(true),
        DisplayName("ReliabilityEvaluationInhibit*"),
        PropertyOrder(37),
        Description("BACnet Type = BACnet_Boolean"),
        RefreshProperties(RefreshProperties.All)]
        public BACnet_Boolean ReliabilityEvaluationInhibit {
            get {
                return GetBACnetReliabilityEvaluationInhibit();
            }
            set {
                SetBACnetReliabilityEvaluationInhibit(value);
            }
        }

        /// <summary>
        /// Scale is required and is the eighth call, giving order 11.
        /// </summary>
        [Category("BACnet"),
        BACnetLabel("scale"),
        BACnetTag(187),
        PropertyOrder(11),
        Description("BACnet Type = BACnet_Scale"),
        RefreshProperties(RefreshProperties.All)]
        public BACnet_Scale Scale {
            get {
                return GetBACnetScale();
            }
            set {
                SetBACnetScale(value);
            }
        }

        /// <summary>
        /// StatusFlags is required, with order 7 as the fourth call.
        /// </summary>
        [Category("BACnet"),
        BACnetLabel("status-flags"),
        BACnetTag(111),
        PropertyOrder(7),
        Description("BACnet Type = BACnetStatusFlags"),
        RefreshProperties(RefreshProperties.All)]
        public BACnetStatusFlags StatusFlags {
            get {
                return GetBACnetStatusFlags();
            }
            set {
                SetBACnetStatusFlags(value);
            }
        }

        [Category("BACnet"),
        BACnetLabel("time-delay"),
        BACnetTag(113),
        BACnetOptional(true),
        DisplayName("TimeDelay*"),
        PropertyOrder(25),
        Description("BACnet Type = BACnet_Unsigned"),
        RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned TimeDelay {
            get {
                return GetBACnetTimeDelay();
            }
            set {
                SetBACnetTimeDelay(value);
            }
        }

        /// <summary>
        /// TimeDelayNormal, order 36, is a separate slot from TimeDelay, order 25, even though both
        /// are BACnet_Unsigned.
        /// </summary>
        [Category("BACnet"),
        BACnetLabel("time-delay-normal"),
        BACnetTag(356),
        BACnetOptional(true),
        DisplayName("TimeDelayNormal*"),
        PropertyOrder(36),
        Description("BACnet Type = BACnet_Unsigned"),
        RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned TimeDelayNormal {
            get {
                return GetBACnetTimeDelayNormal();
            }
            set {
                SetBACnetTimeDelayNormal(value);
            }
        }

        /// <summary>
        /// Units is the last of the seven required properties in display order, at 12.
        /// </summary>
        [Category("BACnet"),
        BACnetLabel("units"),
        BACnetTag(117),
        PropertyOrder(12),
        Description("BACnet Type = BACnet_EngineeringUnits"),
        RefreshProperties(RefreshProperties.All)]
        public BACnet_EngineeringUnits Units {
            get {
                return GetBACnetUnits();
            }
            set {
                SetBACnetUnits(value);
            }
        }

        [Category("BACnet"),
        BACnetLabel("value-before-change"),
        BACnetTag(190),
        BACnetOptional(true),
        DisplayName("ValueBeforeChange*"),
        PropertyOrder(16),
        Description("BACnet Type = BACnet_Unsigned"),
        RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned ValueBeforeChange {
            get {
                return GetBACnetValueBeforeChange();
            }
            set {
                SetBACnetValueBeforeChange(value);
            }
        }

        [Category("BACnet"),
        BACnetLabel("value-change-time"),
        BACnetTag(192),
        BACnetOptional(true),
        DisplayName("ValueChangeTime*"),
        PropertyOrder(15),
        Description("BACnet Type = BACnet_DateTime"),
        RefreshProperties(RefreshProperties.All)]
        public BACnet_DateTime ValueChangeTime {
            get {
                return GetBACnetValueChangeTime();
            }
            set {
                SetBACnetValueChangeTime(value);
            }
        }

        /// <summary>
        /// ValueSet, ValueBeforeChange and ValueChangeTime are three independent slots; writing one
        /// does not touch the others.
        /// </summary>
        [Category("BACnet"),
        BACnetLabel("value-set"),
        BACnetTag(191),
        BACnetOptional(true),
        DisplayName("ValueSet*"),
        PropertyOrder(17),
        Description("BACnet Type = BACnet_Unsigned"),
        RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned ValueSet {
            get {
                return GetBACnetValueSet();
            }
            set {
                SetBACnetValueSet(value);
            }
        }

        #region get/set BACnet_PropertyIdentifier.

        /// <summary>
        /// Each Get method looks up its slot by an EnumChoice member and casts the returned Object
        /// to the property's type. If the slot holds some other type, the cast throws
        /// InvalidCastException. The key is the enum member, not the label or number given to
        /// AddField.
        /// </summary>
        public BACnet_EventTransitionBits GetBACnetAckedTransitions() {
            return (BACnet_EventTransitionBits)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AckedTransitions);
        }

        /// <summary>
        /// Each Set method accepts Object and forwards it unchanged under the same enum member its
        /// getter reads. This class does no type check, so a stored value must be a
        /// BACnet_EventTransitionBits for GetBACnetAckedTransitions to succeed later.
        /// </summary>
        public void SetBACnetAckedTransitions(Object aValue) {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AckedTransitions, aValue);
        }

        public BACnet_CharacterString GetBACnetDescription() {
            return (BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Description);
        }

        public void SetBACnetDescription(Object aValue) {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Description, aValue);
        }

        public BACnet_CharacterString GetBACnetDeviceType() {
            return (BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.DeviceType);
        }

        public void SetBACnetDeviceType(Object aValue) {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.DeviceType, aValue);
        }

        /// <summary>
        /// Returns the inhibit flag; its reference, EventAlgorithmInhibitRef, is a separate slot
        /// read by GetBACnetEventAlgorithmInhibitRef.
        /// </summary>
        public BACnet_Boolean GetBACnetEventAlgorithmInhibit() {
            return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibit);
        }

        public void SetBACnetEventAlgorithmInhibit(Object aValue) {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibit, aValue);
        }

        public BACnet_ObjectPropertyReference GetBACnetEventAlgorithmInhibitRef() {
            return (BACnet_ObjectPropertyReference)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibitRef);
        }

        public void SetBACnetEventAlgorithmInhibitRef(Object aValue) {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibitRef, aValue);
        }

        public BACnet_Boolean GetBACnetEventDetectionEnable() {
            return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventDetectionEnable);
        }

        public void SetBACnetEventDetectionEnable(Object aValue) {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventDetectionEnable, aValue);
        }

        public BACnet_EventTransitionBits GetBACnetEventEnable() {
            return (BACnet_EventTransitionBits)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventEnable);
        }

        public void SetBACnetEventEnable(Object aValue) {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventEnable, aValue);
        }

        public BACnet_AccumulatorEventMessageTexts GetBACnetEventMessageTexts() {
            return (BACnet_AccumulatorEventMessageTexts)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTexts);
        }

        public void SetBACnetEventMessageTexts(Object aValue) {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTexts, aValue);
        }

        public BACnet_AccumulatorEventMessageTextsConfig GetBACnetEventMessageTextsConfig() {
            return (BACnet_AccumulatorEventMessageTextsConfig)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTextsConfig);
        }

        public void SetBACnetEventMessageTextsConfig(Object aValue) {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTextsConfig, aValue);
        }

        /// <summary>
        /// Casts to BACnetEventState, the type the EventState property declares.
        /// </summary>
        public BACnetEventState GetBACnetEventState() {
            return (BACnetEventState)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventState);
        }

        public void SetBACnetEventState(Object aValue) {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventState, aValue);
        }

        public BACnet_AccumulatorEventTimeStamps GetBACnetEventTimeStamps() {
            return (BACnet_AccumulatorEventTimeStamps)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventTimeStamps);
        }

        public void SetBACnetEventTimeStamps(Object aValue) {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventTimeStamps, aValue);
        }

        /// <summary>
        /// Reads the high limit with no reference to LowLimit or LimitEnable.
        /// </summary>
        public BACnet_Unsigned GetBACnetHighLimit() {
            return (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.HighLimit);
        }

        public void SetBACnetHighLimit(Object aValue) {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.HighLimit, aValue);
        }

        public BACnet_LimitEnable GetBACnetLimitEnable() {
            return (BACnet_LimitEnable)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LimitEnable);
        }

        public void SetBACnetLimitEnable(Object aValue) {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LimitEnable, aValue);
        }

        public BACnet_Unsigned GetBACnetLimitMonitoringInterval() {
            return (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LimitMonitoringInterval);
        }

        public void SetBACnetLimitMonitoringInterval(Object aValue) {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LimitMonitoringInterval, aValue);
        }

        public BACnet_ObjectIdentifier GetBACnetLoggingObject() {
            return (BACnet_ObjectIdentifier)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LoggingObject);
        }

        public void SetBACnetLoggingObject(Object aValue) {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LoggingObject, aValue);
        }

        public BACnet_AccumulatorRecord GetBACnetLoggingRecord() {
            return (BACnet_AccumulatorRecord)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LoggingRecord);
        }

        public void SetBACnetLoggingRecord(Object aValue) {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LoggingRecord, aValue);
        }

        public BACnet_Unsigned GetBACnetLowLimit() {
            return (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LowLimit);
        }

        public void SetBACnetLowLimit(Object aValue) {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LowLimit, aValue);
        }

        /// <summary>
        /// Supplies the MaxPresValue property, which is required in the AddField layout.
        /// </summary>
        public BACnet_Unsigned GetBACnetMaxPresValue() {
            return (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.MaxPresValue);
        }

        public void SetBACnetMaxPresValue(Object aValue) {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.MaxPresValue, aValue);
        }

        public BACnet_Unsigned GetBACnetNotificationClass() {
            return (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotificationClass);
        }

        public void SetBACnetNotificationClass(Object aValue) {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotificationClass, aValue);
        }

        public BACnet_NotifyType GetBACnetNotifyType() {
            return (BACnet_NotifyType)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotifyType);
        }

        public void SetBACnetNotifyType(Object aValue) {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotifyType, aValue);
        }

        public BACnet_Boolean GetBACnetOutOfService() {
            return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.OutOfService);
        }

        public void SetBACnetOutOfService(Object aValue) {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.OutOfService, aValue);
        }

        public BACnet_Prescale GetBACnetPrescale() {
            return (BACnet_Prescale)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Prescale);
        }

        /// <summary>
        /// Stores the value as given; the property path offers a BACnet_Prescale, but a method
        /// caller may pass any object.
        /// </summary>
        public void SetBACnetPrescale(Object aValue) {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Prescale, aValue);
        }

        /// <summary>
        /// Reads the first field registered in TypeASN1, cast to BACnet_Unsigned.
        /// </summary>
        public BACnet_Unsigned GetBACnetPresentValue() {
            return (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PresentValue);
        }

        /// <summary>
        /// Writes present-value alone; ValueBeforeChange, ValueSet and ValueChangeTime keep
        /// whatever they held before.
        /// </summary>
        public void SetBACnetPresentValue(Object aValue) {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PresentValue, aValue);
        }

        public BACnet_CharacterString GetBACnetProfileName() {
            return (BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileName);
        }

        public void SetBACnetProfileName(Object aValue) {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileName, aValue);
        }

        public BACnet_Unsigned GetBACnetPulseRate() {
            return (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PulseRate);
        }

        public void SetBACnetPulseRate(Object aValue) {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PulseRate, aValue);
        }

        /// <summary>
        /// Casts to BACnetReliability; the slot belongs to an optional field, sixth in AddField
        /// order.
        /// </summary>
        public BACnetReliability GetBACnetReliability() {
            return (BACnetReliability)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Reliability);
        }

        public void SetBACnetReliability(Object aValue) {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Reliability, aValue);
        }

        public BACnet_Boolean GetBACnetReliabilityEvaluationInhibit() {
            return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ReliabilityEvaluationInhibit);
        }

        public void SetBACnetReliabilityEvaluationInhibit(Object aValue) {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ReliabilityEvaluationInhibit, aValue);
        }

        public BACnet_Scale GetBACnetScale() {
            return (BACnet_Scale)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Scale);
        }

        public void SetBACnetScale(Object aValue) {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Scale, aValue);
        }

        /// <summary>
        /// Returns the required status-flags slot, cast to BACnetStatusFlags.
        /// </summary>
        public BACnetStatusFlags GetBACnetStatusFlags() {
            return (BACnetStatusFlags)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StatusFlags);
        }

        public void SetBACnetStatusFlags(Object aValue) {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StatusFlags, aValue);
        }

        public BACnet_Unsigned GetBACnetTimeDelay() {
            return (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimeDelay);
        }

        public void SetBACnetTimeDelay(Object aValue) {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimeDelay, aValue);
        }

        public BACnet_Unsigned GetBACnetTimeDelayNormal() {
            return (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimeDelayNormal);
        }

        public void SetBACnetTimeDelayNormal(Object aValue) {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimeDelayNormal, aValue);
        }

        /// <summary>
        /// Casts to BACnet_EngineeringUnits, matching the units field's registered AsnType.
        /// </summary>
        public BACnet_EngineeringUnits GetBACnetUnits() {
            return (BACnet_EngineeringUnits)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Units);
        }

        public void SetBACnetUnits(Object aValue) {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Units, aValue);
        }

        public BACnet_Unsigned GetBACnetValueBeforeChange() {
            return (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ValueBeforeChange);
        }

        /// <summary>
        /// Writes only ValueBeforeChange; pairing it with a new ValueChangeTime needs a separate
        /// SetBACnetValueChangeTime call.
        /// </summary>
        public void SetBACnetValueBeforeChange(Object aValue) {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ValueBeforeChange, aValue);
        }

        public BACnet_DateTime GetBACnetValueChangeTime() {
            return (BACnet_DateTime)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ValueChangeTime);
        }

        public void SetBACnetValueChangeTime(Object aValue) {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ValueChangeTime, aValue);
        }

        public BACnet_Unsigned GetBACnetValueSet() {
            return (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ValueSet);
        }

        /// <summary>
        /// The last accessor; like every Set method here, it forwards its argument to SetIndexValue
        /// without inspecting it.
        /// </summary>
        public void SetBACnetValueSet(Object aValue) {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ValueSet, aValue);
        }

        #endregion

    }

}
