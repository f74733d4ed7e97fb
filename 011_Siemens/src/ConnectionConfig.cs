/*
 * Holds the settings of one device connection as get/set pairs, and derives its endpoint and
 * display address from the connection type and a connection string. For simulator connections the
 * constructor forces the configured port. It also rewrites the connection string to point at the
 * DHCP server of the static activeInterface. Other connection types keep the string as given. The
 * endpoint is then stripped of fixed fragments to give the address.
 */
using Constants = DeviceAccessConstants;
using Siemens.SelvoLor.Services.DeviceAccessServices;
using System.Net.NetworkInformation;
using System;

/// <summary>
/// ConnectionConfig
/// </summary>
internal sealed class ConnectionConfig
{
    /// <summary>
    /// This field is shared by every instance and every static call; while it is null,
    /// GetDhcpServerAddress yields an empty string and simulator endpoints end in Constants.IP
    /// alone.
    /// </summary>
    public static NetworkInterface activeInterface;

    private string _host;
    private ConnectionType _connectionType;
    private bool _useSecure;
    private bool _isEnabled;
    private string _address;
    private string _alias;
    private string _label;
    private bool _isReadOnly;
    private int _port;
    private string _hostName;
    private string _endpoint;
    private bool _isDefault;

    /// <summary>
    /// Initializes a new instance of the <see cref="ConnectionConfig"/> class.
    /// </summary>
    public ConnectionConfig()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="ConnectionConfig"/> class.
    /// </summary>
    /// <param name="host">The host.</param>
    /// <param name="type">The connection type.</param>
    /// <param name="port">The port.</param>
    /// <param name="hostName">The host name.</param>
    /// <param name="connString">The Connection string.</param>
    /// <param name="isDefault">The IsDefault.</param>
    public ConnectionConfig(string host, ConnectionType type, int port, string hostName, string connString, bool isDefault = false)
    {
        this.SetHost(host);
        this.SetConnectionType(type);
        // Simulator connections ignore the port argument and use ProtocolSettings.ConfigPort
        // instead.
        this.SetPort(type == ConnectionType.Simulator ? ProtocolSettings.ConfigPort : port);
        SetHostName(hostName);
        // The endpoint must be set before the address, because the address is computed from
        // GetEndpoint; UseSecure, IsEnabled, Alias, Label and IsReadOnly keep their default values
        // here.
        SetEndpoint(BuildHostAddress(type, connString));
        SetAddress(StripProtocolPrefixes(GetEndpoint()));
        SetIsDefault(isDefault);
    }

    public string GetHost()
    {
        return _host;
    }

    public void SetHost(string value)
    {
        _host = value;
    }

    public ConnectionType GetConnectionType()
    {
        return _connectionType;
    }

    public void SetConnectionType(ConnectionType value)
    {
        _connectionType = value;
    }

    public bool GetUseSecure()
    {
        return _useSecure;
    }

    public void SetUseSecure(bool value)
    {
        _useSecure = value;
    }

    public bool GetIsEnabled()
    {
        return _isEnabled;
    }

    public void SetIsEnabled(bool value)
    {
        _isEnabled = value;
    }

    public string GetAddress()
    {
        return _address;
    }

    public void SetAddress(string value)
    {
        _address = value;
    }

    public string GetAlias()
    {
        return _alias;
    }

    public void SetAlias(string value)
    {
        _alias = value;
    }

    public string GetLabel()
    {
        return _label;
    }

    public void SetLabel(string value)
    {
        _label = value;
    }

    public bool GetIsReadOnly()
    {
        return _isReadOnly;
    }

    public void SetIsReadOnly(bool value)
    {
        _isReadOnly = value;
    }

    public int GetPort()
    {
        return _port;
    }

    public void SetPort(int value)
    {
        _port = value;
    }

    public string GetHostName()
    {
        return _hostName;
    }

    public void SetHostName(string value)
    {
        _hostName = value;
    }

    public string GetEndpoint()
    {
        return _endpoint;
    }

    public void SetEndpoint(string value)
    {
        _endpoint = value;
    }

    public bool GetIsDefault()
    {
        return _isDefault;
    }

    public void SetIsDefault(bool value)
    {
        _isDefault = value;
    }

    /// <summary>
    /// Gets the DHCP server address of the active interface.
    /// </summary>
    /// <returns></returns>
    public static string GetDhcpServerAddress()
    {
        string _deviceName = string.Empty;
        // Returns the first DHCP server address of the active interface, or an empty string when
        // no interface is set or the interface lists none.
        if (activeInterface != null)
        {
            IPAddressCollection dnsAddresses = activeInterface.GetIPProperties().DhcpServerAddresses;
            if (dnsAddresses.Count > 0)
            {
                _deviceName = dnsAddresses[0].ToString();
            }
        }

        return _deviceName;
    }

    /// <summary>
    /// Set the connection string.
    /// </summary>
    /// <param name="connectionType">The type of the connection.</param>
    /// <param name="conn">The connection.</param>
    /// <returns>connection string</returns>
    public static string BuildHostAddress(ConnectionType connectionType, string conn)
    {
        // Only simulator connections are rewritten; any other type returns conn unchanged,
        // including null.
        if (connectionType == ConnectionType.Simulator)
        {
            if (!string.IsNullOrEmpty(conn) && conn.Contains("${DEVICE_IP_ADDRESS}"))
            {
                // Everything from the placeholder onward is dropped and replaced, so
                // "a;${DEVICE_IP_ADDRESS};b" becomes "a;" followed by Constants.IP and the DHCP
                // server address, and the trailing ";b" is lost.
                conn = conn.Substring(0, conn.IndexOf("${DEVICE_IP_ADDRESS}", StringComparison.OrdinalIgnoreCase)) + Constants.IP + GetDhcpServerAddress();
            }
            else
            {
                // A null or empty string, or one without the placeholder, is replaced entirely by
                // Constants.IP plus the DHCP server address.
                conn = Constants.IP + GetDhcpServerAddress();
            }
        }

        return conn;
    }

    /// <summary>
    /// Remove not to display connection string .
    /// </summary>
    /// <param name="connection">connection string</param>
    /// <returns>connection string</returns>
    public static string StripProtocolPrefixes(string connection)
    {
        // Null and empty input are returned as they are, so the Replace calls below never receive
        // null.
        if (string.IsNullOrEmpty(connection))
        {
            return connection;
        }

        // Each fragment is removed wherever it occurs, not only at the start; the three removals
        // run in this fixed order, each on the result of the one before.
        connection = connection.Replace("\"LocalIP\":\"#DEVNAME\",", string.Empty);
        connection = connection.Replace(Constants.IP, string.Empty);
        connection = connection.Replace("IP=#DEVNAME,", string.Empty);

        return connection;
    }
}
