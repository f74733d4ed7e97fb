/*
 * Defines numeric codes for device abort reasons, error classes and error codes, plus a
 * DeviceError struct that pairs one class with one code. Each enum names a standard range up to
 * its ASHRAE_MAX member and a proprietary range from FIRST_PROPRIETARY to MAX. Some members share
 * a value with another member, so two names can stand for one number. None of the enums declares
 * an underlying type, so all are stored as int.
 */
using System.Runtime.InteropServices;

namespace Siemens.SelvoLor.Basics.BAMsg
{
    /// <summary> Abort reason </summary>
    [System.Serializable]
    public enum DeviceAbortReason
    {
        OTHER = 0,
        BUFFER_OVERFLOW = 1,

        /// <summary> Also "INVALID_APDU_IN_THIS_STATE" </summary>
        INVALID_APDU = 2,

        /// <summary> Also "INVALID_APDU" </summary>
        INVALID_APDU_IN_THIS_STATE = INVALID_APDU,

        /// <summary>
        /// INVALID_APDU and its alias both equal 2, so ToString on that value returns one of the
        /// two names and which one is unspecified; compare values, not names.
        /// </summary>
        PREEMPTED = 3,
        SEGMENTATION_NOT_SUPP = 4,
        SECURITY_ERROR = 5,
        INSUFFICIENT_SECURITY = 6,
        WINDOW_SIZE_OUT_OF_RANGE = 7,
        APPLICATION_EXCEEDED_REPLY_TIME = 8,
        OUT_OF_RESOURCES = 9,
        TSM_TIMEOUT = 10,
        APDU_TOO_LONG = 11,
        /// <summary>
        /// LAST_KNOWN, ASHRAE_MAX, FIRST_PROPRIETARY and MAX are range markers rather than reasons:
        /// named reasons run 0 to 11, 12 to 63 carry no name, and 64 to 255 form the proprietary
        /// range.
        /// </summary>
        LAST_KNOWN = APDU_TOO_LONG,
        ASHRAE_MAX = 63,
        FIRST_PROPRIETARY = 64,
        MAX = 255,
    }

