/*
 * Defines the result and failure shapes for message and protocol exchanges. A MessageResult pairs
 * a transfer code with text, while a ProtocolResult pairs a protocol code with a
 * DeviceFailureInfo, which holds a failure type and a DeviceFailure whose three members overlap in
 * memory. The enums supply the numeric codes these structs carry.
 */
using System;
using System.Runtime.InteropServices;

namespace Siemens.SelvoLor.Basics.BAMsg
{
    /// <summary>
    /// Sequential layout with Pack = 1 keeps the marshaled fields in declaration order with no
    /// padding between them.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MessageResult
    {
        public MessageResultCode Code;
        public string Message;
    }

    /// <summary>
    /// Result codes of a message transfer.
    /// </summary>
    [Serializable]
    public enum MessageResultCode
    {
        Success = 0,
        None = -1,
        UnknownError = -2,
        /// <summary>
        /// Failures are negative and grouped by hundreds, so connect, transmit and receive failures
        /// differ by value alone; Success is the only non-negative code.
        /// </summary>
        ConnectError = -100,
        TransmitError = -200,
        ReceiveError = -300
    }

    
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct ProtocolResult
    {
        public ProtocolResultCode Code;
        public DeviceFailureInfo FailureInfo;
    }

    
    [Serializable]
    [StructLayout(LayoutKind.Explicit, Pack = 1)]
    public struct DeviceFailure
    {
        /// <summary>
        /// All three fields start at offset 0 and share storage like a C union, so writing one
        /// changes what the others read.
        /// </summary>
        [FieldOffset(0)]
        public DeviceAbortReason AbortReason;
        [FieldOffset(0)]
        public DeviceRejectReason RejectReason;
        [FieldOffset(0)]
        public DeviceError Error;
    }

    /// <summary>
    /// Information about a device failure.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct DeviceFailureInfo
    {
        public DeviceFailureType Type;
        public DeviceFailure Failure;
    }
    
    
    /// <summary>
    /// Type of device failure.
    /// </summary>
    [Serializable]
    public enum DeviceFailureType
    {
        /// <summary>
        /// Abort.
        /// </summary>
        ABORT = 0,
        /// <summary>
        /// Reject.
        /// </summary>
        REJECT = 1,
        /// <summary>
        /// Error.
        /// </summary>
        ERROR = 2
    }
    /// <summary>
    /// Reject Reason (Namespace Variant)
    /// </summary>
    [Serializable]
    public enum DeviceRejectReason
    {
        // ASHRAE Defined portion

        OTHER = 0,
        BUFFER_OVERFLOW = 1,
        INCONSISTENT_PARAMS = 2,
        INVALID_DATA_TYPE = 3,
        INVALID_TAG = 4,
        MISSING_REQUIRED_PARAM = 5,
        PARAMETER_OUT_OF_RANGE = 6,
        TOO_MANY_ARGUMENTS = 7,
        UNDEFINED_ENUMERATION = 8,
        UNRECOGNIZED_SERVICE = 9,
        /// <summary>
        /// LAST_KNOWN is an alias of 9, not a new value, marking the highest named standard reason.
        /// </summary>
        LAST_KNOWN = UNRECOGNIZED_SERVICE,

        /// <summary>
        /// 0 to 63 is the standard range and 64 to 255 the device-defined range; these members are
        /// bounds, not reasons.
        /// </summary>
        ASHRAE_MAX = 63,
        // Device defined portion
        FIRST_PROPRIETARY = 64,
        MAX = 255,
    };
    
    /// <summary>
    /// Error class and codes.
    /// </summary>
    [Serializable]
    public enum ProtocolResultCode
    {
        /// <summary>
        /// Class System codes.
        /// </summary>
        OK = 0,
        /// <summary>
        /// Codes come in blocks starting at 0, 16, 32, 48, 64 and 80, and each number equals the
        /// matching BACnetErrorCode member.
        /// </summary>
        UNKNOWN_ERROR = 1,
        SERVICE_NOT_FOUND = 2,
        NOT_INITIALIZED = 3,
        NOT_SUPPORTED = 4,
        REJECT = 5,
        DCC_DISABLED = 6,
        SERVICE_TIMEOUT = 7,

        /// <summary>
        /// Class BACnet codes.
        /// </summary>
        INVALID_PARAM = 16,
        BUSY = 17,
        ALREADY_EXISTS = 18,
        BAD_CONFIG = 19,
        DATATYPE_MISALIGNMENT = 20,

        OUT_OF_MEMORY = 32,
        OUT_OF_RESOURCES = 33,
        XMT_OVERFLOW = 34,
        RCV_OVERFLOW = 35,
        STACK_OVERFLOW = 36,

        TIMEOUT = 48,
        REQUEST_TOO_LONG = 49,
        ILLEGAL_RESPONSE = 50,
        RESPONSE_TOO_LONG = 51,
        INVALID_DATA_TYPE = 52,
        VAL_OUT_OF_RANGE = 53,
        VAL_OUT_OF_SPACE = 54,
        SEG_NOT_SUPPORTED = 55,
        TRANSACTION_ABORTED = 56,

        BACNET_ERROR = 64,
        BACNET_REJECT = 65,
        BACNET_ABORT = 66,
        INVALID_PACKET = 67,
        SEG_ERROR = 68,
        INCONSISTENT_TAGS = 69,
        CANNOT_BIND_TO_PORT = 73,

        DRV_NOT_FOUND = 80,
        DRV_NOT_SUPPORTED = 81,
        DRV_CANT_INIT = 82,
        DRV_CANT_SEND = 83,
        DNET_UNREACHABLE = 84,
        INCONSISTENT_VERSIONS = 85,
        DEVICE_UNREACHABLE = 86,
        DNET_IS_LOCAL = 87
    };
}
