/*
 * Models the BACnet property-states value as a type derived from Choice, with 58 typed
 * alternatives, each registered under a context tag. The static AsnType description is built once
 * by the nested TypeASN1 constructor. It lists every alternative as a name, a tag and that
 * member's own type description, and its NewObjectASN1 creates instances bound to it. Every typed
 * property, named accessor and enum-keyed accessor comes down to the inherited
 * InternalGetSetIndexValue or SetIndexValue. Each is addressed by an EnumChoice value that equals
 * the alternative's position in the AddField sequence rather than its tag.
 */
namespace BACnetDataModel {
    /// <summary>
    /// The class declares no instance fields, so each alternative lives in storage inherited from
    /// Choice and is reached through an integer position. Three lists must stay aligned for the
    /// accessors to reach the right member: the AddField calls in TypeASN1, the EnumChoice values,
    /// and the BACnetTag values on the properties. The enum lines up with AddField by position, and
    /// the properties line up with AddField by tag. For example, LiftFault is tag 57 in both
    /// AddField and its attribute, yet EnumChoice.LiftFault is 55 because it is the 56th AddField
    /// call.
    /// </summary>
    public class BACnet_PropertyStates :Choice {
        /// <summary>
        /// Generic read by alternative that returns the untyped ObjectASN1, so a caller holding
        /// only an EnumChoice can still fetch a member; the named Get methods make this same call
        /// and then cast. The enum is converted to int and wrapped in int? because
        /// InternalGetSetIndexValue takes a nullable int; EnumChoice.Units, for example, becomes
        /// 10. Passing false is the only thing that separates this from the value-less
        /// SetIndexValue overload.
        /// </summary>
        public ObjectASN1 GetIndexValue(BACnet_PropertyStates.EnumChoice aIndex) {
            return (InternalGetSetIndexValue(new int?((int)aIndex), false));
        }
        /// <summary>
        /// Enum-keyed write that converts aIndex to its int position and hands aValue to the
        /// inherited int-indexed SetIndexValue. Because aValue is typed object, the compiler does
        /// not check that it matches the chosen alternative's type; for example, a BACnet_Boolean
        /// can be passed with EnumChoice.Units.
        /// </summary>
        public void SetIndexValue(BACnet_PropertyStates.EnumChoice aIndex, object aValue) {
            base.SetIndexValue((int)aIndex, aValue);
        }
        /// <summary>
        /// Shares its name with the writer above but has a different signature: it takes no value
        /// and returns what InternalGetSetIndexValue yields when called with true instead of false.
        /// Callers that want a typed result use the argument-less SetBACnet methods further down,
        /// which make this same call and cast the result.
        /// </summary>
        public ObjectASN1 SetIndexValue(BACnet_PropertyStates.EnumChoice aIndex) {
            return (InternalGetSetIndexValue(new int?((int)aIndex), true));
        }

        /// <summary>
        /// Binds the new instance to the shared static AsnType description. Because the constructor
        /// initializer reads AsnType, the runtime has run its field initializer, and with it all 58
        /// AddField registrations in TypeASN1, before the value is passed to the base constructor.
        /// </summary>
        public BACnet_PropertyStates()
            : this(AsnType) {
        }

        /// <summary>
        /// Takes the type description explicitly so TypeASN1.NewObjectASN1 can build instances tied
        /// to whichever TypeASN1 object made them. Being protected, it is reachable from the nested
        /// TypeASN1 class and from subclasses, but not from other callers.
        /// </summary>
        protected BACnet_PropertyStates(BACnet_PropertyStates.TypeASN1 aTypeASN1)
            : base(aTypeASN1) {
        }

        /// <summary>
        /// Highest tag in the choice: 63, registered by the last AddField call, which puts it at
        /// position 57, the value of EnumChoice.ExtendedValue. No alternative here uses tags 59 to
        /// 62. RefreshProperties.All asks a designer such as the PropertyGrid to re-query every
        /// property after this one changes.
        /// </summary>
        [BACnetTag(63u)]
        [System.ComponentModel.RefreshPropertiesAttribute(System.ComponentModel.RefreshProperties.All)]
        [BACnetLabel("ExtendedValue")]
        [System.ComponentModel.DescriptionAttribute("BACnet Type = BACnet_Unsigned32")]
        public BACnet_Unsigned32 ExtendedValue {
            // Delegates to GetBACnetExtendedValue, which casts the ObjectASN1 returned for
            // position 57 to BACnet_Unsigned32. A null result stays null through the cast, while
            // an object of any other type makes the cast throw InvalidCastException.
            get { return GetBACnetExtendedValue(); }
            // The typed value goes to SetBACnetExtendedValue(object), so this property and the
            // object-taking method share one write path keyed by position 57.
            set { SetBACnetExtendedValue(value); }
        }

        /// <summary>
        /// Tag 58 sits at position 56. The difference of two comes from tags 29 and 35, which no
        /// AddField call registers, so every alternative tagged above 35 has a position two lower
        /// than its tag.
        /// </summary>
        [BACnetTag(58u)]
        [System.ComponentModel.RefreshPropertiesAttribute(System.ComponentModel.RefreshProperties.All)]
        [BACnetLabel("ProtocolLevel")]
        [System.ComponentModel.DescriptionAttribute("BACnet Type = BACnet_ProtocolLevel")]
        public BACnet_ProtocolLevel ProtocolLevel {
            get { return GetBACnetProtocolLevel(); }
            set { SetBACnetProtocolLevel(value); }
        }

        /// <summary>
        /// Worked case of the tag/position split: tag 57 here and in AddField, but
        /// GetBACnetLiftFault passes EnumChoice.LiftFault, which is 55.
        /// </summary>
        [BACnetTag(57u)]
        [System.ComponentModel.RefreshPropertiesAttribute(System.ComponentModel.RefreshProperties.All)]
        [BACnetLabel("LiftFault")]
        [System.ComponentModel.DescriptionAttribute("BACnet Type = BACnet_LiftFault")]
        public BACnet_LiftFault LiftFault {
            get { return GetBACnetLiftFault(); }
            set { SetBACnetLiftFault(value); }
        }

        /// <summary>
        /// Tag 56, position 54. The lift-related alternatives occupy the unbroken tag run 52 to 57,
        /// so their positions run 50 to 55.
        /// </summary>
        [BACnetTag(56u)]
        [System.ComponentModel.RefreshPropertiesAttribute(System.ComponentModel.RefreshProperties.All)]
        [BACnetLabel("LiftGroupMode")]
        [System.ComponentModel.DescriptionAttribute("BACnet Type = BACnet_LiftGroupMode")]
        public BACnet_LiftGroupMode LiftGroupMode {
            get { return GetBACnetLiftGroupMode(); }
            set { SetBACnetLiftGroupMode(value); }
        }

        [BACnetTag(55u)]
        [System.ComponentModel.RefreshPropertiesAttribute(System.ComponentModel.RefreshProperties.All)]
        [BACnetLabel("LiftCarMode")]
        [System.ComponentModel.DescriptionAttribute("BACnet Type = BACnet_LiftCarMode")]
        public BACnet_LiftCarMode LiftCarMode {
            get { return GetBACnetLiftCarMode(); }
            set { SetBACnetLiftCarMode(value); }
        }

        /// <summary>
        /// Tag 54, position 52, matching its place as the 53rd AddField call.
        /// </summary>
        [BACnetTag(54u)]
        [System.ComponentModel.RefreshPropertiesAttribute(System.ComponentModel.RefreshProperties.All)]
        [BACnetLabel("LiftCarDriveStatus")]
        [System.ComponentModel.DescriptionAttribute("BACnet Type = BACnet_LiftCarDriveStatus")]
        public BACnet_LiftCarDriveStatus LiftCarDriveStatus {
            get { return GetBACnetLiftCarDriveStatus(); }
            set { SetBACnetLiftCarDriveStatus(value); }
        }

        [BACnetTag(53u)]
        [System.ComponentModel.RefreshPropertiesAttribute(System.ComponentModel.RefreshProperties.All)]
        [BACnetLabel("LiftCarDoorCommand")]
        [System.ComponentModel.DescriptionAttribute("BACnet Type = BACnet_LiftCarDoorCommand")]
        public BACnet_LiftCarDoorCommand LiftCarDoorCommand {
            get { return GetBACnetLiftCarDoorCommand(); }
            set { SetBACnetLiftCarDoorCommand(value); }
        }

        /// <summary>
        /// Tag 52, position 50; this is the first of the lift alternatives in AddField order.
        /// </summary>
        [BACnetTag(52u)]
        [System.ComponentModel.RefreshPropertiesAttribute(System.ComponentModel.RefreshProperties.All)]
        [BACnetLabel("LiftCarDirection")]
        [System.ComponentModel.DescriptionAttribute("BACnet Type = BACnet_LiftCarDirection")]
        public BACnet_LiftCarDirection LiftCarDirection {
            get { return GetBACnetLiftCarDirection(); }
            set { SetBACnetLiftCarDirection(value); }
        }

        /// <summary>
        /// Tag 51, position 49. The escalator alternatives use tags 49 to 51 and positions 47 to
        /// 49.
        /// </summary>
        [BACnetTag(51u)]
        [System.ComponentModel.RefreshPropertiesAttribute(System.ComponentModel.RefreshProperties.All)]
        [BACnetLabel("EscalatorMode")]
        [System.ComponentModel.DescriptionAttribute("BACnet Type = BACnet_EscalatorMode")]
        public BACnet_EscalatorMode EscalatorMode {
            get { return GetBACnetEscalatorMode(); }
            set { SetBACnetEscalatorMode(value); }
        }

        [BACnetTag(50u)]
        [System.ComponentModel.RefreshPropertiesAttribute(System.ComponentModel.RefreshProperties.All)]
        [BACnetLabel("EscalatorFault")]
        [System.ComponentModel.DescriptionAttribute("BACnet Type = BACnet_EscalatorFault")]
        public BACnet_EscalatorFault EscalatorFault {
            get { return GetBACnetEscalatorFault(); }
            set { SetBACnetEscalatorFault(value); }
        }

        [BACnetTag(49u)]
        [System.ComponentModel.RefreshPropertiesAttribute(System.ComponentModel.RefreshProperties.All)]
        [BACnetLabel("EscalatorOperationDirection")]
        [System.ComponentModel.DescriptionAttribute("BACnet Type = BACnet_EscalatorOperationDirection")]
        public BACnet_EscalatorOperationDirection EscalatorOperationDirection {
            get { return GetBACnetEscalatorOperationDirection(); }
            set { SetBACnetEscalatorOperationDirection(value); }
        }

        /// <summary>
        /// Tag 48, position 46. The four network alternatives span tags 45 to 48, starting with
        /// BacnetIpMode.
        /// </summary>
        [BACnetTag(48u)]
        [System.ComponentModel.RefreshPropertiesAttribute(System.ComponentModel.RefreshProperties.All)]
        [BACnetLabel("NetworkNumberQuality")]
        [System.ComponentModel.DescriptionAttribute("BACnet Type = BACnet_NetworkNumberQuality")]
        public BACnet_NetworkNumberQuality NetworkNumberQuality {
            get { return GetBACnetNetworkNumberQuality(); }
            set { SetBACnetNetworkNumberQuality(value); }
        }

