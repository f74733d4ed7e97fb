/*
 * Checks whether the PC can reach a BACnet device and whether the device's online values agree
 * with its offline configuration, returning a status value for the first problem found.
 * ValidateNetworkConnection inspects local network adapters, PreConfigureCheck runs an ordered
 * chain of private match checks chosen by connection type, and PreloadCheck compares two device
 * descriptions field by field. Answers that need the BACnet stack come from settings and
 * connection-manager objects created through PlatformProxy.GetInstance() on each call, so no state
 * is kept between calls. Adapter lookups walk NetworkInterface.GetAllNetworkInterfaces(), and a
 * NetworkInformationException stops the search, keeping whatever was found so far.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Text;
using Siemens.SelvoLor.Basics.Basics.Helper;
using Siemens.SelvoLor.Basics.Basics.Net;
using Siemens.SelvoLor.DeviceAccessTransports.Interfaces;
using Siemens.SelvoLor.Services.DeviceAccessServices;

internal sealed class OnlineConnectionValidator : IValidateOnline
{
    public OnlineConnectionValidator()
    {
    }

    /// <summary>
    /// Returns CONNECTIONOK when a mobile adapter id is configured, or when the adapter whose Id
    /// equals the NETINTERFACEID entry holds an IPv4 address whose text equals the PCIPADDRESS
    /// entry. A null dictionary gives ExceptionOccured, no matching adapter gives
    /// NetworkAdapterNotExisted, and a missing entry or an adapter without the address gives
    /// NICNotConnected.
    /// </summary>
    public ConnectionStatus ValidateNetworkConnection(IDictionary<string, string> ad)
    {
        if (ad == null)
        {
            return ConnectionStatus.ExceptionOccured;
        }

        bool alEthernetFind = false;

        string netNum = string.Empty;
        // TryGetValue leaves netNum null when the key is absent, which the IsNullOrEmpty check
        // handles.
        ad.TryGetValue(DeviceParameter.PC_NETINTERFACEID, out netNum);
        if (!string.IsNullOrEmpty(netNum))
        {
            // A mobile adapter id, compared ignoring case, skips every adapter and address check.
            if (netNum.Equals(ReqmsNoCheck.MobileNetworkAdapterID, StringComparison.OrdinalIgnoreCase))
            {
                return ConnectionStatus.CONNECTIONOK;
            }
        }

        string adapterID = string.Empty;
        ad.TryGetValue(DeviceParameter.PC_NETADAPTERID, out adapterID);
        if (!string.IsNullOrEmpty(adapterID))
        {
            if (adapterID.Equals(ReqmsNoCheck.MobileNetworkAdapterID, StringComparison.OrdinalIgnoreCase))
            {
                return ConnectionStatus.CONNECTIONOK;
            }
        }

        string interfaceId = string.Empty;
        ad.TryGetValue(DeviceParameter.NETINTERFACEID, out interfaceId);

        string ipAddress = string.Empty;
        ad.TryGetValue(DeviceParameter.PCIPADDRESS, out ipAddress);

        // Both values are needed to pick an adapter and an address on it, so either one missing
        // ends the check here.
        if (string.IsNullOrEmpty(interfaceId) || string.IsNullOrEmpty(ipAddress))
        {
            return ConnectionStatus.NICNotConnected;
        }

        alEthernetFind = false;
        bool ipAddressFind = false;

        try
        {
            foreach (NetworkInterface adapter in NetworkInterface.GetAllNetworkInterfaces())
            {
                // string.Equals is ordinal and case-sensitive, so the stored id must match the
                // adapter's Id text exactly.
                if (!adapter.Id.Equals(interfaceId))
                {
                    continue;
                }

                alEthernetFind = true;

                UnicastIPAddressInformationCollection unicastIPInformation = adapter.GetIPProperties().UnicastAddresses;
                // The adapter already counts as found, so an adapter with no addresses ends as
                // NICNotConnected rather than NetworkAdapterNotExisted.
                if (unicastIPInformation.Count < 1)
                {
                    continue;
                }

                foreach (UnicastIPAddressInformation unicastIPInfo in unicastIPInformation)
                {
                    if (unicastIPInfo.Address == null || unicastIPInfo.Address.AddressFamily != System.Net.Sockets.AddressFamily.InterNetwork)
                    {
                        continue;
                    }

                    if (unicastIPInfo.Address.ToString() == ipAddress)
                    {
                        ipAddressFind = true;
                        break;
                    }
                }

                if (ipAddressFind)
                {
                    break;
                }
            }
        }
        catch (NetworkInformationException)
        {
        }

        // If enumeration threw before the matching adapter was reached, the flag is still false
        // and the result is NetworkAdapterNotExisted.
        if (!alEthernetFind)
        {
            return ConnectionStatus.NetworkAdapterNotExisted;
        }

        if (!ipAddressFind)
        {
            return ConnectionStatus.NICNotConnected;
        }

        return ConnectionStatus.CONNECTIONOK;
    }

    /// <summary>
    /// Returns the first status that is not OK, checking in this order: settings load, serial
    /// number, MSTP pass-through or network number, instance, MSTP transport, IP address and port,
    /// then device GUID. For ConnectionTypeIP the network-number and transport checks are skipped;
    /// for Mstp the IP and port checks are skipped.
    /// </summary>
    public ConfigureStatus PreConfigureCheck(
        DeviceInfo deviceInfo,
        ConnectionType connectType,
        bool isMSTPPASSThrough,
        bool checkPort,
        bool useHexadecimalNotation = false)
    {
        ConfigureStatus status = ConfigureStatus.OK;

        // The settings are loaded here to fail early when they are missing and are handed on to
        // the port check.
        IConnectionSettings connectSetting = PlatformProxy.GetInstance().NewSettings();
        connectSetting.ReadConfig();
        if (connectSetting.Setting == null)
        {
            return ConfigureStatus.FailedToLoadSettings;
        }

        status = CheckMatchSn(deviceInfo.OnlineSerial, deviceInfo.OfflineSerial, useHexadecimalNotation);
        if (status != ConfigureStatus.OK)
        {
            return status;
        }

        // In pass-through mode an online MAC address that is not below the protocol limit returns
        // OK at once, so the instance, IP, port and GUID checks do not run; a MAC below the limit
        // falls through to them.
        if (isMSTPPASSThrough)
        {
            if (!ProtocolSettings.IsBelowLimit(deviceInfo.OnlineMSTPMACAddress))
            {
                return status;
            }
        }
        else
        {
            if (ConnectionType.Mstp == connectType)
            {
                status = CheckMatchNwNum(deviceInfo.OfflineNetworkNumber);
                if (status != ConfigureStatus.OK)
                {
                    return status;
                }
            }
        }

        if (ConnectionType.ConnectionTypeIP == connectType || ConnectionType.Mstp == connectType)
        {
            status = CheckMatchInstance(deviceInfo.OnlineInstance, deviceInfo.OfflineInstance,  deviceInfo.OfflineNetworkNumber);
            if (status != ConfigureStatus.OK)
            {
                return status;
            }
        }

        if (ConnectionType.Mstp == connectType)
        {
            status = CheckTransportCompatibility(deviceInfo.OfflineNetworkNumber, deviceInfo.OnlineMSTPMACAddress, deviceInfo.OfflineMSTPMACAddress, deviceInfo.OfflineSerial);
            if (status != ConfigureStatus.OK)
            {
                return status;
            }
        }

        if (ConnectionType.ConnectionTypeIP == connectType)
        {
            status = CheckMatchIpAddress(deviceInfo);
            if (status != ConfigureStatus.OK)
            {
                return status;
            }

            // CheckMatchPort also runs the subnet test, so with checkPort false both the subnet
            // and the UDP port tests are skipped.
            if (checkPort)
            {
                status = CheckMatchPort(deviceInfo, connectSetting);
                if (status != ConfigureStatus.OK)
                {
                    return status;
                }
            }
        }

        // An empty GUID on either side skips this comparison, so only two non-empty, different
        // GUIDs give a mismatch.
        if (Guid.Empty != deviceInfo.OnlineDeviceGuid && Guid.Empty != deviceInfo.OfflineDeviceGuid && deviceInfo.OnlineDeviceGuid != deviceInfo.OfflineDeviceGuid)
        {
            return ConfigureStatus.DEVICEIDENTITYMISSMATCH;
        }

        return status;
    }

    /// <summary>
    /// A non-success message code gives ExceptionOccured; on success, protocol OK gives
    /// CONNECTIONOK, TIMEOUT gives BacnetUnitNumberNotExisted and any other protocol code gives
    /// BACnetCommError.
    /// </summary>
    public ConnectionStatus ValidateBACnetServiceConnection()
    {
        ConnectionStatus status = ConnectionStatus.CONNECTIONOK;

        var serviceStatus = PlatformProxy.GetInstance().NewConnectionManager().ValidateBACnetServicesConnection();
        if (serviceStatus.Item1 == Siemens.SelvoLor.Basics.BAMsg.MessageResultCode.Success)
        {
            if (serviceStatus.Item2 == Siemens.SelvoLor.Basics.BAMsg.ProtocolResultCode.OK)
            {
                status = ConnectionStatus.CONNECTIONOK;
            }
            else
            {
                if (serviceStatus.Item2 == Siemens.SelvoLor.Basics.BAMsg.ProtocolResultCode.TIMEOUT)
                {
                    status = ConnectionStatus.BacnetUnitNumberNotExisted;
                }
                else
                {
                    status = ConnectionStatus.BACnetCommError;
                }
            }
        }
        else
        {
            status = ConnectionStatus.ExceptionOccured;
        }

        return status;
    }

    /// <summary>
    /// Reports the first mismatch in the order unconfigured device, model name, SVS number, serial
    /// number, baud rate. An online instance number equal to ProtocolSettings.MaxIdentifier is
    /// reported as UNCONFIGUREDDEVICE before any other field is compared.
    /// </summary>
    public PreloadStatus PreloadCheck(LoadCheckDeviceInfo curDeviceInfo, LoadCheckDeviceInfo onlineDeviceInfo)
    {
        PreloadStatus preStatus = PreloadStatus.OK;
        if (onlineDeviceInfo.InstanceNumber == ProtocolSettings.MaxIdentifier)
        {
            preStatus = PreloadStatus.UNCONFIGUREDDEVICE;
        }
        else if (!OnlineOfflineDeviceHelper.OfflineOnlineDeviceTypeCompatible(onlineDeviceInfo.ModelName, curDeviceInfo.ModelName))
        {
            preStatus = PreloadStatus.DIFFERENTMODELNAME;
        }
        else if (!OnlineOfflineDeviceHelper.OfflineOnlineSVSIdentifierCompatible(onlineDeviceInfo.SvsNumber, curDeviceInfo.SvsNumber))
        {
            preStatus = PreloadStatus.DIFFERENTSVS;
        }
        else if (!string.IsNullOrEmpty(curDeviceInfo.SerialNumber)
            && !curDeviceInfo.SerialNumber.Equals(DeviceParameter.DesignParameter_AnySN)
            && !curDeviceInfo.SerialNumber.Equals(onlineDeviceInfo.SerialNumber))
        {
            // The serial comparison is skipped when the current serial is empty or equals
            // DesignParameter_AnySN.
            preStatus = PreloadStatus.DIFFERENTSERIALNUMBER;
        }
        else if (curDeviceInfo.BaudRate != onlineDeviceInfo.BaudRate)
        {
            preStatus = PreloadStatus.DIFFBAUDRATE;
        }

        return preStatus;
    }

    /// <summary>
    /// Only a changed MAC address leads to a query. A query result of protocol OK together with
    /// true gives MSTPNetworkIdentificationNeedUpdate; any other answer, including a failed query,
    /// leaves OK.
    /// </summary>
    public ConfigureStatus CheckTransportCompatibility(int curOfflineNetworkNumber, byte onlineMSTPMACAddress, byte offLineMSTPMACAddress, string hexSerialNumber)
    {
        ConfigureStatus status = ConfigureStatus.OK;
        if (onlineMSTPMACAddress != offLineMSTPMACAddress)
        {
            var checkMSTPOK = PlatformProxy.GetInstance().NewConnectionManager().MapProtocolResult(curOfflineNetworkNumber, offLineMSTPMACAddress, hexSerialNumber);
            if (checkMSTPOK.Item1 == Siemens.SelvoLor.Basics.BAMsg.ProtocolResultCode.OK && checkMSTPOK.Item2)
            {
                status = ConfigureStatus.MSTPNetworkIdentificationNeedUpdate;
            }
        }

        return status;
    }

    /// <summary>
    /// Keeps only the 16-bit range 0 to 65535, and returns an empty list for a null or empty
    /// result; e.g. {-1, 5, 70000} becomes {5}.
    /// </summary>
    public IList<int> GetNetworkNumberList()
    {
        IList<int> networkNumberList = new List<int>();
        int[] networkNumbers = GetNetworkNumbers();
        if (networkNumbers != null && networkNumbers.Any())
        {
            networkNumberList = networkNumbers.Where(ux => ux >= 0 && ux <= 0xffff).ToList();
        }

        return networkNumberList;
    }

    private ConfigureStatus CheckMatchNwNum(int curOfflineMSTPNetworkNumber)
    {
        // A number equal to ProtocolSettings.ConfigPort is accepted without fetching the network
        // list; otherwise a null list counts as unreachable.
        if (curOfflineMSTPNetworkNumber == ProtocolSettings.ConfigPort)
        {
            return ConfigureStatus.OK;
        }

        int[] networkIds = GetNetworkNumbers();
        if (networkIds != null)
        {
            foreach (int networkId in networkIds)
            {
                if (networkId == curOfflineMSTPNetworkNumber)
                {
                    return ConfigureStatus.OK;
                }
            }
        }

        return ConfigureStatus.NETWORKNUMBERUNREACHABLE;
    }

    /// <summary>
    /// A device that uses DHCP passes without any IP comparison.
    /// </summary>
    private ConfigureStatus CheckMatchIpAddress(DeviceInfo deviceInfo)
    {
        ConfigureStatus status = ConfigureStatus.OK;

        if (!deviceInfo.DHCPEnable)
        {
            if (deviceInfo.OffLineIPAddress.ToString() == DeviceParameter.DesignParameter_AnyIPAddress)
            {
                status = ConfigureStatus.DeviceIsNotOnlineAndInDiagnosticsMode;
            }
            else
            {
                status = CheckMetric(deviceInfo.OnLineIPAddress, deviceInfo.OffLineIPAddress);
            }
        }

        return status;
    }

    private ConfigureStatus CheckMatchPort(DeviceInfo deviceInfo, IConnectionSettings connectSetting)
    {
        ConfigureStatus status = ConfigureStatus.OK;
        bool dhcpEnable = false;
        // bool.Parse accepts only "true" or "false", ignoring case and surrounding whitespace; any
        // other stored text throws a FormatException that this method does not catch.
        if (connectSetting.Setting.ContainsKey(TCP_IP_Server.PARAMETER_KEY_DHCP))
        {
            dhcpEnable = bool.Parse(connectSetting.Setting[TCP_IP_Server.PARAMETER_KEY_DHCP]);
        }

        // The subnet test runs only when neither the device nor the PC uses DHCP, and a failure
        // returns before the port test.
        if (!deviceInfo.DHCPEnable && !dhcpEnable)
        {
            status = this.CheckSameSubNet(deviceInfo.OffLineIPAddress, deviceInfo.SubnetMask);
        }

        if (status != ConfigureStatus.OK)
        {
            return status;
        }

        // The UDP ports must match only when the PC side has DHCP off; the device's DHCP flag
        // plays no part in this step.
        if (!dhcpEnable)
        {
            status = this.CheckMatchPort(deviceInfo.OnLineudpPort, deviceInfo.OfflineUdpPort);
        }

        return status;
    }

    private ConfigureStatus CheckMatchSn(string curOnlineDfSn, string curOfflineDfSn, bool useHexadecimalNotation)
    {
        if (!OnlineOfflineDeviceHelper.OfflineOnlineSerialNumberCompatible(curOnlineDfSn, curOfflineDfSn, useHexadecimalNotation))
        {
            return ConfigureStatus.DIFFSERIALNUM;
        }

        return ConfigureStatus.OK;
    }

    /// <summary>
    /// Equal instances pass at once. Otherwise a success result with true gives
    /// NetworkIdentificationNeedUpdate, a success result with false gives OK, and a non-success
    /// code gives FailedToLoadSettings.
    /// </summary>
    private ConfigureStatus CheckMatchInstance(uint curOnlineInstance, uint curOfflineInstance, int curOfflineNetworkNumber)
    {
        ConfigureStatus status = ConfigureStatus.OK;
        if (curOnlineInstance != curOfflineInstance)
        {
            var checkInstanceOK = PlatformProxy.GetInstance().NewConnectionManager().MapMessageResult(curOfflineInstance, curOfflineNetworkNumber);
            if (checkInstanceOK.Item1 == Siemens.SelvoLor.Basics.BAMsg.MessageResultCode.Success)
            {
                if (checkInstanceOK.Item2)
                {
                    status = ConfigureStatus.NetworkIdentificationNeedUpdate;
                }
            }
            else
            {
                status = ConfigureStatus.FailedToLoadSettings;
            }
        }

        return status;
    }

    private int[] GetNetworkNumbers()
    {
        return PlatformProxy.GetInstance().NewConnectionManager().GetNetworkNumbers();
    }

    private ConfigureStatus CheckSameSubNet(IPAddress ipSource, IPAddress ipAim)
    {
        ConfigureStatus status = ConfigureStatus.OK;
        long address = digitsIpGet();
        long aim = GetDigitsFromIpAddress(ipAim) & GetDigitsFromIpAddress(ipSource);
        if (address != aim)
        {
            status = ConfigureStatus.IPNOTINRANGE;
        }

        return status;
    }

    /// <summary>
    /// Equal addresses pass. A different offline address that is already on a local non-loopback
    /// IPv4 interface gives IPINUSE; otherwise a successful ping gives IPASSIGNEDTONIC. An
    /// ArgumentException from the ping gives DeviceIsNotOnlineAndInDiagnosticsMode, and a
    /// PingException or an unanswered ping leaves OK.
    /// </summary>
    private ConfigureStatus CheckMetric(IPAddress ipSource, IPAddress ipAim)
    {
        ConfigureStatus status = ConfigureStatus.OK;
        if (!ipSource.Equals(ipAim))
        {
            if (ProcessIpAddress(ipAim))
            {
                status = ConfigureStatus.IPINUSE;
            }
            else
            {
                try
                {
                    if (vIpAddress(ipAim))
                    {
                        status = ConfigureStatus.IPASSIGNEDTONIC;
                    }
                }
                catch (ArgumentException)
                {
                    status = ConfigureStatus.DeviceIsNotOnlineAndInDiagnosticsMode;
                }
                catch (PingException)
                {
                }
            }
        }

        return status;
    }

    private ConfigureStatus CheckMatchPort(int curOnlinePortNumber, int curOfflinePortNumber)
    {
        ConfigureStatus status = ConfigureStatus.OK;
        if (curOnlinePortNumber != curOfflinePortNumber)
        {
            status = ConfigureStatus.UDPNOTMATCH;
        }

        return status;
    }

    /// <summary>
    /// Returns true as soon as any interface holds a non-loopback IPv4 address with the same text;
    /// an exception during enumeration gives false.
    /// </summary>
    private bool ProcessIpAddress(IPAddress ipAddress)
    {
        try
        {
            foreach (NetworkInterface c in NetworkInterface.GetAllNetworkInterfaces())
            {
                UnicastIPAddressInformationCollection UnicastIPInfoCol = c.GetIPProperties().UnicastAddresses;
                if (UnicastIPInfoCol.Count > 0)
                {
                    foreach (UnicastIPAddressInformation UnicatIPInfo in UnicastIPInfoCol)
                    {
                        if (UnicatIPInfo.Address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork
                           && !IPAddress.IsLoopback(UnicatIPInfo.Address) && ipAddress.ToString() == UnicatIPInfo.Address.ToString())
                        {
                            return true;
                        }
                    }
                }
            }
        }
        catch (NetworkInformationException)
        {
            return false;
        }

        return false;
    }

    /// <summary>
    /// Sends one ICMP echo with a fixed 9-byte ASCII payload and a 120 ms timeout. Only
    /// IPStatus.Success counts as in use, and Ping exceptions pass up to CheckMetric.
    /// </summary>
    private bool vIpAddress(IPAddress ipAddress)
    {
        bool IsInUse = true;

        string data = "HelloOkOk";
        byte[] buffer = Encoding.ASCII.GetBytes(data);

        int timeout = 120;

        using (Ping pingSender = new Ping())
        {
            PingOptions pingOption = new PingOptions();

            IsInUse = pingSender.Send(ipAddress, timeout, buffer, pingOption).Status == IPStatus.Success;
        }

        return IsInUse;
    }

    private long digitsIpGet()
    {
        long ipAddressCurrent = -1;
        IConnectionSettings mConnectSetting = PlatformProxy.GetInstance().NewSettings();

        mConnectSetting.ReadConfig();
        if (mConnectSetting.Setting != null)
        {
            try
            {
                foreach (NetworkInterface ifc in NetworkInterface.GetAllNetworkInterfaces())
                {
                    string currentGuidValue = string.Empty;
                    if (mConnectSetting.Setting.ContainsKey(DeviceParameter.NETINTERFACEID))
                    {
                        currentGuidValue = mConnectSetting.Setting[DeviceParameter.NETINTERFACEID];
                    }

                    if (ifc.Id.Equals(currentGuidValue))
                    {
                        UnicastIPAddressInformationCollection unicastIpInfoCol = ifc.GetIPProperties().UnicastAddresses;
                        if (unicastIpInfoCol.Count >= 1)
                        {
                            string addr = string.Empty;
                            foreach (UnicastIPAddressInformation uipi in unicastIpInfoCol)
                            {
                                if (mConnectSetting.Setting.ContainsKey(DeviceParameter.PCIPADDRESS))
                                {
                                    addr = mConnectSetting.Setting[DeviceParameter.PCIPADDRESS];
                                }
                                if (uipi.Address != null && uipi.Address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork
                                    && uipi.Address.ToString() == addr)
                                {
                                    IPAddress ipAddress = null;
                                    if (IPAddress.TryParse(addr, out ipAddress))
                                    {
                                        long MaskValue = GetDigitsFromIpAddress(uipi.IPv4Mask);
                                        ipAddressCurrent = GetDigitsFromIpAddress(ipAddress) & MaskValue;
                                        // This break leaves only the address loop; the adapter
                                        // loop continues, but only another adapter with the same
                                        // Id could overwrite the value.
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (NetworkInformationException)
            {
            }
        }

        return ipAddressCurrent;
    }

    private long GetDigitsFromIpAddress(IPAddress aim)
    {
        if (aim == null)
        {
            aim = IPAddress.None;
        }

        byte[] address = aim.GetAddressBytes();
        // The top byte is shifted as a long, because an int shifted left by 24 turns first octets
        // of 128 or more negative.
        return address[3] + (address[2] << 8) + (address[1] << 16) + ((long)address[0] << 24);
    }
}
