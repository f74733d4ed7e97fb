/*
 * Describes the ACCESS-DOOR object type as a list of 35 named, numbered and typed fields, and
 * exposes each field as a typed property. The nested TypeASN1 constructor registers the fields
 * through AddField once, when the static AsnType is built. A flag on each call marks 25 fields
 * optional and 10 required. Each property reads through a GetBACnetX method, which asks the
 * inherited GetIndexValue for the value under a BACnet_PropertyIdentifier.EnumChoice key and casts
 * it, and writes through a SetBACnetX method, which passes the value to SetIndexValue under the
 * same key. The attributes on each property repeat the label, number and optional flag of its
 * AddField call and add its grid order and display name.
 */
using System;

namespace BACnetDataModel {
    /// <summary>
    /// Adds no instance fields of its own: every value lives in storage reached through
    /// GetIndexValue and SetIndexValue, inherited from AbstractObject, and the only extra member is
    /// the static AsnType layout.
    /// </summary>
    public class BACnet_AccessDoor : AbstractObject {
        /// <summary>
        /// Protected, so only a subclass can construct one, and it must pass a field description to
        /// the base constructor; AsnType is the description this file defines for ACCESS-DOOR.
        /// </summary>
        protected BACnet_AccessDoor(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

        #region Class TypeASN1

        /// <summary>
        /// Field layout for the object type, built by the constructor with one AddField call per
        /// field in call order. Adding a field means adding a call here and also a property below
        /// whose BACnetLabel and BACnetTag repeat that call's name and number.
        /// </summary>
        public class TypeASN1 : AbstractObject.TypeASN1 {
            /// <summary>
            /// aClassName goes to the base constructor unchanged. AsnType passes "ACCESS-DOOR";
            /// because the class and constructor are public, another caller can build the same
            /// field list under a different name.
            /// </summary>
            public TypeASN1(string aClassName) : base(aClassName) {
                // AddField takes the label, the number, the value type's AsnType and an optional
                // flag. False here makes present-value required, which matches PresentValue having
                // neither BACnetOptional nor a starred DisplayName. Its first place in the list
                // matches PropertyOrder(4). Each later call's position plus three gives its
                // property's order: description is second and has PropertyOrder(5).
                AddField("present-value", 85, BACnet_DoorValue.AsnType, false);
                AddField("description", 28, BACnet_CharacterString.AsnType, true);
                // status-flags, event-state, reliability and out-of-service are required. The
                // remaining false entries are priority-array, relinquish-default, door-pulse-time,
                // door-extended-pulse-time and door-open-too-long-time, which makes ten required
                // fields.
                AddField("status-flags", 111, BACnetStatusFlags.AsnType, false);
                AddField("event-state", 36, BACnetEventState.AsnType, false);
                AddField("reliability", 103, BACnetReliability.AsnType, false);
                AddField("out-of-service", 81, BACnet_Boolean.AsnType, false);
                AddField("priority-array", 87, BACnet_PriorityArray.AsnType, false);
                // relinquish-default uses BACnet_DoorValue, the same type as present-value, so
                // both getters cast to that type.
                AddField("relinquish-default", 104, BACnet_DoorValue.AsnType, false);
                AddField("door-status", 231, BACnet_DoorStatus.AsnType, true);
                AddField("lock-status", 233, BACnet_LockStatus.AsnType, true);
                AddField("secured-status", 235, BACnet_DoorSecuredStatus.AsnType, true);
                AddField("door-members", 228, BACnet_AccessDoorMembers.AsnType, true);
                // door-pulse-time (230) and door-extended-pulse-time (227) are required, although
                // the door-specific fields around them are optional. The fourth argument decides
                // this, not the number's range.
                AddField("door-pulse-time", 230, BACnet_Unsigned.AsnType, false);
                AddField("door-extended-pulse-time", 227, BACnet_Unsigned.AsnType, false);
                AddField("door-unlock-delay-time", 232, BACnet_Unsigned.AsnType, true);
                AddField("door-open-too-long-time", 229, BACnet_Unsigned.AsnType, false);
                AddField("door-alarm-state", 226, BACnet_DoorAlarmState.AsnType, true);
                AddField("masked-alarm-values", 234, BACnet_AccessDoorMaskedAlarmValues.AsnType, true);
                AddField("maintenance-required", 158, BACnet_Maintenance.AsnType, true);
                AddField("time-delay", 113, BACnet_Unsigned.AsnType, true);
                AddField("notification-class", 17, BACnet_Unsigned.AsnType, true);
                // alarm-values, fault-values, masked-alarm-values, door-members, event-time-stamps
                // and the two event message entries use types specific to this object rather than
                // the shared Unsigned, Boolean or CharacterString types.
                AddField("alarm-values", 7, BACnet_AccessDoorAlarmValues.AsnType, true);
                AddField("fault-values", 39, BACnet_AccessDoorFaultValues.AsnType, true);
                AddField("event-enable", 35, BACnet_EventTransitionBits.AsnType, true);
                // acked-transitions has the number 0, both here and in BACnetTag(0) on
                // AckedTransitions. It shares BACnet_EventTransitionBits with event-enable.
                AddField("acked-transitions", 0, BACnet_EventTransitionBits.AsnType, true);
                AddField("notify-type", 72, BACnet_NotifyType.AsnType, true);
                AddField("event-time-stamps", 130, BACnet_AccessDoorEventTimeStamps.AsnType, true);
                AddField("event-message-texts", 351, BACnet_AccessDoorEventMessageTexts.AsnType, true);
                AddField("event-message-texts-config", 352, BACnet_AccessDoorEventMessageTextsConfig.AsnType, true);
                AddField("event-detection-enable", 353, BACnet_Boolean.AsnType, true);
                // The -ref entry (355) is registered before event-algorithm-inhibit (354), so list
                // order is not number order. PropertyOrder follows list order, giving 34 to the
                // reference and 35 to the flag.
                AddField("event-algorithm-inhibit-ref", 355, BACnet_ObjectPropertyReference.AsnType, true);
                AddField("event-algorithm-inhibit", 354, BACnet_Boolean.AsnType, true);
                AddField("time-delay-normal", 356, BACnet_Unsigned.AsnType, true);
                AddField("reliability-evaluation-inhibit", 357, BACnet_Boolean.AsnType, true);
                // profile-name is the 35th and last call, which is why ProfileName has the highest
                // PropertyOrder, 38.
                AddField("profile-name", 168, BACnet_CharacterString.AsnType, true);
            }
        }
        #endregion

        /// <summary>
        /// Built once, when the type is first initialized. Static field initializers run before any
        /// instance constructor, so the whole field list exists before a BACnet_AccessDoor can be
        /// created, and every use shares this one layout object.
        /// </summary>
        public static readonly TypeASN1 AsnType = new TypeASN1("ACCESS-DOOR");

        /// <summary>
        /// Every property uses the same attributes. Category groups it under BACnet in a property
        /// grid. BACnetLabel and BACnetTag repeat its AddField name and number.
        /// BACnetOptional(true) and a DisplayName ending in a star appear only on fields added with
        /// true. PropertyOrder sets its grid position, whereas the declarations are in alphabetical
        /// order. RefreshProperties.All makes the grid requery every property after this one is
        /// edited.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("acked-transitions")]
        [BACnetTag(0)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("AckedTransitions*")]
        [PropertyOrder(28)]
        [System.ComponentModel.Description("BACnet Type = BACnet_EventTransitionBits")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_EventTransitionBits AckedTransitions {
            // The property only forwards to the Get/Set pair below, so code that calls those
            // methods directly reaches the same stored entry as the grid does.
            get { return GetBACnetAckedTransitions(); }
            set {
                SetBACnetAckedTransitions(value);
            }
        }

        /// <summary>
        /// Looks up the AckedTransitions enum member, not the number 0. Changing BACnetTag or the
        /// AddField number therefore does not change which entry this returns. The cast throws
        /// InvalidCastException if GetIndexValue returns an object of another type.
        /// </summary>
        public BACnet_EventTransitionBits GetBACnetAckedTransitions() {
            return (BACnet_EventTransitionBits)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AckedTransitions);
        }

        /// <summary>
        /// Takes object rather than BACnet_EventTransitionBits, so the compiler checks the type
        /// only when the call goes through the property. This method adds no check of its own; a
        /// wrong-typed value would surface at the getter's cast if GetIndexValue returns what was
        /// stored.
        /// </summary>
        public void SetBACnetAckedTransitions(object aValue) {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AckedTransitions, aValue);
        }