        /// <summary>
        /// Tag 47, position 45. EnumChoice.NetworkType equals 45, which is the tag of BacnetIpMode,
        /// so passing a tag where a position is expected selects a different alternative without
        /// any error.
        /// </summary>
        [BACnetTag(47u)]
        [System.ComponentModel.RefreshPropertiesAttribute(System.ComponentModel.RefreshProperties.All)]
        [BACnetLabel("NetworkType")]
        [System.ComponentModel.DescriptionAttribute("BACnet Type = BACnet_NetworkType")]
        public BACnet_NetworkType NetworkType {
            get { return GetBACnetNetworkType(); }
            set { SetBACnetNetworkType(value); }
        }

        [BACnetTag(46u)]
        [System.ComponentModel.RefreshPropertiesAttribute(System.ComponentModel.RefreshProperties.All)]
        [BACnetLabel("NetworkPortCommand")]
        [System.ComponentModel.DescriptionAttribute("BACnet Type = BACnet_NetworkPortCommand")]
        public BACnet_NetworkPortCommand NetworkPortCommand {
            get { return GetBACnetNetworkPortCommand(); }
            set { SetBACnetNetworkPortCommand(value); }
        }

        /// <summary>
        /// The label and property name use BacnetIpMode while the value type is BACnet_IPMode. The
        /// named accessors keep the property name, giving GetBACnetBacnetIpMode and
        /// SetBACnetBacnetIpMode. Tag 45, position 43.
        /// </summary>
        [BACnetTag(45u)]
        [System.ComponentModel.RefreshPropertiesAttribute(System.ComponentModel.RefreshProperties.All)]
        [BACnetLabel("BacnetIpMode")]
        [System.ComponentModel.DescriptionAttribute("BACnet Type = BACnet_IPMode")]
        public BACnet_IPMode BacnetIpMode {
            get { return GetBACnetBacnetIpMode(); }
            set { SetBACnetBacnetIpMode(value); }
        }

        [BACnetTag(44u)]
        [System.ComponentModel.RefreshPropertiesAttribute(System.ComponentModel.RefreshProperties.All)]
        [BACnetLabel("TimerTransition")]
        [System.ComponentModel.DescriptionAttribute("BACnet Type = BACnet_TimerTransition")]
        public BACnet_TimerTransition TimerTransition {
            get { return GetBACnetTimerTransition(); }
            set { SetBACnetTimerTransition(value); }
        }

        [BACnetTag(43u)]
        [System.ComponentModel.RefreshPropertiesAttribute(System.ComponentModel.RefreshProperties.All)]
        [BACnetLabel("TimerState")]
        [System.ComponentModel.DescriptionAttribute("BACnet Type = BACnet_TimerState")]
        public BACnet_TimerState TimerState {
            get { return GetBACnetTimerState(); }
            set { SetBACnetTimerState(value); }
        }

        /// <summary>
        /// The value type is BACnet_BinaryLightingPv, not a type carrying the property's name. Tag
        /// 42, position 40.
        /// </summary>
        [BACnetTag(42u)]
        [System.ComponentModel.RefreshPropertiesAttribute(System.ComponentModel.RefreshProperties.All)]
        [BACnetLabel("BinaryLightingValue")]
        [System.ComponentModel.DescriptionAttribute("BACnet Type = BACnet_BinaryLightingPv")]
        public BACnet_BinaryLightingPv BinaryLightingValue {
            get { return GetBACnetBinaryLightingValue(); }
            set { SetBACnetBinaryLightingValue(value); }
        }

        /// <summary>
        /// Tag 41, position 39. The value type is BACnet_Integer, while UnsignedValue at tag 11
        /// uses BACnet_Unsigned and ExtendedValue at tag 63 uses BACnet_Unsigned32.
        /// </summary>
        [BACnetTag(41u)]
        [System.ComponentModel.RefreshPropertiesAttribute(System.ComponentModel.RefreshProperties.All)]
        [BACnetLabel("IntegerValue")]
        [System.ComponentModel.DescriptionAttribute("BACnet Type = BACnet_Integer")]
        public BACnet_Integer IntegerValue {
            get { return GetBACnetIntegerValue(); }
            set { SetBACnetIntegerValue(value); }
        }

        [BACnetTag(40u)]
        [System.ComponentModel.RefreshPropertiesAttribute(System.ComponentModel.RefreshProperties.All)]
        [BACnetLabel("LightingTransition")]
        [System.ComponentModel.DescriptionAttribute("BACnet Type = BACnet_LightingTransition")]
        public BACnet_LightingTransition LightingTransition {
            get { return GetBACnetLightingTransition(); }
            set { SetBACnetLightingTransition(value); }
        }

        [BACnetTag(39u)]
        [System.ComponentModel.RefreshPropertiesAttribute(System.ComponentModel.RefreshProperties.All)]
        [BACnetLabel("LightingOperation")]
        [System.ComponentModel.DescriptionAttribute("BACnet Type = BACnet_LightingOperation")]
        public BACnet_LightingOperation LightingOperation {
            get { return GetBACnetLightingOperation(); }
            set { SetBACnetLightingOperation(value); }
        }

        [BACnetTag(38u)]
        [System.ComponentModel.RefreshPropertiesAttribute(System.ComponentModel.RefreshProperties.All)]
        [BACnetLabel("LightingInProgress")]
        [System.ComponentModel.DescriptionAttribute("BACnet Type = BACnet_LightingInProgress")]
        public BACnet_LightingInProgress LightingInProgress {
            get { return GetBACnetLightingInProgress(); }
            set { SetBACnetLightingInProgress(value); }
        }

        /// <summary>
        /// Tag 37, position 35. EnumChoice.WriteStatus equals 35, and 35 is also the tag that no
        /// alternative registers, so the two numbers must not be swapped when code maps between
        /// tags and positions.
        /// </summary>
        [BACnetTag(37u)]
        [System.ComponentModel.RefreshPropertiesAttribute(System.ComponentModel.RefreshProperties.All)]
        [BACnetLabel("WriteStatus")]
        [System.ComponentModel.DescriptionAttribute("BACnet Type = BACnet_WriteStatus")]
        public BACnet_WriteStatus WriteStatus {
            get { return GetBACnetWriteStatus(); }
            set { SetBACnetWriteStatus(value); }
        }

        /// <summary>
        /// Tag 36 follows directly after the unregistered tag 35. This is where the gap between tag
        /// and position grows from one to two: BackupState is tag 36, position 34.
        /// </summary>
        [BACnetTag(36u)]
        [System.ComponentModel.RefreshPropertiesAttribute(System.ComponentModel.RefreshProperties.All)]
        [BACnetLabel("BackupState")]
        [System.ComponentModel.DescriptionAttribute("BACnet Type = BACnet_BackupState")]
        public BACnet_BackupState BackupState {
            get { return GetBACnetBackupState(); }
            set { SetBACnetBackupState(value); }
        }

        /// <summary>
        /// Tag 34, position 33. This is the last alternative whose position is exactly one lower
        /// than its tag.
        /// </summary>
        [BACnetTag(34u)]
        [System.ComponentModel.RefreshPropertiesAttribute(System.ComponentModel.RefreshProperties.All)]
        [BACnetLabel("AuthenticationStatus")]
        [System.ComponentModel.DescriptionAttribute("BACnet Type = BACnet_AuthenticationStatus")]
        public BACnet_AuthenticationStatus AuthenticationStatus {
            get { return GetBACnetAuthenticationStatus(); }
            set { SetBACnetAuthenticationStatus(value); }
        }

        [BACnetTag(33u)]
        [System.ComponentModel.RefreshPropertiesAttribute(System.ComponentModel.RefreshProperties.All)]
        [BACnetLabel("AccessCredentialDisable")]
        [System.ComponentModel.DescriptionAttribute("BACnet Type = BACnet_AccessCredentialDisable")]
        public BACnet_AccessCredentialDisable AccessCredentialDisable {
            get { return GetBACnetAccessCredentialDisable(); }
            set { SetBACnetAccessCredentialDisable(value); }
        }

        [BACnetTag(32u)]
        [System.ComponentModel.RefreshPropertiesAttribute(System.ComponentModel.RefreshProperties.All)]
        [BACnetLabel("AccessCredentialDisableReason")]
        [System.ComponentModel.DescriptionAttribute("BACnet Type = BACnet_AccessCredentialDisableReason")]
        public BACnet_AccessCredentialDisableReason AccessCredentialDisableReason {
            get { return GetBACnetAccessCredentialDisableReason(); }
            set { SetBACnetAccessCredentialDisableReason(value); }
        }

        /// <summary>
        /// The value type is BACnet_AccessZoneOccupancyState, while the property and label drop the
        /// Access prefix. Tag 31, position 30.
        /// </summary>
        [BACnetTag(31u)]
        [System.ComponentModel.RefreshPropertiesAttribute(System.ComponentModel.RefreshProperties.All)]
        [BACnetLabel("ZoneOccupancyState")]
        [System.ComponentModel.DescriptionAttribute("BACnet Type = BACnet_AccessZoneOccupancyState")]
        public BACnet_AccessZoneOccupancyState ZoneOccupancyState {
            get { return GetBACnetZoneOccupancyState(); }
            set { SetBACnetZoneOccupancyState(value); }
        }

        /// <summary>
        /// First alternative whose tag and position differ: tag 30, but EnumChoice.AccessEvent is
        /// 29, because tag 29 is never registered and AccessEvent becomes the 30th AddField call.
        /// </summary>
        [BACnetTag(30u)]
        [System.ComponentModel.RefreshPropertiesAttribute(System.ComponentModel.RefreshProperties.All)]
        [BACnetLabel("AccessEvent")]
        [System.ComponentModel.DescriptionAttribute("BACnet Type = BACnet_AccessEvent")]
        public BACnet_AccessEvent AccessEvent {
            get { return GetBACnetAccessEvent(); }
            set { SetBACnetAccessEvent(value); }
        }

        /// <summary>
        /// Tag 28, position 28. This is the last alternative where tag and position agree; for tags
        /// 0 to 28 the two numbers match one for one.
        /// </summary>
        [BACnetTag(28u)]
        [System.ComponentModel.RefreshPropertiesAttribute(System.ComponentModel.RefreshProperties.All)]
        [BACnetLabel("SilencedState")]
        [System.ComponentModel.DescriptionAttribute("BACnet Type = BACnet_SilencedState")]
        public BACnet_SilencedState SilencedState {
            get { return GetBACnetSilencedState(); }
            set { SetBACnetSilencedState(value); }
        }

        [BACnetTag(27u)]
        [System.ComponentModel.RefreshPropertiesAttribute(System.ComponentModel.RefreshProperties.All)]
        [BACnetLabel("ShedState")]
        [System.ComponentModel.DescriptionAttribute("BACnet Type = BACnet_ShedState")]
        public BACnet_ShedState ShedState {
            get { return GetBACnetShedState(); }
            set { SetBACnetShedState(value); }
        }

