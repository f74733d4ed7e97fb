using Siemens.SelvoLor.Services.Transports.Properties;

/// <summary>
/// The transport settings.
/// </summary>
internal sealed class TransportSettings
{
    #region Constructor

    /// <summary>
    /// Prevents a default instance of the <see cref="TransportSettings"/> class from being created.
    /// </summary>
    private TransportSettings()
    {
    }
    #endregion Constructor

    #region Constant Variables
    /// <summary>
    /// The event port.
    /// </summary>
    public static readonly int EventPort = Settings.Default.EventPort;

    /// <summary>
    /// The server port.
    /// </summary>
    public static readonly int ServerPort = Settings.Default.ServerPort;

    /// <summary>
    /// The server group address.
    /// </summary>
    public static readonly string ServerGroupAddress = Settings.Default.SrvGroupAddr;

    /// <summary>
    /// The client group address.
    /// </summary>
    public static readonly string ClientGroupAddress = Settings.Default.CliGroupAddr;

    /// <summary>
    /// The listener timeout.
    /// </summary>
    public static readonly int ListenerTimeout = Settings.Default.ListenerTimeout;

    /// <summary>
    /// The client read timeout.
    /// </summary>
    public static readonly int ClientReadTimeout = Settings.Default.ClientReadTimeout;
    #endregion Constant Variables
}
