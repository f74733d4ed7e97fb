using System;
using System.Globalization;
using Siemens.SelvoLor.Basics.Common;

/// <summary>
/// This class holds the network identification of the device the user wants to communicate with.
/// </summary>
internal class NetworkEndpoint
{
    #region variables

    private IdentificationAdapter oPLCSettings;
    private string portText;
    private string addressPort;
    private string address;
    private ServiceType owner;
    #endregion //varables

    /// <summary>
    /// Throws ArgumentNullException for null settings. The address becomes the node address, and
    /// addressPort becomes the text after its first delimiter.
    /// </summary>
    internal NetworkEndpoint(IdentificationAdapter settings)
    {
        if (settings != null)
        {
            oPLCSettings = settings;
            SetAddress(oPLCSettings.GetNodeAddress());
            addressPort = ExtractPort();
            // In DHCP mode the display address becomes the node address up to the first delimiter;
            // without a delimiter it is left unchanged.
            if (IsDhcpEnabled())
            {
                //// To fill the ip port combined details () in disconnect page 
                int togetPortNumber = oPLCSettings.GetNodeAddress().IndexOf(Constants.IPPORTDELIMITER, StringComparison.OrdinalIgnoreCase);
                if (togetPortNumber >= 0)
                {
                    oPLCSettings.SetDisplayAddress(oPLCSettings.GetNodeAddress().Substring(0, togetPortNumber));
                    return;
                }
            }
        }
        else
        {
            throw new ArgumentNullException(StringTable.GetString(1032909012), StringTable.GetString(1032909023));
        }
    }

    /// <summary>
    /// Formats the protocol identifier and the IP address of the device.
    /// </summary>
    /// <returns>The formatted endpoint.</returns>
    public string FormatEndpoint()
    {
        return string.Format(CultureInfo.InvariantCulture, StringTable.GetString(1032908950), GetProtocolId(), GetIpAddress());
    }

    public DeviceEvent GetConfigRecord()
    {
        return oPLCSettings.GetConfigRecord();
    }

    /// <summary>
    /// Host name of the device, derived from the IP address if none is configured.
    /// </summary>
    public string GetHostName()
    {
        // Falls back to a fixed prefix followed by the IP address when no host name is configured.
        if (!string.IsNullOrEmpty(oPLCSettings.GetHostName()))
        {
            return oPLCSettings.GetHostName();
        }

        return StringTable.GetString(1032908932) + GetIpAddress();
    }

    public string GetConfiguredHost()
    {
        return oPLCSettings.GetHostName();
    }

    public int GetProtocolId()
    {
        return oPLCSettings.GetProtocolId();
    }

    /// <summary>
    /// IP address of PLC
    /// </summary>
    public string GetIpAddress()
    {
        return oPLCSettings.GetIpAddress();
    }

    public string GetGateway()
    {
        return oPLCSettings.GetGateway();
    }

    public string GetDomainName()
    {
        // One specific configured value is replaced by a fixed table string; all other values are
        // returned unchanged.
        if (!(oPLCSettings.GetDomainName() == StringTable.GetString(1032908943)))
        {
            return oPLCSettings.GetDomainName();
        }

        return StringTable.GetString(1032908988);
    }

    public string GetRawIpText()
    {
        return oPLCSettings.GetRawIpText();
    }

    /// <summary>
    /// Gets the port text of the device, read once from the raw IP text.
    /// </summary>
    /// <returns>The port text.</returns>
    public string GetPortText()
    {
        // Cached: only the first call with an empty cache parses the raw text.
        if (string.IsNullOrEmpty(portText))
        {
            string rawText = GetRawIpText();
            if (rawText != null)
            {
                int position = rawText.IndexOf(StringTable.GetString(1032908971), StringComparison.OrdinalIgnoreCase);
                if (position > -1)
                {
                    // Digits are read from four characters past the start of the marker and stop
                    // at the first non-digit; with the marker at index 10, reading starts at 14.
                    position += 4;
                    while (rawText.Length > position && char.IsDigit(rawText[position]))
                    {
                        portText += rawText[position].ToString();
                        position++;
                    }
                }
            }

            // Fewer than three digits, for example "80", are replaced by the default port text;
            // "502" is kept.
            if (string.IsNullOrEmpty(portText) || portText.Length < 3)
            {
                portText = StringTable.GetString(1032909653);
            }
        }

        return portText;
    }

    /// <summary>
    /// Port number of PLC
    /// </summary>
    public ushort GetPort()
    {
        // The default text is a hidden string; a text that is no number (or above 65535) gives 0.
        ushort port;
        return ushort.TryParse(GetPortText(), NumberStyles.None, CultureInfo.InvariantCulture, out port) ? port : (ushort)0;
    }