        [BACnetTag(26u)]
        [System.ComponentModel.RefreshPropertiesAttribute(System.ComponentModel.RefreshProperties.All)]
        [BACnetLabel("SecurityLevel")]
        [System.ComponentModel.DescriptionAttribute("BACnet Type = BACnet_SecurityLevel")]
        public BACnet_SecurityLevel SecurityLevel {
            get { return GetBACnetSecurityLevel(); }
            set { SetBACnetSecurityLevel(value); }
        }

        [BACnetTag(25u)]
        [System.ComponentModel.RefreshPropertiesAttribute(System.ComponentModel.RefreshProperties.All)]
        [BACnetLabel("NotifyType")]
        [System.ComponentModel.DescriptionAttribute("BACnet Type = BACnet_NotifyType")]
        public BACnet_NotifyType NotifyType {
            get { return GetBACnetNotifyType(); }
            set { SetBACnetNotifyType(value); }
        }

        [BACnetTag(24u)]
        [System.ComponentModel.RefreshPropertiesAttribute(System.ComponentModel.RefreshProperties.All)]
        [BACnetLabel("NodeType")]
        [System.ComponentModel.DescriptionAttribute("BACnet Type = BACnet_NodeType")]
        public BACnet_NodeType NodeType {
            get { return GetBACnetNodeType(); }
            set { SetBACnetNodeType(value); }
        }

        [BACnetTag(23u)]
        [System.ComponentModel.RefreshPropertiesAttribute(System.ComponentModel.RefreshProperties.All)]
        [BACnetLabel("Maintenance")]
        [System.ComponentModel.DescriptionAttribute("BACnet Type = BACnet_Maintenance")]
        public BACnet_Maintenance Maintenance {
            get { return GetBACnetMaintenance(); }
            set { SetBACnetMaintenance(value); }
        }

        [BACnetTag(22u)]
        [System.ComponentModel.RefreshPropertiesAttribute(System.ComponentModel.RefreshProperties.All)]
        [BACnetLabel("LifeSafetyOperation")]
        [System.ComponentModel.DescriptionAttribute("BACnet Type = BACnet_LifeSafetyOperation")]
        public BACnet_LifeSafetyOperation LifeSafetyOperation {
            get { return GetBACnetLifeSafetyOperation(); }
            set { SetBACnetLifeSafetyOperation(value); }
        }

        [BACnetTag(21u)]
        [System.ComponentModel.RefreshPropertiesAttribute(System.ComponentModel.RefreshProperties.All)]
        [BACnetLabel("LockStatus")]
        [System.ComponentModel.DescriptionAttribute("BACnet Type = BACnet_LockStatus")]
        public BACnet_LockStatus LockStatus {
            get { return GetBACnetLockStatus(); }
            set { SetBACnetLockStatus(value); }
        }

        [BACnetTag(20u)]
        [System.ComponentModel.RefreshPropertiesAttribute(System.ComponentModel.RefreshProperties.All)]
        [BACnetLabel("FileAccessMethod")]
        [System.ComponentModel.DescriptionAttribute("BACnet Type = BACnet_FileAccessMethod")]
        public BACnet_FileAccessMethod FileAccessMethod {
            get { return GetBACnetFileAccessMethod(); }
            set { SetBACnetFileAccessMethod(value); }
        }

        [BACnetTag(19u)]
        [System.ComponentModel.RefreshPropertiesAttribute(System.ComponentModel.RefreshProperties.All)]
        [BACnetLabel("DoorValue")]
        [System.ComponentModel.DescriptionAttribute("BACnet Type = BACnet_DoorValue")]
        public BACnet_DoorValue DoorValue {
            get { return GetBACnetDoorValue(); }
            set { SetBACnetDoorValue(value); }
        }

        [BACnetTag(18u)]
        [System.ComponentModel.RefreshPropertiesAttribute(System.ComponentModel.RefreshProperties.All)]
        [BACnetLabel("DoorStatus")]
        [System.ComponentModel.DescriptionAttribute("BACnet Type = BACnet_DoorStatus")]
        public BACnet_DoorStatus DoorStatus {
            get { return GetBACnetDoorStatus(); }
            set { SetBACnetDoorStatus(value); }
        }

        [BACnetTag(17u)]
        [System.ComponentModel.RefreshPropertiesAttribute(System.ComponentModel.RefreshProperties.All)]
        [BACnetLabel("DoorSecuredStatus")]
        [System.ComponentModel.DescriptionAttribute("BACnet Type = BACnet_DoorSecuredStatus")]
        public BACnet_DoorSecuredStatus DoorSecuredStatus {
            get { return GetBACnetDoorSecuredStatus(); }
            set { SetBACnetDoorSecuredStatus(value); }
        }

        [BACnetTag(16u)]
        [System.ComponentModel.RefreshPropertiesAttribute(System.ComponentModel.RefreshProperties.All)]
        [BACnetLabel("Action")]
        [System.ComponentModel.DescriptionAttribute("BACnet Type = BACnet_Action")]
        public BACnet_Action Action {
            get { return GetBACnetAction(); }
            set { SetBACnetAction(value); }
        }

        [BACnetTag(15u)]
        [System.ComponentModel.RefreshPropertiesAttribute(System.ComponentModel.RefreshProperties.All)]
        [BACnetLabel("DoorAlarmState")]
        [System.ComponentModel.DescriptionAttribute("BACnet Type = BACnet_DoorAlarmState")]
        public BACnet_DoorAlarmState DoorAlarmState {
            get { return GetBACnetDoorAlarmState(); }
            set { SetBACnetDoorAlarmState(value); }
        }

        [BACnetTag(14u)]
        [System.ComponentModel.RefreshPropertiesAttribute(System.ComponentModel.RefreshProperties.All)]
        [BACnetLabel("RestartReason")]
        [System.ComponentModel.DescriptionAttribute("BACnet Type = BACnet_RestartReason")]
        public BACnet_RestartReason RestartReason {
            get { return GetBACnetRestartReason(); }
            set { SetBACnetRestartReason(value); }
        }

        [BACnetTag(13u)]
        [System.ComponentModel.RefreshPropertiesAttribute(System.ComponentModel.RefreshProperties.All)]
        [BACnetLabel("LifeSafetyState")]
        [System.ComponentModel.DescriptionAttribute("BACnet Type = BACnet_LifeSafetyState")]
        public BACnet_LifeSafetyState LifeSafetyState {
            get { return GetBACnetLifeSafetyState(); }
            set { SetBACnetLifeSafetyState(value); }
        }

        [BACnetTag(12u)]
        [System.ComponentModel.RefreshPropertiesAttribute(System.ComponentModel.RefreshProperties.All)]
        [BACnetLabel("LifeSafetyMode")]
        [System.ComponentModel.DescriptionAttribute("BACnet Type = BACnet_LifeSafetyMode")]
        public BACnet_LifeSafetyMode LifeSafetyMode {
            get { return GetBACnetLifeSafetyMode(); }
            set { SetBACnetLifeSafetyMode(value); }
        }

        [BACnetTag(11u)]
        [System.ComponentModel.RefreshPropertiesAttribute(System.ComponentModel.RefreshProperties.All)]
        [BACnetLabel("UnsignedValue")]
        [System.ComponentModel.DescriptionAttribute("BACnet Type = BACnet_Unsigned")]
        public BACnet_Unsigned UnsignedValue {
            get { return GetBACnetUnsignedValue(); }
            set { SetBACnetUnsignedValue(value); }
        }

        /// <summary>
        /// The property is named Units but holds a BACnet_EngineeringUnits value. Tag 10, position
        /// 10.
        /// </summary>
        [BACnetTag(10u)]
        [System.ComponentModel.RefreshPropertiesAttribute(System.ComponentModel.RefreshProperties.All)]
        [BACnetLabel("Units")]
        [System.ComponentModel.DescriptionAttribute("BACnet Type = BACnet_EngineeringUnits")]
        public BACnet_EngineeringUnits Units {
            get { return GetBACnetUnits(); }
            set { SetBACnetUnits(value); }
        }

        /// <summary>
        /// The property is named SystemStatus but holds a BACnet_DeviceStatus value. Tag 9,
        /// position 9.
        /// </summary>
        [BACnetTag(9u)]
        [System.ComponentModel.RefreshPropertiesAttribute(System.ComponentModel.RefreshProperties.All)]
        [BACnetLabel("SystemStatus")]
        [System.ComponentModel.DescriptionAttribute("BACnet Type = BACnet_DeviceStatus")]
        public BACnet_DeviceStatus SystemStatus {
            get { return GetBACnetSystemStatus(); }
            set { SetBACnetSystemStatus(value); }
        }

        /// <summary>
        /// The value type here is BACnetEventState, with no underscore after BACnet, unlike most
        /// member types in this class. Tag 8, position 8.
        /// </summary>
        [BACnetTag(8u)]
        [System.ComponentModel.RefreshPropertiesAttribute(System.ComponentModel.RefreshProperties.All)]
        [BACnetLabel("State")]
        [System.ComponentModel.DescriptionAttribute("BACnet Type = BACnetEventState")]
        public BACnetEventState State {
            get { return GetBACnetState(); }
            set { SetBACnetState(value); }
        }

        /// <summary>
        /// Like State, this uses a type without the underscore: BACnetReliability. Tag 7, position
        /// 7.
        /// </summary>
        [BACnetTag(7u)]
        [System.ComponentModel.RefreshPropertiesAttribute(System.ComponentModel.RefreshProperties.All)]
        [BACnetLabel("Reliability")]
        [System.ComponentModel.DescriptionAttribute("BACnet Type = BACnetReliability")]
        public BACnetReliability Reliability {
            get { return GetBACnetReliability(); }
            set { SetBACnetReliability(value); }
        }

        /// <summary>
        /// The property name differs from its value type: ReasonForHalt holds a
        /// BACnet_ProgramError. Tag 6, position 6.
        /// </summary>
        [BACnetTag(6u)]
        [System.ComponentModel.RefreshPropertiesAttribute(System.ComponentModel.RefreshProperties.All)]
        [BACnetLabel("ReasonForHalt")]
        [System.ComponentModel.DescriptionAttribute("BACnet Type = BACnet_ProgramError")]
        public BACnet_ProgramError ReasonForHalt {
            get { return GetBACnetReasonForHalt(); }
            set { SetBACnetReasonForHalt(value); }
        }

        [BACnetTag(5u)]
        [System.ComponentModel.RefreshPropertiesAttribute(System.ComponentModel.RefreshProperties.All)]
        [BACnetLabel("ProgramState")]
        [System.ComponentModel.DescriptionAttribute("BACnet Type = BACnet_ProgramState")]
        public BACnet_ProgramState ProgramState {
            get { return GetBACnetProgramState(); }
            set { SetBACnetProgramState(value); }
        }

        /// <summary>
        /// ProgramChange holds a BACnet_ProgramRequest. Tag 4, position 4.
        /// </summary>
        [BACnetTag(4u)]
        [System.ComponentModel.RefreshPropertiesAttribute(System.ComponentModel.RefreshProperties.All)]
        [BACnetLabel("ProgramChange")]
        [System.ComponentModel.DescriptionAttribute("BACnet Type = BACnet_ProgramRequest")]
        public BACnet_ProgramRequest ProgramChange {
            get { return GetBACnetProgramChange(); }
            set { SetBACnetProgramChange(value); }
        }

