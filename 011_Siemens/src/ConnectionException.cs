using System;

/// <summary>
/// Raised when a connection to a device fails or a device operation over it cannot be completed.
/// </summary>
[Serializable]
public class ConnectionException : Exception
{
    public ConnectionException()
    {
    }

    public ConnectionException(string message)
        : base(message)
    {
    }

    public ConnectionException(string message, Exception innerException)
        : base(message, innerException)
    {
    }

    /// <summary>
    /// resultCode tells how the protocol call failed (e.g. TIMEOUT).
    /// </summary>
    public ConnectionException(string message, Exception innerException, Siemens.SelvoLor.Basics.BAMsg.ProtocolResultCode resultCode)
        : base(message, innerException)
    {
        ResultCode = resultCode;
    }

    public Siemens.SelvoLor.Basics.BAMsg.ProtocolResultCode ResultCode { get; }
}
