/// <summary>
/// Constants of the device-access sessions that the shared Constants class does not hold: the
/// log line format, the diagnostic address kinds and the IP address prefix of simulator
/// connections.
/// </summary>
internal static class DeviceAccessConstants
{
    /// <summary>{0} the method, {1} the message.</summary>
    public const string LogFormat = "{0}: {1}";

    /// <summary>Address kinds of a diagnostic identification search.</summary>
    public const string DIAG_ALL = "ALL";
    public const string DIAG_BROADCAST = "BROADCAST";
    public const string DIAG_MSTP_NODE = "MSTP_NODE";
    public const string DIAG_MSTP_BROADCAST_ALL = "MSTP_BROADCAST_ALL";

    /// <summary>Device name that matches any device.</summary>
    public const string DIAG_DONT_CARE = "*";

    /// <summary>Prefix of the IP address in a simulator connection string.</summary>
    public const string IP = "IP:";
}