        [BACnetTag(3u)]
        [System.ComponentModel.RefreshPropertiesAttribute(System.ComponentModel.RefreshProperties.All)]
        [BACnetLabel("Polarity")]
        [System.ComponentModel.DescriptionAttribute("BACnet Type = BACnet_Polarity ")]
        public BACnet_Polarity Polarity {
            get { return GetBACnetPolarity(); }
            set { SetBACnetPolarity(value); }
        }

        [BACnetTag(2u)]
        [System.ComponentModel.RefreshPropertiesAttribute(System.ComponentModel.RefreshProperties.All)]
        [BACnetLabel("EventType")]
        [System.ComponentModel.DescriptionAttribute("BACnet Type = BACnet_EventType")]
        public BACnet_EventType EventType {
            get { return GetBACnetEventType(); }
            set { SetBACnetEventType(value); }
        }

        [BACnetTag(1u)]
        [System.ComponentModel.RefreshPropertiesAttribute(System.ComponentModel.RefreshProperties.All)]
        [BACnetLabel("BinaryValue")]
        [System.ComponentModel.DescriptionAttribute("BACnet Type = BACnet_BinaryPv")]
        public BACnet_BinaryPv BinaryValue {
            get { return GetBACnetBinaryValue(); }
            set { SetBACnetBinaryValue(value); }
        }

        /// <summary>
        /// Lowest tag and first AddField call, so tag, position and EnumChoice.BooleanValue are all
        /// 0.
        /// </summary>
        [BACnetTag(0u)]
        [System.ComponentModel.RefreshPropertiesAttribute(System.ComponentModel.RefreshProperties.All)]
        [BACnetLabel("BooleanValue")]
        [System.ComponentModel.DescriptionAttribute("BACnet Type = BACnet_Boolean")]
        public BACnet_Boolean BooleanValue {
            get { return GetBACnetBooleanValue(); }
            set { SetBACnetBooleanValue(value); }
        }

        /// <summary>
        /// Built once per AppDomain by the static field initializer and shared by every instance
        /// made with the public constructor. The class name string is handed to the Choice.TypeASN1
        /// base constructor together with the registrations below.
        /// </summary>
        public static readonly BACnet_PropertyStates.TypeASN1 AsnType = new BACnet_PropertyStates.TypeASN1("BACnetPropertyStates");

        /// <summary>
        /// The new modifier hides the inherited Choice.TypeASN1. Inside BACnet_PropertyStates, the
        /// plain name TypeASN1, as used by AsnType and the protected constructor, refers to this
        /// nested class.
        /// </summary>
        public new class TypeASN1 : Choice.TypeASN1 {
            /// <summary>
            /// The order of the AddField calls is significant: each call's place in the sequence is
            /// the position that the matching EnumChoice value holds. Inserting, removing or
            /// reordering a line shifts every later position, and the enum and every accessor keyed
            /// by it would then address a different alternative.
            /// </summary>
            public TypeASN1(string aClassName)
                : base(aClassName) {
                // Each call passes the alternative's name, its context tag as a nullable uint, and
                // the member type's own AsnType. Reading that static field runs the member type's
                // static initialization first, so these descriptions exist before this description
                // is complete.
                AddField("BooleanValue", new uint?(0u), BACnet_Boolean.AsnType);
                AddField("BinaryValue", new uint?(1u), BACnet_BinaryPv.AsnType);
                AddField("EventType", new uint?(2u), BACnet_EventType.AsnType);
                AddField("Polarity", new uint?(3u), BACnet_Polarity.AsnType);
                AddField("ProgramChange", new uint?(4u), BACnet_ProgramRequest.AsnType);
                AddField("ProgramState", new uint?(5u), BACnet_ProgramState.AsnType);
                AddField("ReasonForHalt", new uint?(6u), BACnet_ProgramError.AsnType);
                AddField("Reliability", new uint?(7u), BACnetReliability.AsnType);
                AddField("State", new uint?(8u), BACnetEventState.AsnType);
                AddField("SystemStatus", new uint?(9u), BACnet_DeviceStatus.AsnType);
                AddField("Units", new uint?(10u), BACnet_EngineeringUnits.AsnType);
                AddField("UnsignedValue", new uint?(11u), BACnet_Unsigned.AsnType);
                AddField("LifeSafetyMode", new uint?(12u), BACnet_LifeSafetyMode.AsnType);
                AddField("LifeSafetyState", new uint?(13u), BACnet_LifeSafetyState.AsnType);
                AddField("RestartReason", new uint?(14u), BACnet_RestartReason.AsnType);
                AddField("DoorAlarmState", new uint?(15u), BACnet_DoorAlarmState.AsnType);
                AddField("Action", new uint?(16u), BACnet_Action.AsnType);
                AddField("DoorSecuredStatus", new uint?(17u), BACnet_DoorSecuredStatus.AsnType);
                AddField("DoorStatus", new uint?(18u), BACnet_DoorStatus.AsnType);
                AddField("DoorValue", new uint?(19u), BACnet_DoorValue.AsnType);
                AddField("FileAccessMethod", new uint?(20u), BACnet_FileAccessMethod.AsnType);
                AddField("LockStatus", new uint?(21u), BACnet_LockStatus.AsnType);
                AddField("LifeSafetyOperation", new uint?(22u), BACnet_LifeSafetyOperation.AsnType);
                AddField("Maintenance", new uint?(23u), BACnet_Maintenance.AsnType);
                AddField("NodeType", new uint?(24u), BACnet_NodeType.AsnType);
                AddField("NotifyType", new uint?(25u), BACnet_NotifyType.AsnType);
                AddField("SecurityLevel", new uint?(26u), BACnet_SecurityLevel.AsnType);
                AddField("ShedState", new uint?(27u), BACnet_ShedState.AsnType);
                // Tag 28, position 28: the last registration where the tag equals the position.
                AddField("SilencedState", new uint?(28u), BACnet_SilencedState.AsnType);
                // Tag 30 follows tag 28 directly, so this 30th call takes position 29 while its
                // tag is 30.
                AddField("AccessEvent", new uint?(30u), BACnet_AccessEvent.AsnType);
                AddField("ZoneOccupancyState", new uint?(31u), BACnet_AccessZoneOccupancyState.AsnType);
                AddField("AccessCredentialDisableReason", new uint?(32u), BACnet_AccessCredentialDisableReason.AsnType);
                AddField("AccessCredentialDisable", new uint?(33u), BACnet_AccessCredentialDisable.AsnType);
                AddField("AuthenticationStatus", new uint?(34u), BACnet_AuthenticationStatus.AsnType);
                // Tag 36 follows tag 34; skipping tag 35 makes BackupState position 34, two below
                // its tag.
                AddField("BackupState", new uint?(36u), BACnet_BackupState.AsnType);
                AddField("WriteStatus", new uint?(37u), BACnet_WriteStatus.AsnType);
                AddField("LightingInProgress", new uint?(38u), BACnet_LightingInProgress.AsnType);
                AddField("LightingOperation", new uint?(39u), BACnet_LightingOperation.AsnType);
                AddField("LightingTransition", new uint?(40u), BACnet_LightingTransition.AsnType);
                AddField("IntegerValue", new uint?(41u), BACnet_Integer.AsnType);
                AddField("BinaryLightingValue", new uint?(42u), BACnet_BinaryLightingPv.AsnType);
                AddField("TimerState", new uint?(43u), BACnet_TimerState.AsnType);
                AddField("TimerTransition", new uint?(44u), BACnet_TimerTransition.AsnType);
                AddField("BacnetIpMode", new uint?(45u), BACnet_IPMode.AsnType);
                AddField("NetworkPortCommand", new uint?(46u), BACnet_NetworkPortCommand.AsnType);
                AddField("NetworkType", new uint?(47u), BACnet_NetworkType.AsnType);
                AddField("NetworkNumberQuality", new uint?(48u), BACnet_NetworkNumberQuality.AsnType);
                AddField("EscalatorOperationDirection", new uint?(49u), BACnet_EscalatorOperationDirection.AsnType);
                AddField("EscalatorFault", new uint?(50u), BACnet_EscalatorFault.AsnType);
                AddField("EscalatorMode", new uint?(51u), BACnet_EscalatorMode.AsnType);
                AddField("LiftCarDirection", new uint?(52u), BACnet_LiftCarDirection.AsnType);
                AddField("LiftCarDoorCommand", new uint?(53u), BACnet_LiftCarDoorCommand.AsnType);
                AddField("LiftCarDriveStatus", new uint?(54u), BACnet_LiftCarDriveStatus.AsnType);
                AddField("LiftCarMode", new uint?(55u), BACnet_LiftCarMode.AsnType);
                AddField("LiftGroupMode", new uint?(56u), BACnet_LiftGroupMode.AsnType);
                AddField("LiftFault", new uint?(57u), BACnet_LiftFault.AsnType);
                // Tag 58 at position 56, the last entry in the contiguous run of tags that began
                // after the skip at 35.
                AddField("ProtocolLevel", new uint?(58u), BACnet_ProtocolLevel.AsnType);
                // Tag 63 is registered after 58 with nothing in between. Because no tags are
                // registered between 59 and 62, this 58th call takes position 57.
                AddField("ExtendedValue", new uint?(63u), BACnet_Unsigned32.AsnType);
            }

            /// <summary>
            /// Factory used through the type description. It calls the protected constructor with
            /// this description, so the new instance is bound to the same TypeASN1 object that
            /// created it, whether that is AsnType or another instance.
            /// </summary>
            public override ObjectASN1 NewObjectASN1() {
                return (new BACnet_PropertyStates(this));
            }
        }

