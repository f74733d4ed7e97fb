/*
 * Holds the set of supported object types as a bit string in which each object type owns one bit,
 * at the position given by its EnumChoice value, from 0 through 59. The nested TypeASN1 descriptor
 * registers a text label for every bit. The static AsnType built from it is what the public
 * constructors bind to, and NewObjectASN1 uses it to create further instances. Each object type
 * has a getter that reads its bit through the inherited GetIndexValue. Its setter writes the bit
 * through the enum-typed SetIndexValue overload, which forwards to the base bit string with the
 * enum cast to uint.
 */
using System;

namespace BACnetDataModel
{
    /// <summary>
    /// BACnetObjectTypesSupported ::= BIT STRING, one bit per object type; the bit position is the
    /// BACnet_ObjectType code.
    /// </summary>
    public class BACnet_ObjectTypesSupported : BACnet_BitString
    {
        /// <summary>
        /// Declared with new because it hides BACnet_BitString.TypeASN1, so inside this class the
        /// bare name TypeASN1, as used by AsnType and the protected constructor, means this
        /// subclass. It adds the object-type labels on top of what the base descriptor sets up.
        /// </summary>
        new public class TypeASN1 : BACnet_BitString.TypeASN1
        {
            /// <summary>
            /// The base constructor runs before any AddValue call, so BACnet_BitString has finished
            /// setting up the named descriptor before labels are added to it.
            /// </summary>
            public TypeASN1(string aClassName) : base(aClassName)
            {
                // Each call pairs a label with the bit it names and takes the position from the
                // enum cast, so a label and its bit cannot carry different numbers. For example,
                // "analog-input" is tied to bit 0 and "analog-output" to bit 1, and the calls run
                // in ascending bit order, matching the enum.
                AddValue("analog-input", (uint)EnumChoice.AnalogInput);
                AddValue("analog-output", (uint)EnumChoice.AnalogOutput);
                AddValue("analog-value", (uint)EnumChoice.AnalogValue);
                AddValue("binary-input", (uint)EnumChoice.BinaryInput);
                AddValue("binary-output", (uint)EnumChoice.BinaryOutput);
                AddValue("binary-value", (uint)EnumChoice.BinaryValue);
                AddValue("calendar", (uint)EnumChoice.Calendar);
                AddValue("command", (uint)EnumChoice.Command);
                // "device" is tied to bit 8 because EnumChoice.Device is 8, and GetBACnetDevice
                // and SetBacnetDevice use that same position.
                AddValue("device", (uint)EnumChoice.Device);
                AddValue("event-enrollment", (uint)EnumChoice.EventEnrollment);
                AddValue("file", (uint)EnumChoice.File);
                AddValue("group", (uint)EnumChoice.Group);
                AddValue("loop", (uint)EnumChoice.Loop);
                AddValue("multi-state-input", (uint)EnumChoice.MultiStateInput);
                AddValue("multi-state-output", (uint)EnumChoice.MultiStateOutput);
                AddValue("notification-class", (uint)EnumChoice.NotificationClass);
                AddValue("program", (uint)EnumChoice.Program);
                AddValue("schedule", (uint)EnumChoice.Schedule);
                // Labels use the hyphenated lower-case form while the enum uses PascalCase, so one
                // cannot be looked up by the other's spelling; "averaging" here becomes bit 18.
                AddValue("averaging", (uint)EnumChoice.Averaging);
                AddValue("multi-state-value", (uint)EnumChoice.MultiStateValue);
                AddValue("trend-log", (uint)EnumChoice.TrendLog);
                AddValue("life-safety-point", (uint)EnumChoice.LifeSafetyPoint);
                AddValue("life-safety-zone", (uint)EnumChoice.LifeSafetyZone);
                AddValue("accumulator", (uint)EnumChoice.Accumulator);
                AddValue("pulse-converter", (uint)EnumChoice.PulseConverter);
                AddValue("event-log", (uint)EnumChoice.EventLog);
                AddValue("global-group", (uint)EnumChoice.GlobalGroup);
                AddValue("trend-log-multiple", (uint)EnumChoice.TrendLogMultiple);
                AddValue("load-control", (uint)EnumChoice.LoadControl);
                AddValue("structured-view", (uint)EnumChoice.StructuredView);
                AddValue("access-door", (uint)EnumChoice.AccessDoor);
                // "timer" takes bit 31, and the calls continue past it up to bit 59, so a fully
                // populated value spans 60 bit positions.
                AddValue("timer", (uint)EnumChoice.Timer);
                AddValue("access-credential", (uint)EnumChoice.AccessCredential);
                AddValue("access-point", (uint)EnumChoice.AccessPoint);
                AddValue("access-rights", (uint)EnumChoice.AccessRights);
                AddValue("access-user", (uint)EnumChoice.AccessUser);
                AddValue("access-zone", (uint)EnumChoice.AccessZone);
                AddValue("credential-data-input", (uint)EnumChoice.CredentialDataInput);
                AddValue("network-security", (uint)EnumChoice.NetworkSecurity);
                // From here the spellings part further: "bitstring-value" pairs with
                // BitstringValue (bit 39) and "date-pattern-value" with DatepatternValue (bit 41),
                // so a text search using one spelling will not find the other.
                AddValue("bitstring-value", (uint)EnumChoice.BitstringValue);
                AddValue("characterstring-value", (uint)EnumChoice.CharacterstringValue);
                AddValue("date-pattern-value", (uint)EnumChoice.DatepatternValue);
                AddValue("date-value", (uint)EnumChoice.DateValue);
                AddValue("datetime-pattern-value", (uint)EnumChoice.DatetimepatternValue);
                AddValue("datetime-value", (uint)EnumChoice.DatetimeValue);
                AddValue("integer-value", (uint)EnumChoice.IntegerValue);
                AddValue("large-analog-value", (uint)EnumChoice.LargeAnalogValue);
                AddValue("octetstring-value", (uint)EnumChoice.OctetstringValue);
                AddValue("positive-integer-value", (uint)EnumChoice.PositiveIntegerValue);
                AddValue("time-pattern-value", (uint)EnumChoice.TimepatternValue);
                AddValue("time-value", (uint)EnumChoice.TimeValue);
                AddValue("notification-forwarder", (uint)EnumChoice.NotificationForwarder);
                AddValue("alert-enrollment", (uint)EnumChoice.AlertEnrollment);
                AddValue("channel", (uint)EnumChoice.Channel);
                AddValue("lighting-output", (uint)EnumChoice.LightingOutput);
                AddValue("binary-lighting-output", (uint)EnumChoice.BinaryLightingOutput);
                AddValue("network-port", (uint)EnumChoice.NetworkPort);
                AddValue("elevator-group", (uint)EnumChoice.ElevatorGroup);
                AddValue("escalator", (uint)EnumChoice.Escalator);
                // "lift" is the last and highest position, 59. Adding an object type takes four
                // matching edits: an EnumChoice member, an AddValue call here, and a getter and a
                // setter that both use that member.
                AddValue("lift", (uint)EnumChoice.Lift);
            }

            /// <summary>
            /// Lets code that holds only the descriptor create an object of this class. Passing
            /// this binds the new object to the same descriptor and therefore to the same labels.
            /// </summary>
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_ObjectTypesSupported(this);
            }
        }

