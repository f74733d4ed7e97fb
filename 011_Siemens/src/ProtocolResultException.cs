/*
 * Exception that carries an optional ProtocolResultCode alongside its message, so a caller that
 * catches it can read the code through GetResultCode.
 */
using Siemens.SelvoLor.Basics.BAMsg;
using System;

[Serializable]
internal sealed class ProtocolResultException : Exception
{
    /// <summary>
    /// Keeps the enum's default value unless the constructor that takes both a message and a code
    /// is used.
    /// </summary>
    private readonly ProtocolResultCode resultCode;
    public ProtocolResultException() //disable once UnusedMember.Global
    {
    }
    public ProtocolResultException(string message) //disable once UnusedMember.Global
        : base(message)
    {
    }
    public ProtocolResultException(string message, ProtocolResultCode code) //disable once UnusedMember.Global
        : this(message)
    {
        resultCode = code;
    }
    public ProtocolResultCode GetResultCode()
    {
        return resultCode;
    }
}