        /// <summary>
        /// Values are positions in the AddField sequence, 0 to 57, not tags. The underlying type is
        /// uint, but every accessor casts to int before wrapping in int?; the largest value, 57,
        /// fits without change.
        /// </summary>
        public enum EnumChoice :uint {
            /// <summary>
            /// Positions 0 to 28 coincide with tags 0 to 28, so for these entries a tag and a
            /// position can be confused without any visible effect.
            /// </summary>
            BooleanValue = 0u,
            BinaryValue = 1u,
            EventType = 2u,
            Polarity = 3u,
            ProgramChange = 4u,
            ProgramState = 5u,
            ReasonForHalt = 6u,
            Reliability = 7u,
            State = 8u,
            SystemStatus = 9u,
            Units = 10u,
            UnsignedValue = 11u,
            LifeSafetyMode = 12u,
            LifeSafetyState = 13u,
            RestartReason = 14u,
            DoorAlarmState = 15u,
            Action = 16u,
            DoorSecuredStatus = 17u,
            DoorStatus = 18u,
            DoorValue = 19u,
            FileAccessMethod = 20u,
            LockStatus = 21u,
            LifeSafetyOperation = 22u,
            Maintenance = 23u,
            NodeType = 24u,
            NotifyType = 25u,
            SecurityLevel = 26u,
            ShedState = 27u,
            /// <summary>
            /// Last entry where the value equals the tag: 28 in both.
            /// </summary>
            SilencedState = 28u,
            /// <summary>
            /// Tag 30, value 29. From here on the enum value is lower than the tag.
            /// </summary>
            AccessEvent = 29u,
            ZoneOccupancyState = 30u,
            AccessCredentialDisableReason = 31u,
            AccessCredentialDisable = 32u,
            AuthenticationStatus = 33u,
            /// <summary>
            /// Tag 36, value 34. From here on the enum value is two lower than the tag.
            /// </summary>
            BackupState = 34u,
            /// <summary>
            /// Tag 37, value 35. The value 35 equals the unregistered tag, which is why tag and
            /// position must not be mixed.
            /// </summary>
            WriteStatus = 35u,
            LightingInProgress = 36u,
            LightingOperation = 37u,
            LightingTransition = 38u,
            IntegerValue = 39u,
            BinaryLightingValue = 40u,
            TimerState = 41u,
            TimerTransition = 42u,
            BacnetIpMode = 43u,
            NetworkPortCommand = 44u,
            NetworkType = 45u,
            NetworkNumberQuality = 46u,
            EscalatorOperationDirection = 47u,
            EscalatorFault = 48u,
            EscalatorMode = 49u,
            LiftCarDirection = 50u,
            LiftCarDoorCommand = 51u,
            LiftCarDriveStatus = 52u,
            LiftCarMode = 53u,
            LiftGroupMode = 54u,
            LiftFault = 55u,
            /// <summary>
            /// Tag 58, value 56.
            /// </summary>
            ProtocolLevel = 56u,
            /// <summary>
            /// Tag 63, value 57: the last position, and the widest gap between tag and position in
            /// the enum.
            /// </summary>
            ExtendedValue = 57u,
        }

        /// <summary>
        /// Typed read pattern used by every GetBACnet method. It passes the alternative's position,
        /// here 32, to InternalGetSetIndexValue with false, then applies an explicit cast. A null
        /// result passes through the cast as null, while an object of a different type raises
        /// InvalidCastException.
        /// </summary>
        public BACnet_AccessCredentialDisable GetBACnetAccessCredentialDisable() {
            return ((BACnet_AccessCredentialDisable)(InternalGetSetIndexValue(new int?((int)BACnet_PropertyStates.EnumChoice.AccessCredentialDisable), false)));
        }

        /// <summary>
        /// Typed write pattern used by every object-taking SetBACnet method. It sends aValue to the
        /// inherited int-indexed SetIndexValue at position 32. The parameter is object, so the
        /// typed property setter and untyped callers both end here.
        /// </summary>
        public void SetBACnetAccessCredentialDisable(object aValue) {
            base.SetIndexValue((int)BACnet_PropertyStates.EnumChoice.AccessCredentialDisable, aValue);
        }

        /// <summary>
        /// Value-less counterpart of the read above. It makes the same call at position 32 but
        /// passes true, and casts the returned object to BACnet_AccessCredentialDisable.
        /// </summary>
        public BACnet_AccessCredentialDisable SetBACnetAccessCredentialDisable() {
            return ((BACnet_AccessCredentialDisable)(InternalGetSetIndexValue(new int?((int)BACnet_PropertyStates.EnumChoice.AccessCredentialDisable), true)));
        }

        /// <summary>
        /// Position 31, one below its tag 32, since this alternative comes after the skipped tag
        /// 29.
        /// </summary>
        public BACnet_AccessCredentialDisableReason GetBACnetAccessCredentialDisableReason() {
            return ((BACnet_AccessCredentialDisableReason)(InternalGetSetIndexValue(new int?((int)BACnet_PropertyStates.EnumChoice.AccessCredentialDisableReason), false)));
        }

        public void SetBACnetAccessCredentialDisableReason(object aValue) {
            base.SetIndexValue((int)BACnet_PropertyStates.EnumChoice.AccessCredentialDisableReason, aValue);
        }

        public BACnet_AccessCredentialDisableReason SetBACnetAccessCredentialDisableReason() {
            return ((BACnet_AccessCredentialDisableReason)(InternalGetSetIndexValue(new int?((int)BACnet_PropertyStates.EnumChoice.AccessCredentialDisableReason), true)));
        }

        /// <summary>
        /// Position 29 while the tag is 30; this alternative is where the enum value first drops
        /// below the tag.
        /// </summary>
        public BACnet_AccessEvent GetBACnetAccessEvent() {
            return ((BACnet_AccessEvent)(InternalGetSetIndexValue(new int?((int)BACnet_PropertyStates.EnumChoice.AccessEvent), false)));
        }

        public void SetBACnetAccessEvent(object aValue) {
            base.SetIndexValue((int)BACnet_PropertyStates.EnumChoice.AccessEvent, aValue);
        }

        public BACnet_AccessEvent SetBACnetAccessEvent() {
            return ((BACnet_AccessEvent)(InternalGetSetIndexValue(new int?((int)BACnet_PropertyStates.EnumChoice.AccessEvent), true)));
        }

        /// <summary>
        /// Position 16, equal to its tag, since every alternative below tag 29 keeps tag and
        /// position in step.
        /// </summary>
        public BACnet_Action GetBACnetAction() {
            return ((BACnet_Action)(InternalGetSetIndexValue(new int?((int)BACnet_PropertyStates.EnumChoice.Action), false)));
        }

        public void SetBACnetAction(object aValue) {
            base.SetIndexValue((int)BACnet_PropertyStates.EnumChoice.Action, aValue);
        }

        public BACnet_Action SetBACnetAction() {
            return ((BACnet_Action)(InternalGetSetIndexValue(new int?((int)BACnet_PropertyStates.EnumChoice.Action), true)));
        }

        public BACnet_AuthenticationStatus GetBACnetAuthenticationStatus() {
            return ((BACnet_AuthenticationStatus)(InternalGetSetIndexValue(new int?((int)BACnet_PropertyStates.EnumChoice.AuthenticationStatus), false)));
        }

        public void SetBACnetAuthenticationStatus(object aValue) {
            base.SetIndexValue((int)BACnet_PropertyStates.EnumChoice.AuthenticationStatus, aValue);
        }

        public BACnet_AuthenticationStatus SetBACnetAuthenticationStatus() {
            return ((BACnet_AuthenticationStatus)(InternalGetSetIndexValue(new int?((int)BACnet_PropertyStates.EnumChoice.AuthenticationStatus), true)));
        }

        /// <summary>
        /// Position 34, tag 36: the first named accessor whose position is two below its tag.
        /// </summary>
        public BACnet_BackupState GetBACnetBackupState() {
            return ((BACnet_BackupState)(InternalGetSetIndexValue(new int?((int)BACnet_PropertyStates.EnumChoice.BackupState), false)));
        }

        public void SetBACnetBackupState(object aValue) {
            base.SetIndexValue((int)BACnet_PropertyStates.EnumChoice.BackupState, aValue);
        }

        public BACnet_BackupState SetBACnetBackupState() {
            return ((BACnet_BackupState)(InternalGetSetIndexValue(new int?((int)BACnet_PropertyStates.EnumChoice.BackupState), true)));
        }

        /// <summary>
        /// Returns BACnet_IPMode at position 43. The doubled prefix in the name comes from
        /// combining the GetBACnet pattern with the property name BacnetIpMode.
        /// </summary>
        public BACnet_IPMode GetBACnetBacnetIpMode() {
            return ((BACnet_IPMode)(InternalGetSetIndexValue(new int?((int)BACnet_PropertyStates.EnumChoice.BacnetIpMode), false)));
        }

        public void SetBACnetBacnetIpMode(object aValue) {
            base.SetIndexValue((int)BACnet_PropertyStates.EnumChoice.BacnetIpMode, aValue);
        }

        public BACnet_IPMode SetBACnetBacnetIpMode() {
            return ((BACnet_IPMode)(InternalGetSetIndexValue(new int?((int)BACnet_PropertyStates.EnumChoice.BacnetIpMode), true)));
        }

        public BACnet_BinaryLightingPv GetBACnetBinaryLightingValue() {
            return ((BACnet_BinaryLightingPv)(InternalGetSetIndexValue(new int?((int)BACnet_PropertyStates.EnumChoice.BinaryLightingValue), false)));
        }

        public void SetBACnetBinaryLightingValue(object aValue) {
            base.SetIndexValue((int)BACnet_PropertyStates.EnumChoice.BinaryLightingValue, aValue);
        }

        public BACnet_BinaryLightingPv SetBACnetBinaryLightingValue() {
            return ((BACnet_BinaryLightingPv)(InternalGetSetIndexValue(new int?((int)BACnet_PropertyStates.EnumChoice.BinaryLightingValue), true)));
        }

        public BACnet_BinaryPv GetBACnetBinaryValue() {
            return ((BACnet_BinaryPv)(InternalGetSetIndexValue(new int?((int)BACnet_PropertyStates.EnumChoice.BinaryValue), false)));
        }

        public void SetBACnetBinaryValue(object aValue) {
            base.SetIndexValue((int)BACnet_PropertyStates.EnumChoice.BinaryValue, aValue);
        }

        public BACnet_BinaryPv SetBACnetBinaryValue() {
            return ((BACnet_BinaryPv)(InternalGetSetIndexValue(new int?((int)BACnet_PropertyStates.EnumChoice.BinaryValue), true)));
        }

        /// <summary>
        /// Position 0, the first AddField registration and the first EnumChoice value.
        /// </summary>
        public BACnet_Boolean GetBACnetBooleanValue() {
            return ((BACnet_Boolean)(InternalGetSetIndexValue(new int?((int)BACnet_PropertyStates.EnumChoice.BooleanValue), false)));
        }

        public void SetBACnetBooleanValue(object aValue) {
            // (int)EnumChoice.BooleanValue is the constant 0, which C# converts implicitly to any
            // enum type. Without the base qualifier, overload resolution would pick this class's
            // SetIndexValue(EnumChoice, object) over the inherited int-indexed method; with it,
            // the call binds directly to the inherited one.
            base.SetIndexValue((int)BACnet_PropertyStates.EnumChoice.BooleanValue, aValue);
        }

        public BACnet_Boolean SetBACnetBooleanValue() {
            // Same as the read at position 0 but passes true, and casts the result to
            // BACnet_Boolean.
            return ((BACnet_Boolean)(InternalGetSetIndexValue(new int?((int)BACnet_PropertyStates.EnumChoice.BooleanValue), true)));
        }

        public BACnet_DoorAlarmState GetBACnetDoorAlarmState() {
            return ((BACnet_DoorAlarmState)(InternalGetSetIndexValue(new int?((int)BACnet_PropertyStates.EnumChoice.DoorAlarmState), false)));
        }

        public void SetBACnetDoorAlarmState(object aValue) {
            base.SetIndexValue((int)BACnet_PropertyStates.EnumChoice.DoorAlarmState, aValue);
        }

        public BACnet_DoorAlarmState SetBACnetDoorAlarmState() {
            return ((BACnet_DoorAlarmState)(InternalGetSetIndexValue(new int?((int)BACnet_PropertyStates.EnumChoice.DoorAlarmState), true)));
        }