    /// <summary>
    /// Sequential layout with Pack = 1 fixes the field order; with two int-sized enum fields the
    /// struct takes 8 bytes, Class at offset 0 and Code at offset 4.
    /// </summary>
    [System.Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct DeviceError
    {
        public DeviceErrorClass Class;
        public DeviceErrorCode Code;
    }

    [System.Serializable]
    public enum DeviceErrorClass
    {
        /// <summary>
        /// Members without explicit values count up from 0, so DEVICE is 0 and COMMUNICATION,
        /// repeated by LAST_KNOWN, is 7.
        /// </summary>
        DEVICE,
        OBJECT,
        PROPERTY,
        RESOURCES,
        SECURITY,
        SERVICES,
        VT,
        COMMUNICATION,
        LAST_KNOWN = COMMUNICATION,
        ASHRAE_MAX = 63,
        FIRST_PROPRIETARY = 64,
        MAX = 65535
    }

    [System.Serializable]
    public enum DeviceErrorCode
    {
        OTHER = 0,
        AUTHENTICATION_FAILED = 1,
        CONFIG_IN_PROGRESS = 2,
        DEVICE_BUSY = 3,
        DYN_CREATION_NOT_SUPP = 4,
        FILE_ACCESS_DENIED = 5,
        WRONG_SECURITY_LEVELS = 6,
        /// <summary>
        /// INVALID_PARAMETERS below is another name for 7, so a switch cannot list both as separate
        /// cases.
        /// </summary>
        INCONSISTENT_PARAMS = 7,
        /// <summary> Also "INCONSISTENT_PARAMS" </summary>
        INVALID_PARAMETERS = INCONSISTENT_PARAMS,

        INVALID_SELECTION_CRIT = 8,
        INVALID_DATA_TYPE = 9,
        INVALID_FILE_ACCESS = 10,
        INVALID_FILE_START_POS = 11,
        INVALID_OPERATOR_NAME = 12,
        INVALID_PARAMETER_TYPE = 13,
        INVALID_TIME_STAMP = 14,
        KEY_GENERATION_ERROR = 15,
        MISSING_PARAMETER = 16,
        NO_OBJS_OF_SPEC_TYPE = 17,
        /// <summary> Also "NO_OBJS_OF_SPEC_TYPE" </summary>
        OBJECT_NOT_FOUND = NO_OBJS_OF_SPEC_TYPE,

        NO_SPACE_FOR_OBJECT = 18,
        /// <summary>
        /// The alias below repeats the literal 19 rather than referring to NO_SPACE_FOR_ELEMENT, so
        /// changing one number does not move the other.
        /// </summary>
        NO_SPACE_FOR_ELEMENT = 19,
        /// <summary> Also "NO_SPACE_FOR_ELEMENT" </summary>
        NO_SPACE_TO_ADD_LIST_ELEMENT = 19,

        NO_SPACE_TO_WRITE_PROP = 20,
        NO_VT_SESSIONS_AVAIL = 21,
        PROP_IS_NOT_A_LIST = 22,
        OBJ_DELETION_DENIED = 23,
        OBJ_ID_ALREADY_EXISTS = 24,
        OPERATIONAL_PROBLEM = 25,
        PASSWORD_FAILURE = 26,
        READ_ACCESS_DENIED = 27,
        SECURITY_NOT_SUPPORTED = 28,
        SERVICE_REQUEST_DENIED = 29,
        TIMEOUT = 30,
        UNKNOWN_OBJECT = 31,
        UNKNOWN_PROPERTY = 32,
        /// <summary>
        /// No member has the value 33; casting 33 gives an unnamed value whose ToString is the
        /// digits themselves.
        /// </summary>
        UNKNOWN_VT_CLASS = 34,
        UNKNOWN_VT_SESSION = 35,
        UNSUPPORTED_OBJ_TYPE = 36,
        VALUE_OUT_OF_RANGE = 37,
        VT_SESSION_CLOSED = 38,
        VT_SESSION_TERM_FAILED = 39,
        WRITE_ACCESS_DENIED = 40,
        CHAR_SET_NOT_SUPPORTED = 41,
        INVALID_ARRAY_INDEX = 42,
        COV_SUBS_FAILED = 43,
        NOT_COV_PROPERTY = 44,
        OPTIONAL_FUNC_NOT_SUPP = 45,
        INVALID_CONFIG_DATA = 46,
        DATATYPE_NOT_SUPPORTED = 47,
        DUPLICATE_NAME = 48,
        DUPLICATE_OBJECT_ID = 49,
        PROPERTY_IS_NOT_AN_ARRAY = 50,
        ABORT_BUFFER_OVERFLOW = 51,
        ABORT_INVALID_APDU_IN_THIS_STATE = 52,
        ABORT_PREEMPTED_BY_HIGHER_PRIORITY_TASK = 53,
        ABORT_SEGMENTATION_NOT_SUPPORTED = 54,
        ABORT_PROPRIETARY = 55,
        ABORT_OTHER = 56,
        INVALID_TAG = 57,
        NETWORK_DOWN = 58,
        REJECT_BUFFER_OVERFLOW = 59,
        REJECT_INCONSISTENT_PARAMETERS = 60,
        REJECT_INVALID_PARAMETER_DATA_TYPE = 61,
        REJECT_INVALID_TAG = 62,
        REJECT_MISSING_REQUIRED_PARAMETER = 63,
        REJECT_PARAMETER_OUT_OF_RANGE = 64,
        REJECT_TOO_MANY_ARGUMENTS = 65,
        REJECT_UNDEFINED_ENUMERATION = 66,
        REJECT_UNRECOGNIZED_SERVICE = 67,
        REJECT_PROPRIETARY = 68,
        REJECT_OTHER = 69,
        UNKNOWN_DEVICE = 70,
        UNKNOWN_ROUTE = 71,
        VALUE_NOT_INITIALIZED = 72,
        INVALID_EVENT_STATE = 73,
        NO_ALARM_CONFIGURED = 74,
        LOG_BUFFER_FULL = 75,
        LOGGED_VALUE_PURGED = 76,
        NO_PROPERTY_SPECIFIED = 77,
        NOT_CFG_TRIGGERED_LOG = 78,
        UNKNOWN_SUBSCRIPTION = 79,
        PARAMETER_OUT_OF_RANGE = 80,
        LIST_ELEMENT_NOT_FOUND = 81,
        BUSY = 82,
        COMMUNICATION_DISABLED = 83,
        UNKNOWN_FILE_SIZE = 122,
        ABORT_APDU_TOO_LONG = 123,
        ABORT_APPLICATION_EXCEEDED_REPLY_TIME = 124,
        ABORT_OUT_OF_RESOURCES = 125,
        ABORT_TSM_TIMEOUT = 126,
        ABORT_WINDOW_SIZE_OUT_OF_RANGE = 127,
        FILE_FULL = 128,
        INCONSISTENT_CONFIGURATION = 129,
        INCONSISTENT_OBJECT_TYPE = 130,
        INTERNAL_ERROR = 131,
        NOT_CONFIGURED = 132,
        OUT_OF_MEMORY = 133,
        /// <summary>
        /// Here the standard range ends at 255 and proprietary codes start at 256, higher than in
        /// the other two enums, with MAX capping the range at 65535.
        /// </summary>
        LAST_KNOWN = OUT_OF_MEMORY,
        ASHRAE_MAX = 255,
        FIRST_PROPRIETARY = 256,
        MAX = 65535,
    }
}
