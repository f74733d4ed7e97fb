using System;
using System.Collections.Generic;
using System.Linq;

namespace Siemens.SelvoLor.Basics.BAMsg
{
    /// <summary>
    /// BACnet data type.
    /// </summary>
    [Serializable]
    public enum H7BADataType : short
    {
        // BACnet data types.
        AnyPrimitive = -2,                  // Generic/any primitive data type
        /// <summary>
        /// Backed by short; the standard types step by 16 from 0 to 192, so the low four bits are
        /// zero for every primitive.
        /// </summary>
        Invalid = -1,                          // Do not use for device property or service param
        DataTypeNull = 0,                          // Do not use for device property
        Boolean = 16,
        Unsigned = 32,
        Signed = 48,
        Real = 64,                          // Float in ANSI C
        Double = 80,
        OctetString = 96,
        CharString = 112,
        BitString = 128,
        Enumerated = 144,
        Date = 160,
        Time = 176,
        ObjectIdentifier = 192,
        /// <summary>
        /// Values from 256 up are synthetic types with no direct primitive tag.
        /// </summary>
        PriorityArrayItem = 256,          // Synthetic type - Constructed with PROP_PRIORITY_ARRAY.
        Address = 257,          // Synthetic type - Constructed with PROP_ADDRESS primitive data.
        DateTime = 258,          // Synthetic type 

        // Not used
        ObjectPropertyReference = 259,

        // Other synthetic types.
        PropertyStates = 260,
        DateRange = 262,
        WeekNDay = 263,
        CalendarEntry = 264,
        TimeValue = 265,
        SpecialEvent = 266,
        PropertyValue = 267,
        Recipient = 268,
        SetPointReference = 269,
        Destination = 270,
        DailySchedule = 271,
        Timestamp = 272,
        PropertyReference = 273,
        AddressBinding = 274,
        DeviceObjectPropertyReference = 275,
        ClientChangeOfValue = 276,
        LogRecord = 277,

        //From Service Primitive
        // Character string types from ANSI C
        AnsiX34String = CharString,
        /// <summary>
        /// AnsiX34String shares the value of CharString, so switching on the enum value cannot tell
        /// the two apart.
        /// </summary>
        DbcsString = 278,
        JisC6226String = 279,
        Ucs4String = 280,
        Ucs2String = 281,
        Iso88591String = 282,
        ActionList = 283,
        ReadAccessSpec = 284,
        ReadAccessResult = 285,
        EventParameter2 = 286,
        ChangeOfValueSubscription = 287,
        DeviceObjectReference = 288,
        DeviceObjectPropertyValue = 289,
        AccumulatorRecord = 290,
        Prescale = 291,
        Scale = 292,
        ActionCommand = 293, //handled as proprietary type

        // Ranges for H7BADataType.
        NewStandard = 512,
        Proprietary = 513,
        Extended = 514,

        // Proprietary types.
        Array = 601,
        List = 602,
        Sequence = 603,
        Choice = 604,



    }
}
