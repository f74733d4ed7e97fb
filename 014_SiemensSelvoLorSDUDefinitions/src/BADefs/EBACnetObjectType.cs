// EBACnetObjectType

using System;

namespace Siemens.SelvoLor.SDUDefinitions.BADefs
{
  /// <summary>
  /// See BACnet Meta Data Model V1, 11.5, BACnetObjectType.
  /// </summary>
  public enum EBACnetObjectType : uint
  {
    /// <summary>
    /// BACnetObject "AnalogInput"
    /// </summary>
    AnalogInput = 0,
    /// <summary>
    /// BACnetObject "AnalogOutput"
    /// </summary>
    AnalogOutput = 1,
    /// <summary>
    /// BACnetObject "AnalogValue"
    /// </summary>
    AnalogValue = 2,
    /// <summary>
    /// BACnetObject "BinaryInput"
    /// </summary>
    BinaryInput = 3,
    /// <summary>
    /// BACnetObject "BinaryOutput"
    /// </summary>
    BinaryOutput = 4,
    /// <summary>
    /// BACnetObject "BinaryValue"
    /// </summary>
    BinaryValue = 5,
    /// <summary>
    /// BACnetObject "Calendar"
    /// </summary>
    Calendar = 6,
    /// <summary>
    /// BACnetObject "Command"
    /// </summary>
    Command = 7,
    /// <summary>
    /// BACnetObject "Device"
    /// </summary>
    Device = 8,
    /// <summary>
    /// BACnetObject "EventEnrollment"
    /// </summary>
    EventEnrollment = 9,
    /// <summary>
    /// BACnetObject "File"
    /// </summary>
    File = 10,
    /// <summary>
    /// BACnetObject "Group"
    /// </summary>
    Group = 11,
    /// <summary>
    /// BACnetObject "Loop"
    /// </summary>
    Loop = 12,
    /// <summary>
    /// BACnetObject "MultistateInput"
    /// </summary>
    MultistateInput = 13,
    /// <summary>
    /// BACnetObject "MultistateOutput"
    /// </summary>
    MultistateOutput = 14,
    /// <summary>
    /// BACnetObject "NotificationClass"
    /// </summary>
    NotificationClass = 15,
    /// <summary>
    /// BACnetObject "Program"
    /// </summary>
    Program = 16,
    /// <summary>
    /// BACnetObject "Schedule"
    /// </summary>
    Schedule = 17,
    /// <summary>
    /// BACnetObject "Averaging"
    /// </summary>
    Averaging = 18,
    /// <summary>
    /// BACnetObject "MultistateValue"
    /// </summary>
    MultistateValue = 19,
    /// <summary>
    /// BACnetObject "TrendLog"
    /// </summary>
    TrendLog = 20,
    /// <summary>
    /// BACnetObject "LifeSafetyPoint"
    /// </summary>
    LifeSafetyPoint = 21,
    /// <summary>
    /// BACnetObject "LifeSafetyZone"
    /// </summary>
    LifeSafetyZone = 22,
    /// <summary>
    /// BACnetObject "Accumulator"
    /// </summary>
    Accumulator = 23,
    /// <summary>
    /// BACnetObject "PulseConverter"
    /// </summary>
    PulseConverter = 24,
    /// <summary>
    /// BACnetObject "EventLog"
    /// </summary>
    EventLog = 25,
    /// <summary>
    /// BACnetObject "GlobalGroup"
    /// </summary>
    GlobalGroup = 26,
    /// <summary>
    /// BACnetObject "TrendLogMultiple"
    /// </summary>
    TrendLogMultiple = 27,
    /// <summary>
    /// BACnetObject "LoadControl"
    /// </summary>
    LoadControl = 28,
    /// <summary>
    /// BACnetObject "StructuredView"
    /// </summary>
    StructuredView = 29,
    /// <summary>
    /// BACnetObject "AccessDoor"
    /// </summary>
    AccessDoor = 30,
    /// <summary>
    /// BACnetObject "Timer"
    /// </summary>
    Timer = 31,
    /// <summary>
    /// BACnetObject "AccessCredential"
    /// </summary>
    AccessCredential = 32,

