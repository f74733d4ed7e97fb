namespace Siemens.SelvoLor.SDU1.Connections
{
    /// <summary>
    /// Result code of a device server command; 0 is success.
    /// </summary>
    internal enum ResultCode
    {
        Success = 0,
        GenericError = 1,
        ServiceBusy = 2,
        Timeout = 3,
        UnspecifiedError = 4,
    }
}
