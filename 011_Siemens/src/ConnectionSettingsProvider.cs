using Siemens.SelvoLor.DeviceAccessTransports.Interfaces;

/// <summary>
/// Provides the connection settings of the platform.
/// </summary>
internal static class ConnectionSettingsProvider
{
    /// <summary>
    /// Each call goes to the platform instance. Nothing is cached here.
    /// </summary>
    public static IConnectionSettings GetConnectionSettings()
    {
        return PlatformProxy.GetInstance().NewSettings();
    }
}