    /// <summary>
    /// BACnetObject "AccessPoint"
    /// </summary>
    AccessPoint = 33,
    /// <summary>
    /// BACnetObject "AccessRights"
    /// </summary>
    AccessRights = 34,
    /// <summary>
    /// BACnetObject "AccessUser"
    /// </summary>
    AccessUser = 35,
    /// <summary>
    /// BACnetObject "AccessZone"
    /// </summary>
    AccessZone = 36,
    /// <summary>
    /// BACnetObject "CredentialDataInput"
    /// </summary>
    CredentialDataInput = 37,
    /// <summary>
    /// BACnetObject "NetworkSecurity"
    /// </summary>
    NetworkSecurity = 38,
    /// <summary>
    /// BACnetObject "BitstringValue"
    /// </summary>
    BitstringValue = 39,
    /// <summary>
    /// BACnetObject "CharacterstringValue"
    /// </summary>
    CharacterstringValue = 40,
    /// <summary>
    /// BACnetObject "DatePatternValue"
    /// </summary>
    DatePatternValue = 41,
    /// <summary>
    /// BACnetObject "DateValue"
    /// </summary>
    DateValue = 42,
    /// <summary>
    /// BACnetObject "DatetimePatternValue"
    /// </summary>
    DatetimePatternValue = 43,
    /// <summary>
    /// BACnetObject "DatetimeValue"
    /// </summary>
    DatetimeValue = 44,
    /// <summary>
    /// BACnetObject "IntegerValue"
    /// </summary>
    IntegerValue = 45,
    /// <summary>
    /// BACnetObject "LargeAnalogValue"
    /// </summary>
    LargeAnalogValue = 46,
    /// <summary>
    /// BACnetObject "OctetstringValue"
    /// </summary>
    OctetstringValue = 47,
    /// <summary>
    /// BACnetObject "PositiveIntegerValue"
    /// </summary>
    PositiveIntegerValue = 48,
    /// <summary>
    /// BACnetObject "TimePatternValue"
    /// </summary>
    TimePatternValue = 49,
    /// <summary>
    /// BACnetObject "TimeValue"
    /// </summary>
    TimeValue = 50,
    /// <summary>
    /// BACnetObject "NotificationForwarder"
    /// </summary>
    NotificationForwarder = 51,
    /// <summary>
    /// BACnetObject "AlertEnrollment"
    /// </summary>
    AlertEnrollment = 52,
    /// <summary>
    /// BACnetObject "Channel"
    /// </summary>
    Channel = 53,
    /// <summary>
    /// BACnetObject "LightingOutput"
    /// </summary>
    LightingOutput = 54,
    /// <summary>
    /// BACnetObject "Hierarchy"
    /// </summary>
    Hierarchy = 200,
    /// <summary>
    /// BACnetObject "Block"
    /// </summary>
    Block = 201,
    /// <summary>
    /// BACnetObject "DPXIntegerValue"
    /// </summary>
    DPXIntegerValue = 202,
    /// <summary>
    /// BACnetObject "DeltaTimeValue"
    /// </summary>
    DeltaTimeValue = 203,
    /// <summary>
    /// BACnetObject "DateTimeValue"
    /// </summary>
    DateTimeValue = 204,
    /// <summary>
    /// BACnetObject "TextGroup"
    /// </summary>
    TextGroup = 205,
    /// <summary>
    /// BACnetObject "String"
    /// </summary>
    String = 206,
    /// <summary>
    /// BACnetObject "AccessControlProfile"
    /// </summary>
    AccessControlProfile = 207,
    /// <summary>
    /// BACnetObject "DisciplineIo"
    /// </summary>
    DisciplineIo = 208,
    /// <summary>
    /// BACnetObject "MappingTable"
    /// </summary>
    MappingTable = 209,
    /// <summary>
    /// BACnetObject "ModemSetting"
    /// </summary>
    ModemSetting = 210,
    /// <summary>
    /// BACnetObject "GroupObject"
    /// </summary>
    GroupObject = 211,
    /// <summary>
    /// BACnetObject "FavoriteObject"
    /// </summary>
    FavoriteObject = 212,
    /// <summary>
    /// BACnetObject "AlarmCollection"
    /// </summary>
    AlarmCollection = 214,
    /// <summary>
    /// BACnetObject "UnsignedValue"
    /// </summary>
    UnsignedValue = 215,
    /// <summary>
    /// BACnetObject "DPXCommandObject"
    /// </summary>
    DPXCommandObject = 216,
    /// <summary>
    /// BACnetObject "DPXDeviceObjectInfo"
    /// </summary>
    DPXDeviceObjectInfo = 217,
    /// <summary>
    /// BACnetObject "DS1GroupMember"
    /// </summary>
    DS1GroupMember = 256,
    /// <summary>
    /// BACnetObject "DS1GroupMaster"
    /// </summary>
    DS1GroupMaster = 257,
    /// <summary>
    /// BACnetObject "DS1BlindsOutput"
    /// </summary>
    DS1BlindsOutput = 258,
    /// <summary>
    /// BACnetObject "DS1BlindsInput"
    /// </summary>
    DS1BlindsInput = 259,
    /// <summary>
    /// BACnetObject "DS1LightOutputAnalog"
    /// </summary>
    DS1LightOutputAnalog = 260,
    /// <summary>
    /// BACnetObject "DS1LightOutputBinary"
    /// </summary>
    DS1LightOutputBinary = 261,
    /// <summary>
    /// BACnetObject "DS1LightInput"
    /// </summary>
    DS1LightInput = 262,
    /// <summary>
    /// BACnetObject "DS1ApplicationConfig"
    /// </summary>
    DS1ApplicationConfig = 263,
    /// <summary>
    /// BACnetObject "DS1NetworkPort"
    /// </summary>
    DS1NetworkPort = 264,

    /// <summary>
    /// BACnetObject "DS1WebPortObject"
    /// </summary>
    DS1WebPortObject = 265,
    /// <summary>
    /// BACnetObject "ISATimer"
    /// </summary>
    ISATimer = 318,
    /// <summary>
    /// BACnetObject "MXBFactoryParameterObject"
    /// </summary>
    MXBFactoryParameterObject = 320,

    /// <summary>
    /// BACnetObject "ThirdPartyDefault"
    /// </summary>
    ThirdPartyDefault = 0x3FF,

    /// <summary>
    /// Special text field for undefined cause, or means any, or dummy value
    /// </summary>
    AnyOrDummyValue = 0xFFFF
  }
}
