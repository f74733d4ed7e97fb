/// <summary>
/// Keys of the TCP/IP server's connection settings.
/// </summary>
internal static class TCP_IP_Server
{
    /// <summary>Whether the address is obtained by DHCP ("true"/"false").</summary>
    public const string PARAMETER_KEY_DHCP = "DHCP";
}
