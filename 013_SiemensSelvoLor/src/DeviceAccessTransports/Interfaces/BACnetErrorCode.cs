namespace Siemens.SelvoLor.DeviceAccessTransports.Interfaces
{
    using System;

    /// <summary>
    /// Contains all possible errors of case: ErrorClass.BACnet
    /// </summary>
    [Serializable]
    public enum BACnetErrorCode
    {
        /// <summary>
        /// No error.
        /// </summary>
        OK = 0,

        /// <summary>
        ///  Unknown error.
        /// </summary>
        UnknownError = 1,

        /// <summary>
        /// Called service is not supported by the target device.
        /// </summary>
        ServiceNotFound = 2,

        /// <summary>
        /// Not initialized.
        /// </summary>
        NotInitialized = 3,

        /// <summary>
        ///  Not supported.
        /// </summary>
        NotSupported = 4,

        /// <summary>
        /// Called service is rejected by the target device.
        /// </summary>
        Reject = 5,

        /// <summary>
        /// DCC disabled.
        /// </summary>
        DccDisabled = 6,

        /// <summary>
        ///  Timeout expired when waiting for service response.
        /// </summary>
        ServiceTimeout = 7,

        /// <summary>
        /// Values match ProtocolResultCode one for one; both enums must change together for casts
        /// between them to stay valid.
        /// </summary>
        Invalid_param = 16,

        Busy = 17,
        AlreadyExists = 18,
        BadConfig = 19,
        DatatypeMisalignment = 20,
        OutOfMemory = 32,
        OutOfResources = 33,
        XmtOverflow = 34,
        RcvOverflow = 35,
        StackOverflow = 36,
        Timeout = 48,
        RequestTooLong = 49,
        IllegalResponse = 50,
        ResponseTooLong = 51,
        InvalidDataType = 52,
        ValOutOfRange = 53,
        ValOutOfSpace = 54,
        SegNotSupported = 55,
        TransactionAborted = 56,

        /// <summary>
        /// Codes 64 to 66 carry a device error, reject or abort, detailed in a separate reason
        /// value.
        /// </summary>
        BacnetError = 64,
        BacnetReject = 65,
        BacnetAbort = 66,
        InvalidPacket = 67,
        SegError = 68,
        InconsistentTags = 69,
        CannotBindToPort = 73,

        /// <summary>
        /// Codes 80 and up come from the driver and network layer below the protocol.
        /// </summary>
        DrvNotFound = 80,
        DrvNotSupported = 81,
        DrvCantInit = 82,
        DrvCantSend = 83,
        DnetUnreachable = 84,
        InconsistentVersions = 85,
        DeviceUnreachable = 86,
        DnetIsLocal = 87
    }
}