        public BACnet_DoorSecuredStatus GetBACnetDoorSecuredStatus() {
            return ((BACnet_DoorSecuredStatus)(InternalGetSetIndexValue(new int?((int)BACnet_PropertyStates.EnumChoice.DoorSecuredStatus), false)));
        }

        public void SetBACnetDoorSecuredStatus(object aValue) {
            base.SetIndexValue((int)BACnet_PropertyStates.EnumChoice.DoorSecuredStatus, aValue);
        }

        public BACnet_DoorSecuredStatus SetBACnetDoorSecuredStatus() {
            return ((BACnet_DoorSecuredStatus)(InternalGetSetIndexValue(new int?((int)BACnet_PropertyStates.EnumChoice.DoorSecuredStatus), true)));
        }

        public BACnet_DoorStatus GetBACnetDoorStatus() {
            return ((BACnet_DoorStatus)(InternalGetSetIndexValue(new int?((int)BACnet_PropertyStates.EnumChoice.DoorStatus), false)));
        }

        public void SetBACnetDoorStatus(object aValue) {
            base.SetIndexValue((int)BACnet_PropertyStates.EnumChoice.DoorStatus, aValue);
        }

        public BACnet_DoorStatus SetBACnetDoorStatus() {
            return ((BACnet_DoorStatus)(InternalGetSetIndexValue(new int?((int)BACnet_PropertyStates.EnumChoice.DoorStatus), true)));
        }

        public BACnet_DoorValue GetBACnetDoorValue() {
            return ((BACnet_DoorValue)(InternalGetSetIndexValue(new int?((int)BACnet_PropertyStates.EnumChoice.DoorValue), false)));
        }

        public void SetBACnetDoorValue(object aValue) {
            base.SetIndexValue((int)BACnet_PropertyStates.EnumChoice.DoorValue, aValue);
        }

        public BACnet_DoorValue SetBACnetDoorValue() {
            return ((BACnet_DoorValue)(InternalGetSetIndexValue(new int?((int)BACnet_PropertyStates.EnumChoice.DoorValue), true)));
        }

        /// <summary>
        /// Position 48, tag 50.
        /// </summary>
        public BACnet_EscalatorFault GetBACnetEscalatorFault() {
            return ((BACnet_EscalatorFault)(InternalGetSetIndexValue(new int?((int)BACnet_PropertyStates.EnumChoice.EscalatorFault), false)));
        }

        public void SetBACnetEscalatorFault(object aValue) {
            base.SetIndexValue((int)BACnet_PropertyStates.EnumChoice.EscalatorFault, aValue);
        }

        public BACnet_EscalatorFault SetBACnetEscalatorFault() {
            return ((BACnet_EscalatorFault)(InternalGetSetIndexValue(new int?((int)BACnet_PropertyStates.EnumChoice.EscalatorFault), true)));
        }

        public BACnet_EscalatorMode GetBACnetEscalatorMode() {
            return ((BACnet_EscalatorMode)(InternalGetSetIndexValue(new int?((int)BACnet_PropertyStates.EnumChoice.EscalatorMode), false)));
        }

        public void SetBACnetEscalatorMode(object aValue) {
            base.SetIndexValue((int)BACnet_PropertyStates.EnumChoice.EscalatorMode, aValue);
        }

        public BACnet_EscalatorMode SetBACnetEscalatorMode() {
            return ((BACnet_EscalatorMode)(InternalGetSetIndexValue(new int?((int)BACnet_PropertyStates.EnumChoice.EscalatorMode), true)));
        }

        public BACnet_EscalatorOperationDirection GetBACnetEscalatorOperationDirection() {
            return ((BACnet_EscalatorOperationDirection)(InternalGetSetIndexValue(new int?((int)BACnet_PropertyStates.EnumChoice.EscalatorOperationDirection), false)));
        }

        public void SetBACnetEscalatorOperationDirection(object aValue) {
            base.SetIndexValue((int)BACnet_PropertyStates.EnumChoice.EscalatorOperationDirection, aValue);
        }

        public BACnet_EscalatorOperationDirection SetBACnetEscalatorOperationDirection() {
            return ((BACnet_EscalatorOperationDirection)(InternalGetSetIndexValue(new int?((int)BACnet_PropertyStates.EnumChoice.EscalatorOperationDirection), true)));
        }

        public BACnet_EventType GetBACnetEventType() {
            return ((BACnet_EventType)(InternalGetSetIndexValue(new int?((int)BACnet_PropertyStates.EnumChoice.EventType), false)));
        }

        public void SetBACnetEventType(object aValue) {
            base.SetIndexValue((int)BACnet_PropertyStates.EnumChoice.EventType, aValue);
        }

        public BACnet_EventType SetBACnetEventType() {
            return ((BACnet_EventType)(InternalGetSetIndexValue(new int?((int)BACnet_PropertyStates.EnumChoice.EventType), true)));
        }

        /// <summary>
        /// Position 57, the highest, while the tag is 63. The result is cast to BACnet_Unsigned32.
        /// </summary>
        public BACnet_Unsigned32 GetBACnetExtendedValue() {
            return ((BACnet_Unsigned32)(InternalGetSetIndexValue(new int?((int)BACnet_PropertyStates.EnumChoice.ExtendedValue), false)));
        }

        public void SetBACnetExtendedValue(object aValue) {
            base.SetIndexValue((int)BACnet_PropertyStates.EnumChoice.ExtendedValue, aValue);
        }

        public BACnet_Unsigned32 SetBACnetExtendedValue() {
            return ((BACnet_Unsigned32)(InternalGetSetIndexValue(new int?((int)BACnet_PropertyStates.EnumChoice.ExtendedValue), true)));
        }

        public BACnet_FileAccessMethod GetBACnetFileAccessMethod() {
            return ((BACnet_FileAccessMethod)(InternalGetSetIndexValue(new int?((int)BACnet_PropertyStates.EnumChoice.FileAccessMethod), false)));
        }

        public void SetBACnetFileAccessMethod(object aValue) {
            base.SetIndexValue((int)BACnet_PropertyStates.EnumChoice.FileAccessMethod, aValue);
        }

        public BACnet_FileAccessMethod SetBACnetFileAccessMethod() {
            return ((BACnet_FileAccessMethod)(InternalGetSetIndexValue(new int?((int)BACnet_PropertyStates.EnumChoice.FileAccessMethod), true)));
        }

        /// <summary>
        /// Position 39, tag 41. The cast target is BACnet_Integer.
        /// </summary>
        public BACnet_Integer GetBACnetIntegerValue() {
            return ((BACnet_Integer)(InternalGetSetIndexValue(new int?((int)BACnet_PropertyStates.EnumChoice.IntegerValue), false)));
        }

        public void SetBACnetIntegerValue(object aValue) {
            base.SetIndexValue((int)BACnet_PropertyStates.EnumChoice.IntegerValue, aValue);
        }

        public BACnet_Integer SetBACnetIntegerValue() {
            return ((BACnet_Integer)(InternalGetSetIndexValue(new int?((int)BACnet_PropertyStates.EnumChoice.IntegerValue), true)));
        }

        public BACnet_LifeSafetyMode GetBACnetLifeSafetyMode() {
            return ((BACnet_LifeSafetyMode)(InternalGetSetIndexValue(new int?((int)BACnet_PropertyStates.EnumChoice.LifeSafetyMode), false)));
        }

        public void SetBACnetLifeSafetyMode(object aValue) {
            base.SetIndexValue((int)BACnet_PropertyStates.EnumChoice.LifeSafetyMode, aValue);
        }

        public BACnet_LifeSafetyMode SetBACnetLifeSafetyMode() {
            return ((BACnet_LifeSafetyMode)(InternalGetSetIndexValue(new int?((int)BACnet_PropertyStates.EnumChoice.LifeSafetyMode), true)));
        }

        public BACnet_LifeSafetyOperation GetBACnetLifeSafetyOperation() {
            return ((BACnet_LifeSafetyOperation)(InternalGetSetIndexValue(new int?((int)BACnet_PropertyStates.EnumChoice.LifeSafetyOperation), false)));
        }

        public void SetBACnetLifeSafetyOperation(object aValue) {
            base.SetIndexValue((int)BACnet_PropertyStates.EnumChoice.LifeSafetyOperation, aValue);
        }

        public BACnet_LifeSafetyOperation SetBACnetLifeSafetyOperation() {
            return ((BACnet_LifeSafetyOperation)(InternalGetSetIndexValue(new int?((int)BACnet_PropertyStates.EnumChoice.LifeSafetyOperation), true)));
        }

        public BACnet_LifeSafetyState GetBACnetLifeSafetyState() {
            return ((BACnet_LifeSafetyState)(InternalGetSetIndexValue(new int?((int)BACnet_PropertyStates.EnumChoice.LifeSafetyState), false)));
        }

        public void SetBACnetLifeSafetyState(object aValue) {
            base.SetIndexValue((int)BACnet_PropertyStates.EnumChoice.LifeSafetyState, aValue);
        }

        public BACnet_LifeSafetyState SetBACnetLifeSafetyState() {
            return ((BACnet_LifeSafetyState)(InternalGetSetIndexValue(new int?((int)BACnet_PropertyStates.EnumChoice.LifeSafetyState), true)));
        }

        public BACnet_LiftCarDirection GetBACnetLiftCarDirection() {
            return ((BACnet_LiftCarDirection)(InternalGetSetIndexValue(new int?((int)BACnet_PropertyStates.EnumChoice.LiftCarDirection), false)));
        }

        public void SetBACnetLiftCarDirection(object aValue) {
            base.SetIndexValue((int)BACnet_PropertyStates.EnumChoice.LiftCarDirection, aValue);
        }

        public BACnet_LiftCarDirection SetBACnetLiftCarDirection() {
            return ((BACnet_LiftCarDirection)(InternalGetSetIndexValue(new int?((int)BACnet_PropertyStates.EnumChoice.LiftCarDirection), true)));
        }

        public BACnet_LiftCarDoorCommand GetBACnetLiftCarDoorCommand() {
            return ((BACnet_LiftCarDoorCommand)(InternalGetSetIndexValue(new int?((int)BACnet_PropertyStates.EnumChoice.LiftCarDoorCommand), false)));
        }

        public void SetBACnetLiftCarDoorCommand(object aValue) {
            base.SetIndexValue((int)BACnet_PropertyStates.EnumChoice.LiftCarDoorCommand, aValue);
        }

        public BACnet_LiftCarDoorCommand SetBACnetLiftCarDoorCommand() {
            return ((BACnet_LiftCarDoorCommand)(InternalGetSetIndexValue(new int?((int)BACnet_PropertyStates.EnumChoice.LiftCarDoorCommand), true)));
        }

        public BACnet_LiftCarDriveStatus GetBACnetLiftCarDriveStatus() {
            return ((BACnet_LiftCarDriveStatus)(InternalGetSetIndexValue(new int?((int)BACnet_PropertyStates.EnumChoice.LiftCarDriveStatus), false)));
        }

        public void SetBACnetLiftCarDriveStatus(object aValue) {
            base.SetIndexValue((int)BACnet_PropertyStates.EnumChoice.LiftCarDriveStatus, aValue);
        }

