using System.Globalization;
using Siemens.BT.DICP;

/// <summary>
/// Reads the identification a device sent in reply to a discovery: the BACnet device data (node
/// address, instance, version), the device identity (serial number, model name), the LAN interface
/// (IP settings) and the IT node (host name, domain, DNS servers). Parts the device left out read
/// as empty values.
/// </summary>
internal sealed class IdentificationAdapter
{
    private readonly IdentificationServiceData data;
    private string displayAddress;

    public IdentificationAdapter(IdentificationServiceData data)
    {
        this.data = data;
        displayAddress = DefaultDisplayAddress();
    }

    /// <summary>
    /// The address shown for the device: its LAN IP address, else the host part of its node
    /// address.
    /// </summary>
    private string DefaultDisplayAddress()
    {
        string lanAddress = data.GetLanItf()?.GetIpAddr();
        if (!string.IsNullOrEmpty(lanAddress))
        {
            return lanAddress;
        }

        string node = GetNodeAddress();
        int delimiter = node.IndexOf(':');
        return delimiter >= 0 ? node.Substring(0, delimiter) : node;
    }

    /// <summary>
    /// BACnet address of the device, "ip:port".
    /// </summary>
    public string GetNodeAddress()
    {
        return data.GetBaDev()?.GetDeviceAddr() ?? string.Empty;
    }

    public string GetDisplayAddress()
    {
        return displayAddress;
    }

    public void SetDisplayAddress(string value)
    {
        displayAddress = value;
    }

    /// <summary>
    /// The event the identification was sent for (its reason).
    /// </summary>
    public DeviceEvent GetConfigRecord()
    {
        return (DeviceEvent)data.GetReason();
    }

    public string GetHostName()
    {
        return data.GetItNode()?.GetHostName() ?? string.Empty;
    }

    /// <summary>
    /// BACnet device instance number.
    /// </summary>
    public int GetProtocolId()
    {
        return data.GetBaDev()?.GetDeviceInst() ?? 0;
    }

    /// <summary>
    /// Serial number of the device.
    /// </summary>
    public string GetIpAddress()
    {
        return data.GetDevIdent()?.SerNr ?? string.Empty;
    }

    /// <summary>
    /// Model name of the device.
    /// </summary>
    public string GetDomainName()
    {
        return data.GetDevIdent()?.ModelNam ?? string.Empty;
    }

    /// <summary>
    /// Version text of the device, holding the firmware version after its marker.
    /// </summary>
    public string GetRawIpText()
    {
        return data.GetBaDev()?.GetDeviceVersion();
    }

    public string GetGateway()
    {
        return data.GetLanItf()?.GetGtWay() ?? string.Empty;
    }

    public string GetSubnet()
    {
        return data.GetLanItf()?.GetNetmask() ?? string.Empty;
    }

    public string GetMacAddress()
    {
        return data.GetLanItf()?.GetMacAddr() ?? string.Empty;
    }

    public string GetVlanText()
    {
        Lan lan = data.GetLanItf();
        return lan != null && lan.__isset.vlanId ? lan.GetVlanId().ToString(CultureInfo.InvariantCulture) : string.Empty;
    }

    public IpAddressMode GetAddressMode()
    {
        Lan lan = data.GetLanItf();
        return lan != null ? (IpAddressMode)lan.GetIfMode() : IpAddressMode.IFAM_AnyOrDummyValue;
    }

    public string GetDnsSuffix()
    {
        return data.GetItNode()?.GetDomain() ?? string.Empty;
    }

    /// <summary>
    /// First name server the device reports.
    /// </summary>
    public string GetWinsServer()
    {
        var servers = data.GetItNode()?.GetDnsSrv();
        return servers != null && servers.Count > 0 ? servers[0] : string.Empty;
    }

    /// <summary>
    /// The identification carries no lease, so the duration is 0.
    /// </summary>
    public long GetLeaseDuration()
    {
        return 0;
    }

    /// <summary>
    /// True when the device reported a LAN interface.
    /// </summary>
    public bool IsEnabled()
    {
        return data.GetLanItf() != null;
    }

    /// <summary>
    /// The identification carries no timeout; the BACnet APDU timeout of this client is used.
    /// </summary>
    public int GetTimeout()
    {
        return ConnectionTimeouts.ShortTimeoutMs;
    }
}