        /// <summary>
        /// Member values are the bit positions themselves and run from 0 to 59 without gaps. The
        /// uint base type matches the uint that AddValue and the base index methods receive after
        /// the casts.
        /// </summary>
        public enum EnumChoice : uint
        {
            /// <summary>
            /// Members follow the order of the AddValue calls, so the nth call registers bit n;
            /// AnalogInput is both the first call and bit 0.
            /// </summary>
            AnalogInput = 0,
            AnalogOutput = 1,
            AnalogValue = 2,
            BinaryInput = 3,
            BinaryOutput = 4,
            BinaryValue = 5,
            Calendar = 6,
            Command = 7,
            Device = 8,
            EventEnrollment = 9,
            File = 10,
            Group = 11,
            Loop = 12,
            MultiStateInput = 13,
            MultiStateOutput = 14,
            NotificationClass = 15,
            Program = 16,
            Schedule = 17,
            Averaging = 18,
            MultiStateValue = 19,
            TrendLog = 20,
            LifeSafetyPoint = 21,
            LifeSafetyZone = 22,
            Accumulator = 23,
            PulseConverter = 24,
            EventLog = 25,
            GlobalGroup = 26,
            TrendLogMultiple = 27,
            LoadControl = 28,
            StructuredView = 29,
            AccessDoor = 30,
            Timer = 31,
            AccessCredential = 32,
            AccessPoint = 33,
            AccessRights = 34,
            AccessUser = 35,
            AccessZone = 36,
            CredentialDataInput = 37,
            NetworkSecurity = 38,
            BitstringValue = 39,
            CharacterstringValue = 40,
            DatepatternValue = 41,
            DateValue = 42,
            DatetimepatternValue = 43,
            DatetimeValue = 44,
            IntegerValue = 45,
            LargeAnalogValue = 46,
            OctetstringValue = 47,
            PositiveIntegerValue = 48,
            TimepatternValue = 49,
            TimeValue = 50,
            NotificationForwarder = 51,
            AlertEnrollment = 52,
            Channel = 53,
            LightingOutput = 54,
            BinaryLightingOutput = 55,
            NetworkPort = 56,
            ElevatorGroup = 57,
            Escalator = 58,
            Lift = 59
        }