        public BACnet_LiftCarDriveStatus SetBACnetLiftCarDriveStatus() {
            return ((BACnet_LiftCarDriveStatus)(InternalGetSetIndexValue(new int?((int)BACnet_PropertyStates.EnumChoice.LiftCarDriveStatus), true)));
        }

        public BACnet_LiftCarMode GetBACnetLiftCarMode() {
            return ((BACnet_LiftCarMode)(InternalGetSetIndexValue(new int?((int)BACnet_PropertyStates.EnumChoice.LiftCarMode), false)));
        }

        public void SetBACnetLiftCarMode(object aValue) {
            base.SetIndexValue((int)BACnet_PropertyStates.EnumChoice.LiftCarMode, aValue);
        }

        public BACnet_LiftCarMode SetBACnetLiftCarMode() {
            return ((BACnet_LiftCarMode)(InternalGetSetIndexValue(new int?((int)BACnet_PropertyStates.EnumChoice.LiftCarMode), true)));
        }

        /// <summary>
        /// Position 55, tag 57. This is the worked example for the gap of two that applies to every
        /// alternative tagged above 35.
        /// </summary>
        public BACnet_LiftFault GetBACnetLiftFault() {
            return ((BACnet_LiftFault)(InternalGetSetIndexValue(new int?((int)BACnet_PropertyStates.EnumChoice.LiftFault), false)));
        }

        public void SetBACnetLiftFault(object aValue) {
            base.SetIndexValue((int)BACnet_PropertyStates.EnumChoice.LiftFault, aValue);
        }

        public BACnet_LiftFault SetBACnetLiftFault() {
            return ((BACnet_LiftFault)(InternalGetSetIndexValue(new int?((int)BACnet_PropertyStates.EnumChoice.LiftFault), true)));
        }

        public BACnet_LiftGroupMode GetBACnetLiftGroupMode() {
            return ((BACnet_LiftGroupMode)(InternalGetSetIndexValue(new int?((int)BACnet_PropertyStates.EnumChoice.LiftGroupMode), false)));
        }

        public void SetBACnetLiftGroupMode(object aValue) {
            base.SetIndexValue((int)BACnet_PropertyStates.EnumChoice.LiftGroupMode, aValue);
        }

        public BACnet_LiftGroupMode SetBACnetLiftGroupMode() {
            return ((BACnet_LiftGroupMode)(InternalGetSetIndexValue(new int?((int)BACnet_PropertyStates.EnumChoice.LiftGroupMode), true)));
        }

        public BACnet_LightingInProgress GetBACnetLightingInProgress() {
            return ((BACnet_LightingInProgress)(InternalGetSetIndexValue(new int?((int)BACnet_PropertyStates.EnumChoice.LightingInProgress), false)));
        }

        public void SetBACnetLightingInProgress(object aValue) {
            base.SetIndexValue((int)BACnet_PropertyStates.EnumChoice.LightingInProgress, aValue);
        }

        public BACnet_LightingInProgress SetBACnetLightingInProgress() {
            return ((BACnet_LightingInProgress)(InternalGetSetIndexValue(new int?((int)BACnet_PropertyStates.EnumChoice.LightingInProgress), true)));
        }

        public BACnet_LightingOperation GetBACnetLightingOperation() {
            return ((BACnet_LightingOperation)(InternalGetSetIndexValue(new int?((int)BACnet_PropertyStates.EnumChoice.LightingOperation), false)));
        }

        public void SetBACnetLightingOperation(object aValue) {
            base.SetIndexValue((int)BACnet_PropertyStates.EnumChoice.LightingOperation, aValue);
        }

        public BACnet_LightingOperation SetBACnetLightingOperation() {
            return ((BACnet_LightingOperation)(InternalGetSetIndexValue(new int?((int)BACnet_PropertyStates.EnumChoice.LightingOperation), true)));
        }

        public BACnet_LightingTransition GetBACnetLightingTransition() {
            return ((BACnet_LightingTransition)(InternalGetSetIndexValue(new int?((int)BACnet_PropertyStates.EnumChoice.LightingTransition), false)));
        }

        public void SetBACnetLightingTransition(object aValue) {
            base.SetIndexValue((int)BACnet_PropertyStates.EnumChoice.LightingTransition, aValue);
        }

        public BACnet_LightingTransition SetBACnetLightingTransition() {
            return ((BACnet_LightingTransition)(InternalGetSetIndexValue(new int?((int)BACnet_PropertyStates.EnumChoice.LightingTransition), true)));
        }

        public BACnet_LockStatus GetBACnetLockStatus() {
            return ((BACnet_LockStatus)(InternalGetSetIndexValue(new int?((int)BACnet_PropertyStates.EnumChoice.LockStatus), false)));
        }

        public void SetBACnetLockStatus(object aValue) {
            base.SetIndexValue((int)BACnet_PropertyStates.EnumChoice.LockStatus, aValue);
        }

        public BACnet_LockStatus SetBACnetLockStatus() {
            return ((BACnet_LockStatus)(InternalGetSetIndexValue(new int?((int)BACnet_PropertyStates.EnumChoice.LockStatus), true)));
        }

        public BACnet_Maintenance GetBACnetMaintenance() {
            return ((BACnet_Maintenance)(InternalGetSetIndexValue(new int?((int)BACnet_PropertyStates.EnumChoice.Maintenance), false)));
        }

        public void SetBACnetMaintenance(object aValue) {
            base.SetIndexValue((int)BACnet_PropertyStates.EnumChoice.Maintenance, aValue);
        }

        public BACnet_Maintenance SetBACnetMaintenance() {
            return ((BACnet_Maintenance)(InternalGetSetIndexValue(new int?((int)BACnet_PropertyStates.EnumChoice.Maintenance), true)));
        }

        /// <summary>
        /// Position 46, tag 48. This is the last of the network alternatives.
        /// </summary>
        public BACnet_NetworkNumberQuality GetBACnetNetworkNumberQuality() {
            return ((BACnet_NetworkNumberQuality)(InternalGetSetIndexValue(new int?((int)BACnet_PropertyStates.EnumChoice.NetworkNumberQuality), false)));
        }

        public void SetBACnetNetworkNumberQuality(object aValue) {
            base.SetIndexValue((int)BACnet_PropertyStates.EnumChoice.NetworkNumberQuality, aValue);
        }

        public BACnet_NetworkNumberQuality SetBACnetNetworkNumberQuality() {
            return ((BACnet_NetworkNumberQuality)(InternalGetSetIndexValue(new int?((int)BACnet_PropertyStates.EnumChoice.NetworkNumberQuality), true)));
        }

        public BACnet_NetworkPortCommand GetBACnetNetworkPortCommand() {
            return ((BACnet_NetworkPortCommand)(InternalGetSetIndexValue(new int?((int)BACnet_PropertyStates.EnumChoice.NetworkPortCommand), false)));
        }

        public void SetBACnetNetworkPortCommand(object aValue) {
            base.SetIndexValue((int)BACnet_PropertyStates.EnumChoice.NetworkPortCommand, aValue);
        }

        public BACnet_NetworkPortCommand SetBACnetNetworkPortCommand() {
            return ((BACnet_NetworkPortCommand)(InternalGetSetIndexValue(new int?((int)BACnet_PropertyStates.EnumChoice.NetworkPortCommand), true)));
        }

        public BACnet_NetworkType GetBACnetNetworkType() {
            return ((BACnet_NetworkType)(InternalGetSetIndexValue(new int?((int)BACnet_PropertyStates.EnumChoice.NetworkType), false)));
        }

        public void SetBACnetNetworkType(object aValue) {
            base.SetIndexValue((int)BACnet_PropertyStates.EnumChoice.NetworkType, aValue);
        }

        public BACnet_NetworkType SetBACnetNetworkType() {
            return ((BACnet_NetworkType)(InternalGetSetIndexValue(new int?((int)BACnet_PropertyStates.EnumChoice.NetworkType), true)));
        }

        public BACnet_NodeType GetBACnetNodeType() {
            return ((BACnet_NodeType)(InternalGetSetIndexValue(new int?((int)BACnet_PropertyStates.EnumChoice.NodeType), false)));
        }

        public void SetBACnetNodeType(object aValue) {
            base.SetIndexValue((int)BACnet_PropertyStates.EnumChoice.NodeType, aValue);
        }

        public BACnet_NodeType SetBACnetNodeType() {
            return ((BACnet_NodeType)(InternalGetSetIndexValue(new int?((int)BACnet_PropertyStates.EnumChoice.NodeType), true)));
        }

        public BACnet_NotifyType GetBACnetNotifyType() {
            return ((BACnet_NotifyType)(InternalGetSetIndexValue(new int?((int)BACnet_PropertyStates.EnumChoice.NotifyType), false)));
        }

        public void SetBACnetNotifyType(object aValue) {
            base.SetIndexValue((int)BACnet_PropertyStates.EnumChoice.NotifyType, aValue);
        }

        public BACnet_NotifyType SetBACnetNotifyType() {
            return ((BACnet_NotifyType)(InternalGetSetIndexValue(new int?((int)BACnet_PropertyStates.EnumChoice.NotifyType), true)));
        }

        public BACnet_Polarity GetBACnetPolarity() {
            return ((BACnet_Polarity)(InternalGetSetIndexValue(new int?((int)BACnet_PropertyStates.EnumChoice.Polarity), false)));
        }

        public void SetBACnetPolarity(object aValue) {
            base.SetIndexValue((int)BACnet_PropertyStates.EnumChoice.Polarity, aValue);
        }

        public BACnet_Polarity SetBACnetPolarity() {
            return ((BACnet_Polarity)(InternalGetSetIndexValue(new int?((int)BACnet_PropertyStates.EnumChoice.Polarity), true)));
        }

        /// <summary>
        /// The name follows the property ProgramChange, but the cast target is
        /// BACnet_ProgramRequest. Position 4, the same as its tag.
        /// </summary>
        public BACnet_ProgramRequest GetBACnetProgramChange() {
            return ((BACnet_ProgramRequest)(InternalGetSetIndexValue(new int?((int)BACnet_PropertyStates.EnumChoice.ProgramChange), false)));
        }

        public void SetBACnetProgramChange(object aValue) {
            base.SetIndexValue((int)BACnet_PropertyStates.EnumChoice.ProgramChange, aValue);
        }

        public BACnet_ProgramRequest SetBACnetProgramChange() {
            return ((BACnet_ProgramRequest)(InternalGetSetIndexValue(new int?((int)BACnet_PropertyStates.EnumChoice.ProgramChange), true)));
        }

        public BACnet_ProgramState GetBACnetProgramState() {
            return ((BACnet_ProgramState)(InternalGetSetIndexValue(new int?((int)BACnet_PropertyStates.EnumChoice.ProgramState), false)));
        }

        public void SetBACnetProgramState(object aValue) {
            base.SetIndexValue((int)BACnet_PropertyStates.EnumChoice.ProgramState, aValue);
        }

        public BACnet_ProgramState SetBACnetProgramState() {
            return ((BACnet_ProgramState)(InternalGetSetIndexValue(new int?((int)BACnet_PropertyStates.EnumChoice.ProgramState), true)));
        }

