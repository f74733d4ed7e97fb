/*
 * Object type codes. Values 0 to 54 are set one by one, 200 to 217 and the DS1 block starting at
 * 256 form higher ranges, and 65535 ends the list. Only some members have explicit values, so the
 * others depend on where they sit in the list.
 */
using System;

namespace Siemens.BT.Type
{
    internal enum Object_Type
    {
        BA_OBJ_ANALOG_INPUT = 0,
        BA_OBJ_ANALOG_OUTPUT = 1,
        BA_OBJ_ANALOG_VALUE = 2,
        BA_OBJ_BINARY_INPUT = 3,
        BA_OBJ_BINARY_OUTPUT = 4,
        BA_OBJ_BINARY_VALUE = 5,
        BA_OBJ_CALENDAR = 6,
        BA_OBJ_COMMAND = 7,
        BA_OBJ_DEVICE = 8,
        BA_OBJ_EVENT_ENROLLMENT = 9,
        BA_OBJ_FILE = 10,
        BA_OBJ_GROUP = 11,
        BA_OBJ_LOOP = 12,
        BA_OBJ_MULTISTATE_INPUT = 13,
        BA_OBJ_MULTISTATE_OUTPUT = 14,
        BA_OBJ_NOTIFICATION_CLASS = 15,
        BA_OBJ_PROGRAM = 16,
        BA_OBJ_SCHEDULE = 17,
        BA_OBJ_AVERAGING = 18,
        BA_OBJ_MULTISTATE_VALUE = 19,
        BA_OBJ_TREND_LOG = 20,
        BA_OBJ_LIFE_SAFETY_POINT = 21,
        BA_OBJ_LIFE_SAFETY_ZONE = 22,
        BA_OBJ_ACCUMULATOR = 23,
        BA_OBJ_PULSE_CONVERTER = 24,
        BA_OBJ_EVENT_LOG = 25,
        BA_OBJ_GLOBAL_GROUP = 26,
        BA_OBJ_TREND_LOG_MULTIPLE= 27,
        BA_OBJ_LOAD_CONTROL = 28,
        BA_OBJ_STRUCTURED_VIEW = 29,
        BA_OBJ_ACCESS_DOOR = 30,
        /// <summary>
        /// No member has the value 31; ACCESS_CREDENTIAL is set to 32 right after ACCESS_DOOR at
        /// 30.
        /// </summary>
        BA_OBJ_ACCESS_CREDENTIAL = 32,
        BA_OBJ_ACCESS_POINT = 33,
        BA_OBJ_ACCESS_RIGHTS = 34,
        BA_OBJ_ACCESS_USER = 35,
        BA_OBJ_ACCESS_ZONE = 36,
        BA_OBJ_CREDENTIAL_DATA_INPUT = 37,
        BA_OBJ_NETWORK_SECURITY = 38,
        BA_OBJ_BITSTRING_VALUE = 39,
        BA_OBJ_CHARACTERSTRING_VALUE = 40,
        BA_OBJ_DATE_PATTERN_VALUE = 41,
        BA_OBJ_DATE_VALUE = 42,
        BA_OBJ_DATETIME_PATTERN_VALUE = 43,
        BA_OBJ_DATETIME_VALUE = 44,
        BA_OBJ_INTEGER_VALUE = 45,
        BA_OBJ_LARGE_ANALOG_VALUE = 46,
        BA_OBJ_OCTETSTRING_VALUE = 47,
        BA_OBJ_POSITIVE_INTEGER_VALUE = 48,
        BA_OBJ_TIME_PATTERN_VALUE = 49,
        BA_OBJ_TIME_VALUE = 50,
        BA_OBJ_NOTIFICATION_FORWARDER = 51,
        BA_OBJ_ALERT_ENROLLMENT = 52,
        BA_OBJ_CHANNEL = 53,
        BA_OBJ_LIGHTING_OUTPUT = 54,
        BA_OBJ_HIERARCHY = 200,
        /// <summary>
        /// Takes the value 201 implicitly, one past BA_OBJ_HIERARCHY.
        /// </summary>
        BA_OBJ_BLOCK,
        /// <summary>
        /// The explicit values 214 and 217 leave gaps after 201.
        /// </summary>
        BA_OBJ_CMN_ALM = 214,
        BA_OBJ_DEVINFO= 217,
        BA_OBJ_DS1_GROUP_MEMBER = 256,
        /// <summary>
        /// Counts on from 256: GROUP_MASTER is 257 and BLINDS_OUTPUT is 258, up to
        /// DS1_WEB_PORT_OBJECT at 265, so a member inserted here shifts every later value.
        /// </summary>
        BA_OBJ_DS1_GROUP_MASTER,
        BA_OBJ_DS1_BLINDS_OUTPUT,
        BA_OBJ_DS1_BLINDS_INPUT,
        BA_OBJ_DS1_LIGHT_OUTPUT_ANALOG,
        BA_OBJ_DS1_LIGHT_OUTPUT_BINARY,
        BA_OBJ_DS1_LIGHT_INPUT,
        BA_OBJ_DS1_APPLICATION_CONFIG,
        BA_OBJ_DS1_NETWORK_PORT,
        BA_OBJ_DS1_WEB_PORT_OBJECT,
        /// <summary>
        /// 65535 is the largest 16-bit unsigned value, far beyond every other member.
        /// </summary>
        BA_OBJ_ANYORDUMMY_VALUE = 65535
    }
}