        /// <summary>
        /// Built once when the class is first used and shared by every instance made through the
        /// parameterless constructor. The nested constructor's own calls read only enum constants,
        /// so they do not depend on other static fields of this class.
        /// </summary>
        public readonly static TypeASN1 AsnType = new TypeASN1("BACnetObjectTypesSupported");

        /// <summary>
        /// Binds the new object to the shared AsnType.
        /// </summary>
        public BACnet_ObjectTypesSupported() : this(AsnType) { }
        /// <summary>
        /// this() binds the object to AsnType before SetValue runs, so SetValue acts on an object
        /// that already has its descriptor.
        /// </summary>
        public BACnet_ObjectTypesSupported(Object aObject) : this() { SetValue(aObject); }
        /// <summary>
        /// NewObjectASN1 calls this with the descriptor it was invoked on, and subclasses can use
        /// it to supply their own descriptor.
        /// </summary>
        protected BACnet_ObjectTypesSupported(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

        /// <summary>
        /// Each getter casts its enum member to uint, reads that bit through the inherited
        /// GetIndexValue and returns the nullable result unchanged; GetBACnetAnalogInput reads bit
        /// 0.
        /// </summary>
        public Nullable<Boolean> GetBACnetAnalogInput() { return GetIndexValue((uint)EnumChoice.AnalogInput); }
        public Nullable<Boolean> GetBACnetAnalogOutput() { return GetIndexValue((uint)EnumChoice.AnalogOutput); }
        public Nullable<Boolean> GetBACnetAnalogValue() { return GetIndexValue((uint)EnumChoice.AnalogValue); }
        public Nullable<Boolean> GetBACnetBinaryInput() { return GetIndexValue((uint)EnumChoice.BinaryInput); }
        public Nullable<Boolean> GetBACnetBinaryOutput() { return GetIndexValue((uint)EnumChoice.BinaryOutput); }
        public Nullable<Boolean> GetBACnetBinaryValue() { return GetIndexValue((uint)EnumChoice.BinaryValue); }
        public Nullable<Boolean> GetBACnetCalendar() { return GetIndexValue((uint)EnumChoice.Calendar); }
        public Nullable<Boolean> GetBACnetCommand() { return GetIndexValue((uint)EnumChoice.Command); }
        /// <summary>
        /// Reads bit 8, the same position that the "device" label and SetBacnetDevice use.
        /// </summary>
        public Nullable<Boolean> GetBACnetDevice() { return GetIndexValue((uint)EnumChoice.Device); }
        public Nullable<Boolean> GetBACnetEventEnrollment() { return GetIndexValue((uint)EnumChoice.EventEnrollment); }
        public Nullable<Boolean> GetBACnetFile() { return GetIndexValue((uint)EnumChoice.File); }
        public Nullable<Boolean> GetBACnetGroup() { return GetIndexValue((uint)EnumChoice.Group); }
        public Nullable<Boolean> GetBACnetLoop() { return GetIndexValue((uint)EnumChoice.Loop); }
        public Nullable<Boolean> GetBACnetMultiStateInput() { return GetIndexValue((uint)EnumChoice.MultiStateInput); }
        public Nullable<Boolean> GetBACnetMultiStateOutput() { return GetIndexValue((uint)EnumChoice.MultiStateOutput); }
        public Nullable<Boolean> GetBACnetNotificationClass() { return GetIndexValue((uint)EnumChoice.NotificationClass); }
        public Nullable<Boolean> GetBACnetProgram() { return GetIndexValue((uint)EnumChoice.Program); }
        public Nullable<Boolean> GetBACnetSchedule() { return GetIndexValue((uint)EnumChoice.Schedule); }
        public Nullable<Boolean> GetBACnetAveraging() { return GetIndexValue((uint)EnumChoice.Averaging); }
        public Nullable<Boolean> GetBACnetMultiStateValue() { return GetIndexValue((uint)EnumChoice.MultiStateValue); }
        public Nullable<Boolean> GetBACnetTrendLog() { return GetIndexValue((uint)EnumChoice.TrendLog); }
        public Nullable<Boolean> GetBACnetLifeSafetyPoint() { return GetIndexValue((uint)EnumChoice.LifeSafetyPoint); }
        public Nullable<Boolean> GetBACnetLifeSafetyZone() { return GetIndexValue((uint)EnumChoice.LifeSafetyZone); }
        public Nullable<Boolean> GetBACnetAccumulator() { return GetIndexValue((uint)EnumChoice.Accumulator); }
        public Nullable<Boolean> GetBACnetPulseConverter() { return GetIndexValue((uint)EnumChoice.PulseConverter); }
        public Nullable<Boolean> GetBACnetEventLog() { return GetIndexValue((uint)EnumChoice.EventLog); }
        public Nullable<Boolean> GetBACnetGlobalGroup() { return GetIndexValue((uint)EnumChoice.GlobalGroup); }
        public Nullable<Boolean> GetBACnetTrendLogMultiple() { return GetIndexValue((uint)EnumChoice.TrendLogMultiple); }
        public Nullable<Boolean> GetBACnetLoadControl() { return GetIndexValue((uint)EnumChoice.LoadControl); }
        public Nullable<Boolean> GetBACnetStructuredView() { return GetIndexValue((uint)EnumChoice.StructuredView); }
        public Nullable<Boolean> GetBACnetAccessDoor() { return GetIndexValue((uint)EnumChoice.AccessDoor); }
        /// <summary>
        /// GetBACnetTimer reads bit 31 and the next getter reads bit 32; each getter's position is
        /// its enum value with no offset.
        /// </summary>
        public Nullable<Boolean> GetBACnetTimer() { return GetIndexValue((uint)EnumChoice.Timer); }
        public Nullable<Boolean> GetBACnetAccessCredential() { return GetIndexValue((uint)EnumChoice.AccessCredential); }
        public Nullable<Boolean> GetBACnetAccessPoint() { return GetIndexValue((uint)EnumChoice.AccessPoint); }
        public Nullable<Boolean> GetBACnetAccessRights() { return GetIndexValue((uint)EnumChoice.AccessRights); }
        public Nullable<Boolean> GetBACnetAccessUser() { return GetIndexValue((uint)EnumChoice.AccessUser); }
        public Nullable<Boolean> GetBACnetAccessZone() { return GetIndexValue((uint)EnumChoice.AccessZone); }
        public Nullable<Boolean> GetBACnetCredentialDataInput() { return GetIndexValue((uint)EnumChoice.CredentialDataInput); }
        public Nullable<Boolean> GetBACnetNetworkSecurity() { return GetIndexValue((uint)EnumChoice.NetworkSecurity); }
        public Nullable<Boolean> GetBACnetBitstringValue() { return GetIndexValue((uint)EnumChoice.BitstringValue); }
        public Nullable<Boolean> GetBACnetCharacterstringValue() { return GetIndexValue((uint)EnumChoice.CharacterstringValue); }
        public Nullable<Boolean> GetBACnetDatepatternValue() { return GetIndexValue((uint)EnumChoice.DatepatternValue); }
        public Nullable<Boolean> GetBACnetDateValue() { return GetIndexValue((uint)EnumChoice.DateValue); }
        public Nullable<Boolean> GetBACnetDatetimepatternValue() { return GetIndexValue((uint)EnumChoice.DatetimepatternValue); }
        public Nullable<Boolean> GetBACnetDatetimeValue() { return GetIndexValue((uint)EnumChoice.DatetimeValue); }
        public Nullable<Boolean> GetBACnetIntegerValue() { return GetIndexValue((uint)EnumChoice.IntegerValue); }
        public Nullable<Boolean> GetBACnetLargeAnalogValue() { return GetIndexValue((uint)EnumChoice.LargeAnalogValue); }
        public Nullable<Boolean> GetBACnetOctetstringValue() { return GetIndexValue((uint)EnumChoice.OctetstringValue); }
        public Nullable<Boolean> GetBACnetPositiveIntegerValue() { return GetIndexValue((uint)EnumChoice.PositiveIntegerValue); }
        public Nullable<Boolean> GetBACnetTimepatternValue() { return GetIndexValue((uint)EnumChoice.TimepatternValue); }
        public Nullable<Boolean> GetBACnetTimeValue() { return GetIndexValue((uint)EnumChoice.TimeValue); }
        public Nullable<Boolean> GetBACnetNotificationForwarder() { return GetIndexValue((uint)EnumChoice.NotificationForwarder); }
        public Nullable<Boolean> GetBACnetAlertEnrollment() { return GetIndexValue((uint)EnumChoice.AlertEnrollment); }
        public Nullable<Boolean> GetBACnetChannel() { return GetIndexValue((uint)EnumChoice.Channel); }
        public Nullable<Boolean> GetBACnetLightingOutput() { return GetIndexValue((uint)EnumChoice.LightingOutput); }
        public Nullable<Boolean> GetBACnetBinaryLightingOutput() { return GetIndexValue((uint)EnumChoice.BinaryLightingOutput); }
        public Nullable<Boolean> GetBACnetNetworkPort() { return GetIndexValue((uint)EnumChoice.NetworkPort); }
        public Nullable<Boolean> GetBACnetElevatorGroup() { return GetIndexValue((uint)EnumChoice.ElevatorGroup); }
        public Nullable<Boolean> GetBACnetEscalator() { return GetIndexValue((uint)EnumChoice.Escalator); }
        /// <summary>
        /// Reads bit 59, the highest position this class defines.
        /// </summary>
        public Nullable<Boolean> GetBACnetLift() { return GetIndexValue((uint)EnumChoice.Lift); }
        /// <summary>
        /// Setters are spelled SetBacnet, unlike the GetBACnet getters. Each one passes its enum
        /// member to the SetIndexValue(EnumChoice, Boolean) overload at the end of the class
        /// instead of casting it, so SetBacnetAnalogInput(true) becomes base.SetIndexValue(0,
        /// true).
        /// </summary>
        public void SetBacnetAnalogInput(Boolean aValue) { SetIndexValue(EnumChoice.AnalogInput, aValue); }
        public void SetBacnetAnalogOutput(Boolean aValue) { SetIndexValue(EnumChoice.AnalogOutput, aValue); }
        public void SetBacnetAnalogValue(Boolean aValue) { SetIndexValue(EnumChoice.AnalogValue, aValue); }
        public void SetBacnetBinaryInput(Boolean aValue) { SetIndexValue(EnumChoice.BinaryInput, aValue); }
        public void SetBacnetBinaryOutput(Boolean aValue) { SetIndexValue(EnumChoice.BinaryOutput, aValue); }
        public void SetBacnetBinaryValue(Boolean aValue) { SetIndexValue(EnumChoice.BinaryValue, aValue); }
        public void SetBacnetCalendar(Boolean aValue) { SetIndexValue(EnumChoice.Calendar, aValue); }
        public void SetBacnetCommand(Boolean aValue) { SetIndexValue(EnumChoice.Command, aValue); }
        /// <summary>
        /// SetBacnetDevice(false) ends as base.SetIndexValue(8, false), writing false into the bit
        /// that GetBACnetDevice reads.
        /// </summary>
        public void SetBacnetDevice(Boolean aValue) { SetIndexValue(EnumChoice.Device, aValue); }
        public void SetBacnetEventEnrollment(Boolean aValue) { SetIndexValue(EnumChoice.EventEnrollment, aValue); }
        public void SetBacnetFile(Boolean aValue) { SetIndexValue(EnumChoice.File, aValue); }
        public void SetBacnetGroup(Boolean aValue) { SetIndexValue(EnumChoice.Group, aValue); }
        public void SetBacnetLoop(Boolean aValue) { SetIndexValue(EnumChoice.Loop, aValue); }
        public void SetBacnetMultiStateInput(Boolean aValue) { SetIndexValue(EnumChoice.MultiStateInput, aValue); }
        public void SetBacnetMultiStateOutput(Boolean aValue) { SetIndexValue(EnumChoice.MultiStateOutput, aValue); }
        public void SetBacnetNotificationClass(Boolean aValue) { SetIndexValue(EnumChoice.NotificationClass, aValue); }
        public void SetBacnetProgram(Boolean aValue) { SetIndexValue(EnumChoice.Program, aValue); }
        public void SetBacnetSchedule(Boolean aValue) { SetIndexValue(EnumChoice.Schedule, aValue); }
        public void SetBacnetAveraging(Boolean aValue) { SetIndexValue(EnumChoice.Averaging, aValue); }
        public void SetBacnetMultiStateValue(Boolean aValue) { SetIndexValue(EnumChoice.MultiStateValue, aValue); }
        public void SetBacnetTrendLog(Boolean aValue) { SetIndexValue(EnumChoice.TrendLog, aValue); }
        public void SetBacnetLifeSafetyPoint(Boolean aValue) { SetIndexValue(EnumChoice.LifeSafetyPoint, aValue); }
        public void SetBacnetLifeSafetyZone(Boolean aValue) { SetIndexValue(EnumChoice.LifeSafetyZone, aValue); }
        public void SetBacnetAccumulator(Boolean aValue) { SetIndexValue(EnumChoice.Accumulator, aValue); }
        public void SetBacnetPulseConverter(Boolean aValue) { SetIndexValue(EnumChoice.PulseConverter, aValue); }
        public void SetBacnetEventLog(Boolean aValue) { SetIndexValue(EnumChoice.EventLog, aValue); }
        public void SetBacnetGlobalGroup(Boolean aValue) { SetIndexValue(EnumChoice.GlobalGroup, aValue); }
        public void SetBacnetTrendLogMultiple(Boolean aValue) { SetIndexValue(EnumChoice.TrendLogMultiple, aValue); }
        public void SetBacnetLoadControl(Boolean aValue) { SetIndexValue(EnumChoice.LoadControl, aValue); }
        public void SetBacnetStructuredView(Boolean aValue) { SetIndexValue(EnumChoice.StructuredView, aValue); }
        public void SetBacnetAccessDoor(Boolean aValue) { SetIndexValue(EnumChoice.AccessDoor, aValue); }
        public void SetBacnetTimer(Boolean aValue) { SetIndexValue(EnumChoice.Timer, aValue); }
        public void SetBacnetAccessCredential(Boolean aValue) { SetIndexValue(EnumChoice.AccessCredential, aValue); }
        public void SetBacnetAccessPoint(Boolean aValue) { SetIndexValue(EnumChoice.AccessPoint, aValue); }
        public void SetBacnetAccessRights(Boolean aValue) { SetIndexValue(EnumChoice.AccessRights, aValue); }
        public void SetBacnetAccessUser(Boolean aValue) { SetIndexValue(EnumChoice.AccessUser, aValue); }
        public void SetBacnetAccessZone(Boolean aValue) { SetIndexValue(EnumChoice.AccessZone, aValue); }
        public void SetBacnetCredentialDataInput(Boolean aValue) { SetIndexValue(EnumChoice.CredentialDataInput, aValue); }
        public void SetBacnetNetworkSecurity(Boolean aValue) { SetIndexValue(EnumChoice.NetworkSecurity, aValue); }
        public void SetBacnetBitstringValue(Boolean aValue) { SetIndexValue(EnumChoice.BitstringValue, aValue); }
        public void SetBacnetCharacterstringValue(Boolean aValue) { SetIndexValue(EnumChoice.CharacterstringValue, aValue); }
        public void SetBacnetDatepatternValue(Boolean aValue) { SetIndexValue(EnumChoice.DatepatternValue, aValue); }
        public void SetBacnetDateValue(Boolean aValue) { SetIndexValue(EnumChoice.DateValue, aValue); }
        public void SetBacnetDatetimepatternValue(Boolean aValue) { SetIndexValue(EnumChoice.DatetimepatternValue, aValue); }
        public void SetBacnetDatetimeValue(Boolean aValue) { SetIndexValue(EnumChoice.DatetimeValue, aValue); }
        public void SetBacnetIntegerValue(Boolean aValue) { SetIndexValue(EnumChoice.IntegerValue, aValue); }
        public void SetBacnetLargeAnalogValue(Boolean aValue) { SetIndexValue(EnumChoice.LargeAnalogValue, aValue); }
        public void SetBacnetOctetstringValue(Boolean aValue) { SetIndexValue(EnumChoice.OctetstringValue, aValue); }
        public void SetBacnetPositiveIntegerValue(Boolean aValue) { SetIndexValue(EnumChoice.PositiveIntegerValue, aValue); }
        public void SetBacnetTimepatternValue(Boolean aValue) { SetIndexValue(EnumChoice.TimepatternValue, aValue); }
        public void SetBacnetTimeValue(Boolean aValue) { SetIndexValue(EnumChoice.TimeValue, aValue); }
        public void SetBacnetNotificationForwarder(Boolean aValue) { SetIndexValue(EnumChoice.NotificationForwarder, aValue); }
        public void SetBacnetAlertEnrollment(Boolean aValue) { SetIndexValue(EnumChoice.AlertEnrollment, aValue); }
        public void SetBacnetChannel(Boolean aValue) { SetIndexValue(EnumChoice.Channel, aValue); }
        public void SetBacnetLightingOutput(Boolean aValue) { SetIndexValue(EnumChoice.LightingOutput, aValue); }
        public void SetBacnetBinaryLightingOutput(Boolean aValue) { SetIndexValue(EnumChoice.BinaryLightingOutput, aValue); }
        public void SetBacnetNetworkPort(Boolean aValue) { SetIndexValue(EnumChoice.NetworkPort, aValue); }
        public void SetBacnetElevatorGroup(Boolean aValue) { SetIndexValue(EnumChoice.ElevatorGroup, aValue); }
        public void SetBacnetEscalator(Boolean aValue) { SetIndexValue(EnumChoice.Escalator, aValue); }
        /// <summary>
        /// SetBacnetLift(true) writes position 59, the highest defined.
        /// </summary>
        public void SetBacnetLift(Boolean aValue) { SetIndexValue(EnumChoice.Lift, aValue); }

        /// <summary>
        /// Public, so callers can also set a bit directly by enum member; the getters do not go
        /// through this overload.
        /// </summary>
        public void SetIndexValue(EnumChoice aIndex, Boolean aValue)
        {
            // base. binds the call to the bit string's uint implementation, and the cast turns the
            // member into its bit position; for example, EnumChoice.Escalator becomes 58.
            base.SetIndexValue((uint)aIndex, aValue);
        }
    }
}
