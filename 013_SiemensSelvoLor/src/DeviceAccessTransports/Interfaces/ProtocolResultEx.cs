namespace Siemens.SelvoLor.DeviceAccessTransports.Interfaces
{
    /// <summary>
    /// This enum represents a detailed information about sockets.
    /// For example if there can't be a connection because a socket could not be bound
    /// to the an IP:port. In this case the error is FailedBindToPort.
    /// </summary>
    [System.Serializable]
    public enum TransportErrorCode
    {
        /// <summary>
        /// Success is 0, so a default ProtocolResultEx carries an ErrCode that reads as Success in
        /// this enum.
        /// </summary>
        Success                                            = 0,
        Timeout                                            = 1,
        GeneralError                                       = 2,
        ParamsOutOfRange                                   = 3,
        NotConnected                                       = 4,
        AlreadyConnected                                   = 5,
        NotFound                                           = 6,
        NotOpened                                          = 7,
        AlreadyOpen                                        = 8,
        Security                                           = 9,
        TransmissionAborted                                = 10,
        NotSent                                            = 11,
        /// <summary>
        /// Codes jump from 11 to 101. The enum is serializable, so stored numbers keep their
        /// meaning only while these values stay unchanged.
        /// </summary>
        Unknown                                            = 101,
        Uninitialized                                      = 102,
        FailedBindToPort                                   = 103,
        Rejected                                           = 104,
        InvalidCredentials                                 = 105,
    }

    /// <summary>
    /// This enum represents system specific errors from sockets communication
    /// For example exception occurs during operation, then SystemErrorCode.ObjectDisposed
    /// will be set. 
    /// </summary>
    [System.Serializable]
    public enum SystemErrorCode
    {
        /// <summary>
        /// There is no member for 0, so default(SystemErrorCode) has no name. Values 1 to 5 overlap
        /// TransportErrorCode, for example 1 is both Timeout and ObjectDisposed, so the int ErrCode
        /// alone cannot tell which enum it holds.
        /// </summary>
        ObjectDisposed                                     =  1,
        IO                                                 =  2,
        AccessRight                                        =  3,
        Security                                           =  4,
        Thread                                             =  5,
    }

    /// <summary>
    /// This struct provides an over all information about status or errors of the sockets communication
    /// </summary>
    [System.Serializable]
    public struct ProtocolResultEx
    {
        /// <summary>
        /// Error Class, ref. ErrorClass for further details
        /// </summary>
        public ErrorClass ErrClass;

        /// <summary>
        /// Detailed error code, Transport or system error code are possible
        /// </summary>
        public int        ErrCode;

        /// <summary>
        /// In some case optional Message may be available
        /// </summary>
        public string     Message;
    }
}
