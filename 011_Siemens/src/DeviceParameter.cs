/// <summary>
/// Keys of a device's connection parameters and the design placeholders meaning "any device".
/// </summary>
internal static class DeviceParameter
{
    /// <summary>Network interface id of the PC's adapter.</summary>
    public const string PC_NETINTERFACEID = "PC_NETINTERFACEID";

    /// <summary>Adapter id of the PC's network adapter.</summary>
    public const string PC_NETADAPTERID = "PC_NETADAPTERID";

    /// <summary>Network interface id stored in the connection settings.</summary>
    public const string NETINTERFACEID = "NETINTERFACEID";

    /// <summary>IP address of the PC.</summary>
    public const string PCIPADDRESS = "PCIPADDRESS";

    /// <summary>Serial number placeholder of a design: matches any device.</summary>
    public const string DesignParameter_AnySN = "*";

    /// <summary>IP address placeholder of a design: matches any address.</summary>
    public const string DesignParameter_AnyIPAddress = "0.0.0.0";
}