        /// <summary>
        /// The Description attribute names the type in a different spelling from the declared
        /// BACnet_AccessDoorAlarmValues. That text is only shown in the grid; the getter's cast
        /// uses the declared type. Optional field 7, grid order 25.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("alarm-values")]
        [BACnetTag(7)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("AlarmValues*")]
        [PropertyOrder(25)]
        [System.ComponentModel.Description("BACnet Type = BACnet_ACCESS_DOOR_alarm_values")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_AccessDoorAlarmValues AlarmValues {
            get { return GetBACnetAlarmValues(); }
            set {
                SetBACnetAlarmValues(value);
            }
        }

        /// <summary>
        /// Like every getter here, it gets its result from one inherited lookup and one cast;
        /// nothing is computed or cached in this class.
        /// </summary>
        public BACnet_AccessDoorAlarmValues GetBACnetAlarmValues() {
            return (BACnet_AccessDoorAlarmValues)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AlarmValues);
        }

        public void SetBACnetAlarmValues(object aValue) {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AlarmValues, aValue);
        }

        /// <summary>
        /// Optional field 28, order 5, placed right after PresentValue. It shares
        /// BACnet_CharacterString with ProfileName, but each reads under its own enum key.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("description")]
        [BACnetTag(28)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("Description*")]
        [PropertyOrder(5)]
        [System.ComponentModel.Description("BACnet Type = BACnet_CharacterString")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_CharacterString Description {
            get { return GetBACnetDescription(); }
            set {
                SetBACnetDescription(value);
            }
        }

        public BACnet_CharacterString GetBACnetDescription() {
            return (BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Description);
        }

        public void SetBACnetDescription(object aValue) {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Description, aValue);
        }