        /// <summary>
        /// Position 56, tag 58.
        /// </summary>
        public BACnet_ProtocolLevel GetBACnetProtocolLevel() {
            return ((BACnet_ProtocolLevel)(InternalGetSetIndexValue(new int?((int)BACnet_PropertyStates.EnumChoice.ProtocolLevel), false)));
        }

        public void SetBACnetProtocolLevel(object aValue) {
            base.SetIndexValue((int)BACnet_PropertyStates.EnumChoice.ProtocolLevel, aValue);
        }

        public BACnet_ProtocolLevel SetBACnetProtocolLevel() {
            return ((BACnet_ProtocolLevel)(InternalGetSetIndexValue(new int?((int)BACnet_PropertyStates.EnumChoice.ProtocolLevel), true)));
        }

        /// <summary>
        /// The name follows the property ReasonForHalt, while the cast target is
        /// BACnet_ProgramError. Position 6.
        /// </summary>
        public BACnet_ProgramError GetBACnetReasonForHalt() {
            return ((BACnet_ProgramError)(InternalGetSetIndexValue(new int?((int)BACnet_PropertyStates.EnumChoice.ReasonForHalt), false)));
        }

        public void SetBACnetReasonForHalt(object aValue) {
            base.SetIndexValue((int)BACnet_PropertyStates.EnumChoice.ReasonForHalt, aValue);
        }

        public BACnet_ProgramError SetBACnetReasonForHalt() {
            return ((BACnet_ProgramError)(InternalGetSetIndexValue(new int?((int)BACnet_PropertyStates.EnumChoice.ReasonForHalt), true)));
        }

        /// <summary>
        /// Casts to BACnetReliability, which has no underscore. Position 7.
        /// </summary>
        public BACnetReliability GetBACnetReliability() {
            return ((BACnetReliability)(InternalGetSetIndexValue(new int?((int)BACnet_PropertyStates.EnumChoice.Reliability), false)));
        }

        public void SetBACnetReliability(object aValue) {
            base.SetIndexValue((int)BACnet_PropertyStates.EnumChoice.Reliability, aValue);
        }

        public BACnetReliability SetBACnetReliability() {
            return ((BACnetReliability)(InternalGetSetIndexValue(new int?((int)BACnet_PropertyStates.EnumChoice.Reliability), true)));
        }

        public BACnet_RestartReason GetBACnetRestartReason() {
            return ((BACnet_RestartReason)(InternalGetSetIndexValue(new int?((int)BACnet_PropertyStates.EnumChoice.RestartReason), false)));
        }

        public void SetBACnetRestartReason(object aValue) {
            base.SetIndexValue((int)BACnet_PropertyStates.EnumChoice.RestartReason, aValue);
        }

        public BACnet_RestartReason SetBACnetRestartReason() {
            return ((BACnet_RestartReason)(InternalGetSetIndexValue(new int?((int)BACnet_PropertyStates.EnumChoice.RestartReason), true)));
        }

        public BACnet_SecurityLevel GetBACnetSecurityLevel() {
            return ((BACnet_SecurityLevel)(InternalGetSetIndexValue(new int?((int)BACnet_PropertyStates.EnumChoice.SecurityLevel), false)));
        }

        public void SetBACnetSecurityLevel(object aValue) {
            base.SetIndexValue((int)BACnet_PropertyStates.EnumChoice.SecurityLevel, aValue);
        }

        public BACnet_SecurityLevel SetBACnetSecurityLevel() {
            return ((BACnet_SecurityLevel)(InternalGetSetIndexValue(new int?((int)BACnet_PropertyStates.EnumChoice.SecurityLevel), true)));
        }

        public BACnet_ShedState GetBACnetShedState() {
            return ((BACnet_ShedState)(InternalGetSetIndexValue(new int?((int)BACnet_PropertyStates.EnumChoice.ShedState), false)));
        }

        public void SetBACnetShedState(object aValue) {
            base.SetIndexValue((int)BACnet_PropertyStates.EnumChoice.ShedState, aValue);
        }

        public BACnet_ShedState SetBACnetShedState() {
            return ((BACnet_ShedState)(InternalGetSetIndexValue(new int?((int)BACnet_PropertyStates.EnumChoice.ShedState), true)));
        }

        /// <summary>
        /// Position 28, the highest position that still equals its tag.
        /// </summary>
        public BACnet_SilencedState GetBACnetSilencedState() {
            return ((BACnet_SilencedState)(InternalGetSetIndexValue(new int?((int)BACnet_PropertyStates.EnumChoice.SilencedState), false)));
        }

        public void SetBACnetSilencedState(object aValue) {
            base.SetIndexValue((int)BACnet_PropertyStates.EnumChoice.SilencedState, aValue);
        }

        public BACnet_SilencedState SetBACnetSilencedState() {
            return ((BACnet_SilencedState)(InternalGetSetIndexValue(new int?((int)BACnet_PropertyStates.EnumChoice.SilencedState), true)));
        }

        /// <summary>
        /// The accessor name is the shortest here, GetBACnetState, matching the property State. It
        /// casts to BACnetEventState at position 8.
        /// </summary>
        public BACnetEventState GetBACnetState() {
            return ((BACnetEventState)(InternalGetSetIndexValue(new int?((int)BACnet_PropertyStates.EnumChoice.State), false)));
        }

        public void SetBACnetState(object aValue) {
            base.SetIndexValue((int)BACnet_PropertyStates.EnumChoice.State, aValue);
        }

        public BACnetEventState SetBACnetState() {
            return ((BACnetEventState)(InternalGetSetIndexValue(new int?((int)BACnet_PropertyStates.EnumChoice.State), true)));
        }

        /// <summary>
        /// The name follows SystemStatus, but the cast target is BACnet_DeviceStatus. Position 9.
        /// </summary>
        public BACnet_DeviceStatus GetBACnetSystemStatus() {
            return ((BACnet_DeviceStatus)(InternalGetSetIndexValue(new int?((int)BACnet_PropertyStates.EnumChoice.SystemStatus), false)));
        }

        public void SetBACnetSystemStatus(object aValue) {
            base.SetIndexValue((int)BACnet_PropertyStates.EnumChoice.SystemStatus, aValue);
        }

        public BACnet_DeviceStatus SetBACnetSystemStatus() {
            return ((BACnet_DeviceStatus)(InternalGetSetIndexValue(new int?((int)BACnet_PropertyStates.EnumChoice.SystemStatus), true)));
        }

        public BACnet_TimerState GetBACnetTimerState() {
            return ((BACnet_TimerState)(InternalGetSetIndexValue(new int?((int)BACnet_PropertyStates.EnumChoice.TimerState), false)));
        }

        public void SetBACnetTimerState(object aValue) {
            base.SetIndexValue((int)BACnet_PropertyStates.EnumChoice.TimerState, aValue);
        }

        public BACnet_TimerState SetBACnetTimerState() {
            return ((BACnet_TimerState)(InternalGetSetIndexValue(new int?((int)BACnet_PropertyStates.EnumChoice.TimerState), true)));
        }

        public BACnet_TimerTransition GetBACnetTimerTransition() {
            return ((BACnet_TimerTransition)(InternalGetSetIndexValue(new int?((int)BACnet_PropertyStates.EnumChoice.TimerTransition), false)));
        }

        public void SetBACnetTimerTransition(object aValue) {
            base.SetIndexValue((int)BACnet_PropertyStates.EnumChoice.TimerTransition, aValue);
        }

        public BACnet_TimerTransition SetBACnetTimerTransition() {
            return ((BACnet_TimerTransition)(InternalGetSetIndexValue(new int?((int)BACnet_PropertyStates.EnumChoice.TimerTransition), true)));
        }

        /// <summary>
        /// The name follows Units, but the cast target is BACnet_EngineeringUnits. Position 10.
        /// </summary>
        public BACnet_EngineeringUnits GetBACnetUnits() {
            return ((BACnet_EngineeringUnits)(InternalGetSetIndexValue(new int?((int)BACnet_PropertyStates.EnumChoice.Units), false)));
        }

        public void SetBACnetUnits(object aValue) {
            base.SetIndexValue((int)BACnet_PropertyStates.EnumChoice.Units, aValue);
        }

        public BACnet_EngineeringUnits SetBACnetUnits() {
            return ((BACnet_EngineeringUnits)(InternalGetSetIndexValue(new int?((int)BACnet_PropertyStates.EnumChoice.Units), true)));
        }

        /// <summary>
        /// Position 11. The cast target is BACnet_Unsigned, which differs from the
        /// BACnet_Unsigned32 used for ExtendedValue at position 57.
        /// </summary>
        public BACnet_Unsigned GetBACnetUnsignedValue() {
            return ((BACnet_Unsigned)(InternalGetSetIndexValue(new int?((int)BACnet_PropertyStates.EnumChoice.UnsignedValue), false)));
        }

        public void SetBACnetUnsignedValue(object aValue) {
            base.SetIndexValue((int)BACnet_PropertyStates.EnumChoice.UnsignedValue, aValue);
        }

        public BACnet_Unsigned SetBACnetUnsignedValue() {
            return ((BACnet_Unsigned)(InternalGetSetIndexValue(new int?((int)BACnet_PropertyStates.EnumChoice.UnsignedValue), true)));
        }

        /// <summary>
        /// Position 35, tag 37. A caller that passes the tag number 35 here would be naming an
        /// unregistered tag, which is why accessors use EnumChoice rather than tags.
        /// </summary>
        public BACnet_WriteStatus GetBACnetWriteStatus() {
            return ((BACnet_WriteStatus)(InternalGetSetIndexValue(new int?((int)BACnet_PropertyStates.EnumChoice.WriteStatus), false)));
        }

        public void SetBACnetWriteStatus(object aValue) {
            base.SetIndexValue((int)BACnet_PropertyStates.EnumChoice.WriteStatus, aValue);
        }

        public BACnet_WriteStatus SetBACnetWriteStatus() {
            return ((BACnet_WriteStatus)(InternalGetSetIndexValue(new int?((int)BACnet_PropertyStates.EnumChoice.WriteStatus), true)));
        }

        /// <summary>
        /// Last accessor in name order. The cast target is BACnet_AccessZoneOccupancyState at
        /// position 30, tag 31.
        /// </summary>
        public BACnet_AccessZoneOccupancyState GetBACnetZoneOccupancyState() {
            return ((BACnet_AccessZoneOccupancyState)(InternalGetSetIndexValue(new int?((int)BACnet_PropertyStates.EnumChoice.ZoneOccupancyState), false)));
        }

        public void SetBACnetZoneOccupancyState(object aValue) {
            base.SetIndexValue((int)BACnet_PropertyStates.EnumChoice.ZoneOccupancyState, aValue);
        }

        /// <summary>
        /// Same call as the read above but passes true. Like every value-less SetBACnet method, it
        /// returns the typed result of InternalGetSetIndexValue.
        /// </summary>
        public BACnet_AccessZoneOccupancyState SetBACnetZoneOccupancyState() {
            return ((BACnet_AccessZoneOccupancyState)(InternalGetSetIndexValue(new int?((int)BACnet_PropertyStates.EnumChoice.ZoneOccupancyState), true)));
        }
    }
}