    /// <summary>
    /// Gets the minor version from the raw IP text as ushort.
    /// </summary>
    /// <returns>The minor version as unsigned integer.</returns>
    public ushort GetMinorVersion()
    {
        int portIndex;
        string port;
        string[] ipPortMix;
        ushort portNumber = 0;

        port = string.Empty;

        if (GetRawIpText() != null)
        {
            portIndex = GetRawIpText().IndexOf(StringTable.GetString(1032908971), StringComparison.OrdinalIgnoreCase);

            if (portIndex >= 0)
            {
                // Points just before the next ':' after the marker; with no ':' this is -2, and no
                // characters are collected.
                int colonIndex = GetRawIpText().IndexOf(':', portIndex) - 1;
                if (portIndex > -1)
                {
                    portIndex += 4;
                    // Collects the characters from four past the marker up to just before that
                    // ':'.
                    for (; colonIndex >= portIndex; portIndex++)
                    {
                        port += GetRawIpText()[portIndex].ToString();
                    }
                }
            }

            // Only text that is empty or contains '.' is parsed, from the part after the first
            // '.', so "3.7" gives 7. Text without '.' and empty text both give 0.
            if (string.IsNullOrEmpty(port) || port.Contains("."))
            {
                ipPortMix = port.Split('.');
                if (ipPortMix.Length > 1 && !ushort.TryParse(ipPortMix[1], out portNumber))
                {
                    return 0;
                }
            }
        }

        return portNumber;
    }

    public string GetAddress()
    {
        return address;
    }

    private void SetAddress(string value)
    {
        address = value;
    }

    public long GetLeaseDuration()
    {
        return oPLCSettings.GetLeaseDuration();
    }

    public string GetMacAddress()
    {
        return oPLCSettings.GetMacAddress();
    }

    public string GetDnsSuffix()
    {
        if (!string.IsNullOrEmpty(oPLCSettings.GetDnsSuffix()))
        {
            return oPLCSettings.GetDnsSuffix();
        }

        return StringTable.GetString(1032907305);
    }

    public IpAddressMode GetAddressMode()
    {
        return oPLCSettings.GetAddressMode();
    }

    public string GetSubnet()
    {
        return oPLCSettings.GetSubnet();
    }

    public string GetWinsServer()
    {
        return oPLCSettings.GetWinsServer();
    }

    public bool IsDhcpEnabled()
    {
        return GetAddressMode() == IpAddressMode.DHCP;
    }

    /// <summary>
    /// Gets the address of the device together with its port.
    /// </summary>
    /// <returns>The address and port.</returns>
    public string GetFullAddress()
    {
        string nodeAddress = string.Empty;
        if (!string.IsNullOrEmpty(oPLCSettings.GetDisplayAddress()))
        {
            nodeAddress = oPLCSettings.GetDisplayAddress();
        }
        else
        {
            nodeAddress = oPLCSettings.GetNodeAddress();
        }

        string result = nodeAddress;
        if (!string.IsNullOrEmpty(addressPort))
        {
            // addressPort is appended after the delimiter only when it is non-empty.
            result = result + Constants.IPPORTDELIMITER + addressPort;
        }

        return result;
    }

    #region Port Number and Ip address methods

    /// <summary>
    /// Sets IP address and Port number for PLC
    /// </summary>
    /// <param name="iPAddressInput">Gets the IP address and Port number</param>
    internal void SetAddressAndPort(string iPAddressInput)
    {
        string ipAddress = iPAddressInput;

        if (iPAddressInput != null)
        {
            if (iPAddressInput.Contains(Constants.IPPORTDELIMITER))
            {
                // Only the first two ':'-separated parts are used. Without a split, addressPort
                // keeps its earlier value, but the display address is still set.
                string[] temp = iPAddressInput.Split(':');
                if (temp.Length > 1)
                {
                    ipAddress = temp[0]; // IP part
                    this.addressPort = temp[1]; // Port part
                }
            }

            this.oPLCSettings.SetDisplayAddress(ipAddress);
        }
    }

    /// <summary>
    /// Gets the IP port of PLC.
    /// </summary>
    /// <returns>PLC IP Port.</returns>
    public string ExtractPort()
    {
        // Returns everything after the first delimiter, skipping exactly one character past the
        // match; returns empty when there is no delimiter.
        int portIndex = this.oPLCSettings.GetNodeAddress().IndexOf(Constants.IPPORTDELIMITER, StringComparison.OrdinalIgnoreCase);
        if (portIndex >= 0)
        {
            return this.oPLCSettings.GetNodeAddress().Substring(portIndex + 1);
        }

        return string.Empty;
    }

    #endregion //port and ip stuff

    public int? GetVlanId()
    {
        if (!string.IsNullOrEmpty(GetVlanText()))
        {
            // Empty or null text gives null; non-numeric text throws.
            return int.Parse(GetVlanText(), CultureInfo.InvariantCulture);
        }

        return null;
    }

    public string GetVlanText()
    {
        return oPLCSettings.GetVlanText();
    }

    public bool IsEnabled()
    {
        return oPLCSettings.IsEnabled();
    }

    public int GetTimeout()
    {
        return oPLCSettings.GetTimeout();
    }

    public AddressFamilyKind GetAddressKind()
    {
        // Extended is returned only for a protocol id equal to ProtocolSettings.MaxIdentifier.
        if (GetProtocolId() == ProtocolSettings.MaxIdentifier)
        {
            return AddressFamilyKind.Extended;
        }

        return AddressFamilyKind.Standard;
    }

    public ServiceType GetOwner()
    {
        return owner;
    }

    internal void SetOwner(ServiceType value)
    {
        owner = value;
    }
}