        /// <summary>
        /// Optional field 226, order 20. It comes right after the four door timing properties (16
        /// to 19) and before MaskedAlarmValues (21).
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("door-alarm-state")]
        [BACnetTag(226)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("DoorAlarmState*")]
        [PropertyOrder(20)]
        [System.ComponentModel.Description("BACnet Type = BACnet_DoorAlarmState")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_DoorAlarmState DoorAlarmState {
            get { return GetBACnetDoorAlarmState(); }
            set {
                SetBACnetDoorAlarmState(value);
            }
        }

        public BACnet_DoorAlarmState GetBACnetDoorAlarmState() {
            return (BACnet_DoorAlarmState)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.DoorAlarmState);
        }

        public void SetBACnetDoorAlarmState(object aValue) {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.DoorAlarmState, aValue);
        }

        /// <summary>
        /// Required field 227, so it has neither BACnetOptional nor DisplayName, and the grid falls
        /// back to the plain property name with no star. Order 17 places it between DoorPulseTime
        /// (16) and DoorUnlockDelayTime (18).
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("door-extended-pulse-time")]
        [BACnetTag(227)]
        [PropertyOrder(17)]
        [System.ComponentModel.Description("BACnet Type = BACnet_Unsigned")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_Unsigned DoorExtendedPulseTime {
            get { return GetBACnetDoorExtendedPulseTime(); }
            set {
                SetBACnetDoorExtendedPulseTime(value);
            }
        }

        /// <summary>
        /// Uses the same BACnet_Unsigned cast as the other six unsigned fields, so only the enum
        /// key tells them apart. A getter copied for a new unsigned field must have its key changed
        /// as well.
        /// </summary>
        public BACnet_Unsigned GetBACnetDoorExtendedPulseTime() {
            return (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.DoorExtendedPulseTime);
        }

        public void SetBACnetDoorExtendedPulseTime(object aValue) {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.DoorExtendedPulseTime, aValue);
        }

        /// <summary>
        /// Optional field 228, order 15, the last of the door-specific status group that starts
        /// with DoorStatus at 12.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("door-members")]
        [BACnetTag(228)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("DoorMembers*")]
        [PropertyOrder(15)]
        [System.ComponentModel.Description("BACnet Type = BACnet_ACCESS_DOOR_door_members")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_AccessDoorMembers DoorMembers {
            get { return GetBACnetDoorMembers(); }
            set {
                SetBACnetDoorMembers(value);
            }
        }

        public BACnet_AccessDoorMembers GetBACnetDoorMembers() {
            return (BACnet_AccessDoorMembers)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.DoorMembers);
        }

        public void SetBACnetDoorMembers(object aValue) {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.DoorMembers, aValue);
        }

        /// <summary>
        /// Required field 229, order 19, the last of the four door timing properties. It has no
        /// star in the grid.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("door-open-too-long-time")]
        [BACnetTag(229)]
        [PropertyOrder(19)]
        [System.ComponentModel.Description("BACnet Type = BACnet_Unsigned")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_Unsigned DoorOpenTooLongTime {
            get { return GetBACnetDoorOpenTooLongTime(); }
            set {
                SetBACnetDoorOpenTooLongTime(value);
            }
        }

        public BACnet_Unsigned GetBACnetDoorOpenTooLongTime() {
            // Reads the DoorOpenTooLongTime key; the number 229 in the attributes is not used for
            // the lookup.
            return (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.DoorOpenTooLongTime);
        }

        public void SetBACnetDoorOpenTooLongTime(object aValue) {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.DoorOpenTooLongTime, aValue);
        }

        /// <summary>
        /// Required field 230, order 16, the first of the timing properties DoorPulseTime,
        /// DoorExtendedPulseTime, DoorUnlockDelayTime and DoorOpenTooLongTime (16 to 19).
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("door-pulse-time")]
        [BACnetTag(230)]
        [PropertyOrder(16)]
        [System.ComponentModel.Description("BACnet Type = BACnet_Unsigned")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_Unsigned DoorPulseTime {
            get { return GetBACnetDoorPulseTime(); }
            set {
                SetBACnetDoorPulseTime(value);
            }
        }

        public BACnet_Unsigned GetBACnetDoorPulseTime() {
            return (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.DoorPulseTime);
        }

        public void SetBACnetDoorPulseTime(object aValue) {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.DoorPulseTime, aValue);
        }

        /// <summary>
        /// Optional field 231, order 12, the first of DoorStatus, LockStatus and SecuredStatus,
        /// which take orders 12, 13 and 14.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("door-status")]
        [BACnetTag(231)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("DoorStatus*")]
        [PropertyOrder(12)]
        [System.ComponentModel.Description("BACnet Type = BACnet_DoorStatus")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_DoorStatus DoorStatus {
            get { return GetBACnetDoorStatus(); }
            set {
                SetBACnetDoorStatus(value);
            }
        }

        public BACnet_DoorStatus GetBACnetDoorStatus() {
            return (BACnet_DoorStatus)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.DoorStatus);
        }

        public void SetBACnetDoorStatus(object aValue) {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.DoorStatus, aValue);
        }

        /// <summary>
        /// Optional field 232, order 18, the only optional member of the four door timing
        /// properties, and so the only one of them with a starred name.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("door-unlock-delay-time")]
        [BACnetTag(232)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("DoorUnlockDelayTime*")]
        [PropertyOrder(18)]
        [System.ComponentModel.Description("BACnet Type = BACnet_Unsigned")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_Unsigned DoorUnlockDelayTime {
            get { return GetBACnetDoorUnlockDelayTime(); }
            set {
                SetBACnetDoorUnlockDelayTime(value);
            }
        }

        public BACnet_Unsigned GetBACnetDoorUnlockDelayTime() {
            return (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.DoorUnlockDelayTime);
        }

        public void SetBACnetDoorUnlockDelayTime(object aValue) {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.DoorUnlockDelayTime, aValue);
        }

        /// <summary>
        /// Optional field 354, order 35. It follows EventAlgorithmInhibitRef (34) in the grid,
        /// although its number is one lower.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("event-algorithm-inhibit")]
        [BACnetTag(354)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("EventAlgorithmInhibit*")]
        [PropertyOrder(35)]
        [System.ComponentModel.Description("BACnet Type = BACnet_Boolean")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_Boolean EventAlgorithmInhibit {
            get { return GetBACnetEventAlgorithmInhibit(); }
            set {
                SetBACnetEventAlgorithmInhibit(value);
            }
        }

        public BACnet_Boolean GetBACnetEventAlgorithmInhibit() {
            return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibit);
        }

        public void SetBACnetEventAlgorithmInhibit(object aValue) {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibit, aValue);
        }

        /// <summary>
        /// Optional field 355, order 34. This is the only property typed
        /// BACnet_ObjectPropertyReference, so its getter is the only one that casts to that type.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("event-algorithm-inhibit-ref")]
        [BACnetTag(355)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("EventAlgorithmInhibitRef*")]
        [PropertyOrder(34)]
        [System.ComponentModel.Description("BACnet Type = BACnet_ObjectPropertyReference")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_ObjectPropertyReference EventAlgorithmInhibitRef {
            get { return GetBACnetEventAlgorithmInhibitRef(); }
            set {
                SetBACnetEventAlgorithmInhibitRef(value);
            }
        }

        public BACnet_ObjectPropertyReference GetBACnetEventAlgorithmInhibitRef() {
            return (BACnet_ObjectPropertyReference)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibitRef);
        }

        public void SetBACnetEventAlgorithmInhibitRef(object aValue) {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibitRef, aValue);
        }

        /// <summary>
        /// Optional field 353, order 33. It is one of four BACnet_Boolean properties, with
        /// OutOfService, EventAlgorithmInhibit and ReliabilityEvaluationInhibit.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("event-detection-enable")]
        [BACnetTag(353)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("EventDetectionEnable*")]
        [PropertyOrder(33)]
        [System.ComponentModel.Description("BACnet Type = BACnet_Boolean")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_Boolean EventDetectionEnable {
            get { return GetBACnetEventDetectionEnable(); }
            set {
                SetBACnetEventDetectionEnable(value);
            }
        }

        public BACnet_Boolean GetBACnetEventDetectionEnable() {
            return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventDetectionEnable);
        }

        public void SetBACnetEventDetectionEnable(object aValue) {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventDetectionEnable, aValue);
        }

        /// <summary>
        /// Optional field 35, order 27. It has the same type as AckedTransitions (28), which sits
        /// next to it in the grid.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("event-enable")]
        [BACnetTag(35)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("EventEnable*")]
        [PropertyOrder(27)]
        [System.ComponentModel.Description("BACnet Type = BACnet_EventTransitionBits")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_EventTransitionBits EventEnable {
            get { return GetBACnetEventEnable(); }
            set {
                SetBACnetEventEnable(value);
            }
        }

        public BACnet_EventTransitionBits GetBACnetEventEnable() {
            return (BACnet_EventTransitionBits)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventEnable);
        }

        public void SetBACnetEventEnable(object aValue) {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventEnable, aValue);
        }

        /// <summary>
        /// Optional field 351, order 31. It is typed with the object-specific
        /// BACnet_AccessDoorEventMessageTexts.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("event-message-texts")]
        [BACnetTag(351)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("EventMessageTexts*")]
        [PropertyOrder(31)]
        [System.ComponentModel.Description("BACnet Type = BACnet_ACCESS_DOOR_event_message_texts")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_AccessDoorEventMessageTexts EventMessageTexts {
            get { return GetBACnetEventMessageTexts(); }
            set {
                SetBACnetEventMessageTexts(value);
            }
        }

        public BACnet_AccessDoorEventMessageTexts GetBACnetEventMessageTexts() {
            return (BACnet_AccessDoorEventMessageTexts)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTexts);
        }

        public void SetBACnetEventMessageTexts(object aValue) {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTexts, aValue);
        }

        /// <summary>
        /// Optional field 352, order 32, directly after EventMessageTexts. Its Description text
        /// uses a different spelling from the declared type, which the cast does not use.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("event-message-texts-config")]
        [BACnetTag(352)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("EventMessageTextsConfig*")]
        [PropertyOrder(32)]
        [System.ComponentModel.Description("BACnet Type = BACnet_ACCESS_DOOR_event_message_texts_config")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_AccessDoorEventMessageTextsConfig EventMessageTextsConfig {
            get { return GetBACnetEventMessageTextsConfig(); }
            set {
                SetBACnetEventMessageTextsConfig(value);
            }
        }

        public BACnet_AccessDoorEventMessageTextsConfig GetBACnetEventMessageTextsConfig() {
            return (BACnet_AccessDoorEventMessageTextsConfig)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTextsConfig);
        }

        public void SetBACnetEventMessageTextsConfig(object aValue) {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTextsConfig, aValue);
        }

        /// <summary>
        /// Required field 36, order 7. Its type has no underscore after BACnet, like StatusFlags
        /// and Reliability, unlike most types in this file.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("event-state")]
        [BACnetTag(36)]
        [PropertyOrder(7)]
        [System.ComponentModel.Description("BACnet Type = BACnet_EventState")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnetEventState EventState {
            get { return GetBACnetEventState(); }
            set {
                SetBACnetEventState(value);
            }
        }

        public BACnetEventState GetBACnetEventState() {
            return (BACnetEventState)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventState);
        }

        public void SetBACnetEventState(object aValue) {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventState, aValue);
        }

        /// <summary>
        /// Optional field 130, order 30, typed BACnet_AccessDoorEventTimeStamps.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("event-time-stamps")]
        [BACnetTag(130)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("EventTimeStamps*")]
        [PropertyOrder(30)]
        [System.ComponentModel.Description("BACnet Type = BACnet_ACCESS_DOOR_event_time_stamps")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_AccessDoorEventTimeStamps EventTimeStamps {
            get { return GetBACnetEventTimeStamps(); }
            set {
                SetBACnetEventTimeStamps(value);
            }
        }

        public BACnet_AccessDoorEventTimeStamps GetBACnetEventTimeStamps() {
            return (BACnet_AccessDoorEventTimeStamps)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventTimeStamps);
        }

        public void SetBACnetEventTimeStamps(object aValue) {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventTimeStamps, aValue);
        }

        /// <summary>
        /// Optional field 39, order 26, placed right after AlarmValues (25).
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("fault-values")]
        [BACnetTag(39)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("FaultValues*")]
        [PropertyOrder(26)]
        [System.ComponentModel.Description("BACnet Type = BACnet_ACCESS_DOOR_fault_values")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_AccessDoorFaultValues FaultValues {
            get { return GetBACnetFaultValues(); }
            set {
                SetBACnetFaultValues(value);
            }
        }

        public BACnet_AccessDoorFaultValues GetBACnetFaultValues() {
            return (BACnet_AccessDoorFaultValues)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.FaultValues);
        }

        public void SetBACnetFaultValues(object aValue) {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.FaultValues, aValue);
        }

        /// <summary>
        /// Optional field 233, order 13, between DoorStatus and SecuredStatus.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("lock-status")]
        [BACnetTag(233)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("LockStatus*")]
        [PropertyOrder(13)]
        [System.ComponentModel.Description("BACnet Type = BACnet_LockStatus")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_LockStatus LockStatus {
            get { return GetBACnetLockStatus(); }
            set {
                SetBACnetLockStatus(value);
            }
        }

        public BACnet_LockStatus GetBACnetLockStatus() {
            return (BACnet_LockStatus)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LockStatus);
        }

        public void SetBACnetLockStatus(object aValue) {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LockStatus, aValue);
        }

        /// <summary>
        /// Optional field 158, order 22, typed BACnet_Maintenance.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("maintenance-required")]
        [BACnetTag(158)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("MaintenanceRequired*")]
        [PropertyOrder(22)]
        [System.ComponentModel.Description("BACnet Type = BACnet_Maintenance")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_Maintenance MaintenanceRequired {
            get { return GetBACnetMaintenanceRequired(); }
            set {
                SetBACnetMaintenanceRequired(value);
            }
        }

        public BACnet_Maintenance GetBACnetMaintenanceRequired() {
            return (BACnet_Maintenance)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.MaintenanceRequired);
        }

        public void SetBACnetMaintenanceRequired(object aValue) {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.MaintenanceRequired, aValue);
        }

        /// <summary>
        /// Optional field 234, order 21. Its Description text spells the type differently from
        /// BACnet_AccessDoorMaskedAlarmValues.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("masked-alarm-values")]
        [BACnetTag(234)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("MaskedAlarmValues*")]
        [PropertyOrder(21)]
        [System.ComponentModel.Description("BACnet Type = BACnet_ACCESS_DOOR_masked_alarm_values")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_AccessDoorMaskedAlarmValues MaskedAlarmValues {
            get { return GetBACnetMaskedAlarmValues(); }
            set {
                SetBACnetMaskedAlarmValues(value);
            }
        }

        public BACnet_AccessDoorMaskedAlarmValues GetBACnetMaskedAlarmValues() {
            return (BACnet_AccessDoorMaskedAlarmValues)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.MaskedAlarmValues);
        }

        public void SetBACnetMaskedAlarmValues(object aValue) {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.MaskedAlarmValues, aValue);
        }

        /// <summary>
        /// Optional field 17, order 24, one of the seven BACnet_Unsigned properties.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("notification-class")]
        [BACnetTag(17)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("NotificationClass*")]
        [PropertyOrder(24)]
        [System.ComponentModel.Description("BACnet Type = BACnet_Unsigned")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_Unsigned NotificationClass {
            get { return GetBACnetNotificationClass(); }
            set {
                SetBACnetNotificationClass(value);
            }
        }

        public BACnet_Unsigned GetBACnetNotificationClass() {
            return (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotificationClass);
        }

        public void SetBACnetNotificationClass(object aValue) {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotificationClass, aValue);
        }

        /// <summary>
        /// Optional field 72, order 29, placed after the two EventTransitionBits properties.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("notify-type")]
        [BACnetTag(72)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("NotifyType*")]
        [PropertyOrder(29)]
        [System.ComponentModel.Description("BACnet Type = BACnet_NotifyType")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_NotifyType NotifyType {
            get { return GetBACnetNotifyType(); }
            set {
                SetBACnetNotifyType(value);
            }
        }

        public BACnet_NotifyType GetBACnetNotifyType() {
            return (BACnet_NotifyType)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotifyType);
        }

        public void SetBACnetNotifyType(object aValue) {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotifyType, aValue);
        }

        /// <summary>
        /// Required field 81, order 9, the only required BACnet_Boolean. Without a DisplayName the
        /// grid shows "OutOfService" with no star.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("out-of-service")]
        [BACnetTag(81)]
        [PropertyOrder(9)]
        [System.ComponentModel.Description("BACnet Type = BACnet_Boolean")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_Boolean OutOfService {
            get { return GetBACnetOutOfService(); }
            set {
                SetBACnetOutOfService(value);
            }
        }

        public BACnet_Boolean GetBACnetOutOfService() {
            return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.OutOfService);
        }

        public void SetBACnetOutOfService(object aValue) {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.OutOfService, aValue);
        }

        /// <summary>
        /// Required field 85, order 4, the lowest order in this class, so it is listed first among
        /// these properties.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("present-value")]
        [BACnetTag(85)]
        [PropertyOrder(4)]
        [System.ComponentModel.Description("BACnet Type = BACnet_DoorValue")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_DoorValue PresentValue {
            get { return GetBACnetPresentValue(); }
            set {
                SetBACnetPresentValue(value);
            }
        }

        public BACnet_DoorValue GetBACnetPresentValue() {
            // The result is cast to BACnet_DoorValue, the same type RelinquishDefault uses. A
            // value stored under either key can therefore be read back only as that type.
            return (BACnet_DoorValue)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PresentValue);
        }

        public void SetBACnetPresentValue(object aValue) {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PresentValue, aValue);
        }

        /// <summary>
        /// Required field 87, order 10, typed BACnet_PriorityArray.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("priority-array")]
        [BACnetTag(87)]
        [PropertyOrder(10)]
        [System.ComponentModel.Description("BACnet Type = BACnet_PriorityArray")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_PriorityArray PriorityArray {
            get { return GetBACnetPriorityArray(); }
            set {
                SetBACnetPriorityArray(value);
            }
        }

        public BACnet_PriorityArray GetBACnetPriorityArray() {
            return (BACnet_PriorityArray)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PriorityArray);
        }

        public void SetBACnetPriorityArray(object aValue) {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PriorityArray, aValue);
        }

        /// <summary>
        /// Optional field 168, order 38, the highest order here, matching its last place in the
        /// AddField list.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("profile-name")]
        [BACnetTag(168)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("ProfileName*")]
        [PropertyOrder(38)]
        [System.ComponentModel.Description("BACnet Type = BACnet_CharacterString")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_CharacterString ProfileName {
            get { return GetBACnetProfileName(); }
            set {
                SetBACnetProfileName(value);
            }
        }

        public BACnet_CharacterString GetBACnetProfileName() {
            return (BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileName);
        }

        public void SetBACnetProfileName(object aValue) {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileName, aValue);
        }

        /// <summary>
        /// Required field 103, order 8, typed BACnetReliability.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("reliability")]
        [BACnetTag(103)]
        [PropertyOrder(8)]
        [System.ComponentModel.Description("BACnet Type = BACnetReliability")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnetReliability Reliability {
            get { return GetBACnetReliability(); }
            set {
                SetBACnetReliability(value);
            }
        }

        public BACnetReliability GetBACnetReliability() {
            return (BACnetReliability)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Reliability);
        }

        public void SetBACnetReliability(object aValue) {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Reliability, aValue);
        }

        /// <summary>
        /// Optional field 357, order 37. 357 is the highest number in this object's field list.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("reliability-evaluation-inhibit")]
        [BACnetTag(357)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("ReliabilityEvaluationInhibit*")]
        [PropertyOrder(37)]
        [System.ComponentModel.Description("BACnet Type = BACnet_Boolean")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_Boolean ReliabilityEvaluationInhibit {
            get { return GetBACnetReliabilityEvaluationInhibit(); }
            set {
                SetBACnetReliabilityEvaluationInhibit(value);
            }
        }

        public BACnet_Boolean GetBACnetReliabilityEvaluationInhibit() {
            return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ReliabilityEvaluationInhibit);
        }

        public void SetBACnetReliabilityEvaluationInhibit(object aValue) {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ReliabilityEvaluationInhibit, aValue);
        }

        /// <summary>
        /// Required field 104, order 11, placed right after PriorityArray (10).
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("relinquish-default")]
        [BACnetTag(104)]
        [PropertyOrder(11)]
        [System.ComponentModel.Description("BACnet Type = BACnet_DoorValue")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_DoorValue RelinquishDefault {
            get { return GetBACnetRelinquishDefault(); }
            set {
                SetBACnetRelinquishDefault(value);
            }
        }

        public BACnet_DoorValue GetBACnetRelinquishDefault() {
            return (BACnet_DoorValue)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.RelinquishDefault);
        }

        public void SetBACnetRelinquishDefault(object aValue) {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.RelinquishDefault, aValue);
        }

        /// <summary>
        /// Optional field 235, order 14, the last of the three door status properties.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("secured-status")]
        [BACnetTag(235)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("SecuredStatus*")]
        [PropertyOrder(14)]
        [System.ComponentModel.Description("BACnet Type = BACnet_DoorSecuredStatus")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_DoorSecuredStatus SecuredStatus {
            get { return GetBACnetSecuredStatus(); }
            set {
                SetBACnetSecuredStatus(value);
            }
        }

        public BACnet_DoorSecuredStatus GetBACnetSecuredStatus() {
            return (BACnet_DoorSecuredStatus)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.SecuredStatus);
        }

        public void SetBACnetSecuredStatus(object aValue) {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.SecuredStatus, aValue);
        }

        /// <summary>
        /// Required field 111, order 6, typed BACnetStatusFlags.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("status-flags")]
        [BACnetTag(111)]
        [PropertyOrder(6)]
        [System.ComponentModel.Description("BACnet Type = BACnetStatusFlags")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnetStatusFlags StatusFlags {
            get { return GetBACnetStatusFlags(); }
            set {
                SetBACnetStatusFlags(value);
            }
        }

        public BACnetStatusFlags GetBACnetStatusFlags() {
            return (BACnetStatusFlags)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StatusFlags);
        }

        public void SetBACnetStatusFlags(object aValue) {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StatusFlags, aValue);
        }

        /// <summary>
        /// Optional field 113, order 23, directly before NotificationClass (24).
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("time-delay")]
        [BACnetTag(113)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("TimeDelay*")]
        [PropertyOrder(23)]
        [System.ComponentModel.Description("BACnet Type = BACnet_Unsigned")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_Unsigned TimeDelay {
            get { return GetBACnetTimeDelay(); }
            set {
                SetBACnetTimeDelay(value);
            }
        }

        public BACnet_Unsigned GetBACnetTimeDelay() {
            return (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimeDelay);
        }

        public void SetBACnetTimeDelay(object aValue) {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimeDelay, aValue);
        }

        /// <summary>
        /// Optional field 356, order 36. It is the seventh BACnet_Unsigned property and reads under
        /// its own TimeDelayNormal key, separate from TimeDelay.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("time-delay-normal")]
        [BACnetTag(356)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("TimeDelayNormal*")]
        [PropertyOrder(36)]
        [System.ComponentModel.Description("BACnet Type = BACnet_Unsigned")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_Unsigned TimeDelayNormal {
            get { return GetBACnetTimeDelayNormal(); }
            set {
                SetBACnetTimeDelayNormal(value);
            }
        }

        public BACnet_Unsigned GetBACnetTimeDelayNormal() {
            return (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimeDelayNormal);
        }

        public void SetBACnetTimeDelayNormal(object aValue) {
            // Writes under the TimeDelayNormal key. Like every setter here it returns nothing, so
            // any rejection of the value can only come from SetIndexValue itself.
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimeDelayNormal, aValue);
        }
    }
}
