/*
 * Gathers what is known about one discovered device from one of three sources: a
 * GetDeviceInfoResult, a set of plain values, or an IdentificationServiceData. Each value is
 * stored through its setter and paired with a numbered flag in Details. The flag is true when the
 * source supplied the value and false when a default was stored instead, so a supplied empty value
 * can be told apart from a default. The Apply helpers each copy one part of a source message.
 * ToString joins the stored values into one line, leaving out those that are empty or hold their
 * unset marker.
 */
using System;
using System.Globalization;
using System.Text;
using Siemens.BT.BLLS;
using Siemens.BT.DICP;

internal sealed class DeviceSearchResult
{
    /// <summary>
    /// Flag numbers used here: 1 title, 2 vendor, 3 product, 4 channel, 5 host, 6 address, 7 level,
    /// 8 location, 9 priority, 10 description, 11 interfaceMode, 12 reason, 13 origin, 14 and 15
    /// the two URIs, 16 deviceDescription, 17 locationText, 18 utcTime, 19 netmask, 20 gateway, 21
    /// macAddress, 22 equipmentId, 23 applicationId, 24 serialText, 25 deviceStatus, 26
    /// proxySupported, 27 mstpAutoDiscovery, 28 massLoading, 29 statusReason, 30 preLoadedApps, 32
    /// to 35 the foreign-device values. Flag31 is not touched, and reachable has no flag.
    /// </summary>
    public FeatureFlags Details;

    private string title;

    /// <summary>
    /// Filled from the serNr field in both message sources. In the value constructor it is the name
    /// argument wrapped between two table strings.
    /// </summary>
    private string vendor;

    private string product;

    /// <summary>
    /// -1 when a message source lacks deviceInst. The value constructor stores the instance number
    /// here.
    /// </summary>
    private int channel;

    private string host;

    private string address;

    /// <summary>
    /// A missing status gives 0 from GetDeviceInfoResult but -1 from IdentificationServiceData.
    /// </summary>
    private int level;

    /// <summary>
    /// Filled from deviceVersion in both message sources and from the version argument in the value
    /// constructor.
    /// </summary>
    private string location;

    /// <summary>
    /// Filled from deviceProgramState, or -1 when it is absent. Only the IdentificationServiceData
    /// constructor sets it.
    /// </summary>
    private int priority;

    /// <summary>
    /// Holds the ipAddr text of the LAN interface data.
    /// </summary>
    private string description;

    private IpAddressMode interfaceMode;

    private DeviceEvent reason;

    private string origin;

    private Uri baseUri;

    private Uri pathUri;

    private string deviceDescription;

    private string locationText;

    /// <summary>
    /// -1 marks a missing time, and ToString then leaves it out.
    /// </summary>
    private long utcTime;

    private string netmask;

    private string gateway;

    private string macAddress;

    private string equipmentId;

    private string applicationId;

    /// <summary>
    /// Holds the network number as invariant-culture text, or ProtocolSettings.ConfigPort's text
    /// when that number is absent or zero.
    /// </summary>
    private string serialText;

    /// <summary>
    /// Set from gzy() on the Rs485 interface data when its baudRate is marked set, and 0 otherwise.
    /// </summary>
    private int deviceStatus;

    private bool proxySupported;

    private bool mstpAutoDiscovery;

    private bool massLoading;

    private string statusReason;

    private bool preLoadedApps;

    /// <summary>
    /// True exactly when the identification data has an Rs485 interface. The other constructors
    /// never set it, so it stays false there.
    /// </summary>
    private bool reachable;

    /// <summary>
    /// True only when the foreign-device data has ipAddr, udpPort and ttl all marked set.
    /// </summary>
    private bool multicastEnabled;

    private string ipAddress;

    private int udpPort;

    /// <summary>
    /// 300 whenever no ttl was supplied.
    /// </summary>
    private int ttl;

    public DeviceSearchResult(GetDeviceInfoResult result)
    {
        // A null result leaves every field at its type default and every Details flag untouched,
        // without throwing.
        if (result == null)
        {
            return;
        }
        // Reason and Flag12 are set before the Apply calls. Each Apply acts only when its
        // top-level part is marked set. Otherwise its fields keep their type defaults (null
        // strings, zeros) and their flags stay as they were.
        SetReason(DeviceEvent.SEARCH_RESPONSE);
        Details.Flag12 = true;
        ApplyDeviceInfo(result);
        ApplyDeviceInstance(result);
        ApplyDeviceServices(result);
        ApplyDeviceStatus(result);
    }

    public DeviceSearchResult(uint instance, uint networkNumber, string address, string name, string model, string version, string location, uint status)
    {
        // Fields without a matching argument get an empty string, null, 0, false or the defaults
        // ApplyForeignDevice uses, each with its flag false.
        SetReason(DeviceEvent.SEARCH_RESPONSE);
        Details.Flag12 = true;
        SetHost(name);
        Details.Flag5 = true;
        SetChannel((int)instance);
        Details.Flag4 = true;
        SetAddress(address);
        Details.Flag6 = true;
        SetSerialText(networkNumber.ToString(CultureInfo.InvariantCulture));
        Details.Flag24 = true;
        SetTitle(string.Empty);
        Details.Flag1 = false;
        // The vendor is the device name between two table strings; host holds the plain name.
        SetVendor(StringTable.bnp(1032910022) + name + StringTable.bnp(1032910065));
        Details.Flag2 = true;
        SetProduct(model);
        Details.Flag3 = true;
        SetLevel((int)status);
        Details.Flag7 = true;
        // The version goes into location and the location argument into locationText. These are
        // the same slots the identification constructor fills from deviceVersion and the
        // device-info location.
        SetLocation(version);
        Details.Flag8 = true;
        SetInterfaceMode(IpAddressMode.IFAM_AnyOrDummyValue);
        Details.Flag11 = false;
        SetNetmask(string.Empty);
        Details.Flag19 = false;
        SetGateway(string.Empty);
        Details.Flag20 = false;
        SetMacAddress(string.Empty);
        Details.Flag21 = false;
        SetDescription(string.Empty);
        Details.Flag10 = false;
        SetOrigin(string.Empty);
        Details.Flag13 = false;
        SetBaseUri((Uri) null);
        Details.Flag14 = false;
        SetPathUri((Uri) null);
        Details.Flag15 = false;
        SetDeviceDescription(string.Empty);
        Details.Flag16 = false;
        SetLocationText(location);
        Details.Flag17 = true;
        SetApplicationId(string.Empty);
        Details.Flag23 = false;
        SetEquipmentId(string.Empty);
        Details.Flag22 = false;
        SetUtcTime(-1L);
        Details.Flag18 = false;
        SetDeviceStatus(0);
        Details.Flag25 = false;
        SetProxySupported(false);
        Details.Flag26 = false;
        SetMstpAutoDiscovery(false);
        Details.Flag27 = false;
        SetPreLoadedApps(false);
        Details.Flag30 = false;
        SetMulticastEnabled(false);
        Details.Flag33 = false;
        // Both this line and the multicast line above set Flag33. Flag32 is never set here, so
        // it stays false.
        SetIpAddress(string.Empty);
        Details.Flag33 = false;
        // These are the same defaults ApplyForeignDevice uses without foreign-device data, except
        // that the IP text is empty here rather than IPAddress.Any's text.
        SetUdpPort(ProtocolSettings.BacnetPort);
        Details.Flag34 = false;
        SetTtl(300);
        Details.Flag35 = false;
    }

    public DeviceSearchResult(IdentificationServiceData data)
    {
        // Null data leaves the type defaults, as in the GetDeviceInfoResult constructor.
        if (data == null)
        {
            return;
        }
        if (data.__isset.authToken)
        {
            SetTitle(data.GetAuthToken());
            Details.Flag1 = true;
        }
        else
        {
            SetTitle(string.Empty);
            Details.Flag1 = false;
        }
        // ApplyDevIdent and ApplyBaDev read their parts without first checking an __isset flag for
        // the part, so this constructor expects both parts to be present.
        ApplyDevIdent(data);
        ApplyBaDev(data);
        ApplyLanItf(data);
        if (data.__isset.reason)
        {
            // The raw reason value is cast straight to DeviceEvent. Without a reason, the field
            // becomes IDRE_AnyOrDummyValue with Flag12 false.
            SetReason((DeviceEvent) data.GetReason());
            Details.Flag12 = true;
        }
        else
        {
            SetReason(DeviceEvent.IDRE_AnyOrDummyValue);
            Details.Flag12 = false;
        }
        if (data.__isset.origin)
        {
            SetOrigin(data.GetOrigin());
            Details.Flag13 = true;
        }
        else
        {
            SetOrigin(string.Empty);
            Details.Flag13 = false;
        }
        ApplyUriData(data);
        ApplyDevInfo(data);
        if (data.__isset.utctime)
        {
            SetUtcTime(data.GetUtctime());
            Details.Flag18 = true;
        }
        else
        {
            SetUtcTime(-1L);
            Details.Flag18 = false;
        }
        // A network number of 0 counts as missing, so 0 gives ProtocolSettings.ConfigPort's text.
        // Both branches mark Flag24 true.
        if ((data.GetBaDev().__isset.deviceNetworkNum) && (data.GetBaDev().GetDeviceNetworkNum() != 0))
        {
            SetSerialText(data.GetBaDev().GetDeviceNetworkNum()
                .ToString(CultureInfo
                    .InvariantCulture
                    .NumberFormat));
            Details.Flag24 = true;
        }
        else
        {
            SetSerialText(ProtocolSettings.ConfigPort
                .ToString(CultureInfo
                    .InvariantCulture
                    .NumberFormat));
            Details.Flag24 = true;
        }
        // deviceStatus takes gzy() only when the Rs485 interface exists and its baudRate is marked
        // set. Both other cases store 0 with Flag25 false.
        if (data.GetRs485Itf() != null)
        {
            if (data.GetRs485Itf().__isset.baudRate)
            {
                SetDeviceStatus(data.GetRs485Itf().gzy());
                Details.Flag25 = true;
            }
            else
            {
                SetDeviceStatus(0);
                Details.Flag25 = false;
            }
        }
        else
        {
            SetDeviceStatus(0);
            Details.Flag25 = false;
        }
        ApplyServicesSupported(data);
        if (data.GetRs485Itf() != null)
        {
            SetReachable(true);
        }
        else
        {
            SetReachable(false);
        }
        // Runs last. See ApplyForeignDevice for the values stored when foreign-device data is
        // missing.
        ApplyForeignDevice(data);
    }

    /// <summary>
    /// Acts only when the result marks deviceStatus as set. Otherwise level and statusReason keep
    /// what they held, and Flags 7 and 29 are not touched.
    /// </summary>
    private void ApplyDeviceStatus(GetDeviceInfoResult result)
    {
        if (result.__isset.deviceStatus)
        {
            if (result.gsa().__isset.deviceStatus)
            {
                SetLevel(result.gsa().dln());
                Details.Flag7 = true;
            }
            else
            {
                SetLevel(0);
                Details.Flag7 = false;
            }
            if (result.gsa().__isset.deviceStatusReason)
            {
                SetStatusReason(result.gsa().gru());
                Details.Flag29 = true;
            }
            else
            {
                SetStatusReason(string.Empty);
                Details.Flag29 = false;
            }
        }
    }

    /// <summary>
    /// Unlike ApplyServicesSupported, this does nothing when deviceServices is unset. The four
    /// booleans then stay false, and Flags 26 to 28 and 30 keep their previous values.
    /// </summary>
    private void ApplyDeviceServices(GetDeviceInfoResult result)
    {
        if (result.__isset.deviceServices)
        {
            if (result.gsb().__isset.proxySupport)
            {
                SetProxySupported(result.gsb().dlj());
                Details.Flag26 = true;
            }
            else
            {
                SetProxySupported(false);
                Details.Flag26 = false;
            }
            if (result.gsb().__isset.mstpAutoDiscoverySupport)
            {
                SetMstpAutoDiscovery(result.gsb().dlk());
                Details.Flag27 = true;
            }
            else
            {
                SetMstpAutoDiscovery(false);
                Details.Flag27 = false;
            }
            if (result.gsb().__isset.massLoadingSupport)
            {
                SetMassLoading(result.gsb().dll());
                Details.Flag28 = true;
            }
            else
            {
                SetMassLoading(false);
                Details.Flag28 = false;
            }
            if (result.gsb().__isset.preLoadedApps)
            {
                SetPreLoadedApps(result.gsb().dlm());
                Details.Flag30 = true;
            }
            else
            {
                SetPreLoadedApps(false);
                Details.Flag30 = false;
            }
        }
    }

    /// <summary>
    /// channel falls back to -1 and host to an empty string only when deviceInstance itself is set
    /// but the inner value is not.
    /// </summary>
    private void ApplyDeviceInstance(GetDeviceInfoResult result)
    {
        if (result.__isset.deviceInstance)
        {
            if (result.grz().__isset.deviceInst)
            {
                SetChannel(result.grz().dli());
                Details.Flag4 = true;
            }
            else
            {
                SetChannel(-1);
                Details.Flag4 = false;
            }
            if (result.grz().__isset.deviceName)
            {
                SetHost(result.grz().grt());
                Details.Flag5 = true;
            }
            else
            {
                SetHost(string.Empty);
                Details.Flag5 = false;
            }
        }
    }

    /// <summary>
    /// serNr fills vendor, deviceVersion fills location, and modelNam fills product. Each missing
    /// inner value stores an empty string with its flag false.
    /// </summary>
    private void ApplyDeviceInfo(GetDeviceInfoResult result)
    {
        if (result.__isset.deviceInfo)
        {
            if (result.gry().__isset.serNr)
            {
                SetVendor(result.gry().dlg());
                Details.Flag2 = true;
            }
            else
            {
                SetVendor(string.Empty);
                Details.Flag2 = false;
            }
            if (result.gry().__isset.deviceVersion)
            {
                SetLocation(result.gry().dlf());
                Details.Flag8 = true;
            }
            else
            {
                SetLocation(string.Empty);
                Details.Flag8 = false;
            }
            if (result.gry().__isset.modelNam)
            {
                SetProduct(result.gry().dle());
                Details.Flag3 = true;
            }
            else
            {
                SetProduct(string.Empty);
                Details.Flag3 = false;
            }
        }
    }

    /// <summary>
    /// Each of the four checks repeats the servicessupported test. A missing part therefore makes
    /// every value false with its flag false, rather than leaving the old values.
    /// </summary>
    private void ApplyServicesSupported(IdentificationServiceData data)
    {
        if (((data.__isset.servicessupported) && data.GetServicesSupported()
            .__isset.proxySupport))
        {
            SetProxySupported(data.GetServicesSupported().dze());
            Details.Flag26 = true;
        }
        else
        {
            SetProxySupported(false);
            Details.Flag26 = false;
        }
        if (((data.__isset.servicessupported) && data.GetServicesSupported()
            .__isset.mstpAutoDiscoverySupport))
        {
            SetMstpAutoDiscovery(data.GetServicesSupported().dzf());
            Details.Flag27 = true;
        }
        else
        {
            SetMstpAutoDiscovery(false);
            Details.Flag27 = false;
        }
        if (((data.__isset.servicessupported) && data.GetServicesSupported()
            .__isset.massLoadingSupport))
        {
            SetMassLoading(data.GetServicesSupported().dzg());
            Details.Flag28 = true;
        }
        else
        {
            SetMassLoading(false);
            Details.Flag28 = false;
        }
        if (((data.__isset.servicessupported) && data.GetServicesSupported()
            .__isset.preLoadedApps))
        {
            SetPreLoadedApps(data.GetServicesSupported().dzh());
            Details.Flag30 = true;
        }
        else
        {
            SetPreLoadedApps(false);
            Details.Flag30 = false;
        }
    }

    /// <summary>
    /// Stores each of the deviceDescr, location, applicationId and equipmentId texts only when both
    /// the device-info part and that field are marked set. Otherwise it stores an empty string with
    /// the flag false.
    /// </summary>
    private void ApplyDevInfo(IdentificationServiceData data)
    {
        if (data.__isset.devInfo && data.GetDevInfo()
            .__isset.deviceDescr)
        {
            SetDeviceDescription(data.GetDevInfo().dzk());
            Details.Flag16 = true;
        }
        else
        {
            SetDeviceDescription(string.Empty);
            Details.Flag16 = false;
        }
        if (data.__isset.devInfo && data.GetDevInfo()
            .__isset.location)
        {
            SetLocationText(data.GetDevInfo().dzl());
            Details.Flag17 = true;
        }
        else
        {
            SetLocationText(string.Empty);
            Details.Flag17 = false;
        }
        if (data.__isset.devInfo && data.GetDevInfo()
            .__isset.applicationId)
        {
            SetApplicationId(data.GetDevInfo().dzn());
            Details.Flag23 = true;
        }
        else
        {
            SetApplicationId(string.Empty);
            Details.Flag23 = false;
        }
        if (data.__isset.devInfo && data.GetDevInfo()
            .__isset.equipmentId)
        {
            SetEquipmentId(data.GetDevInfo().dzm());
            Details.Flag22 = true;
        }
        else
        {
            SetEquipmentId(string.Empty);
            Details.Flag22 = false;
        }
    }

    /// <summary>
    /// Reads GetDevIdent() without first checking the part itself for null or an __isset flag.
    /// </summary>
    private void ApplyDevIdent(IdentificationServiceData data)
    {
        if (data.GetDevIdent().__isset.serNr)
        {
            SetVendor(data.GetDevIdent().dzi());
            Details.Flag2 = true;
        }
        else
        {
            SetVendor(string.Empty);
            Details.Flag2 = false;
        }
        if (data.GetDevIdent().__isset.modelNam)
        {
            SetProduct(data.GetDevIdent().dzj());
            Details.Flag3 = true;
        }
        else
        {
            SetProduct(string.Empty);
            Details.Flag3 = false;
        }
    }

    /// <summary>
    /// Missing numeric values become -1 (channel, level and priority), and missing texts become
    /// empty strings.
    /// </summary>
    private void ApplyBaDev(IdentificationServiceData data)
    {
        if (data.GetBaDev().__isset.deviceInst)
        {
            SetChannel(data.GetBaDev().GetDeviceInst());
            Details.Flag4 = true;
        }
        else
        {
            SetChannel(-1);
            Details.Flag4 = false;
        }
        if (data.GetBaDev().__isset.deviceName)
        {
            SetHost(data.GetBaDev().GetDeviceName());
            Details.Flag5 = true;
        }
        else
        {
            SetHost(string.Empty);
            Details.Flag5 = false;
        }
        if (data.GetBaDev().__isset.deviceAddr)
        {
            SetAddress(data.GetBaDev().GetDeviceAddr());
            Details.Flag6 = true;
        }
        else
        {
            SetAddress(string.Empty);
            Details.Flag6 = false;
        }
        if (data.GetBaDev().__isset.deviceStatus)
        {
            SetLevel(data.GetBaDev().GetDeviceStatus());
            Details.Flag7 = true;
        }
        else
        {
            SetLevel(-1);
            Details.Flag7 = false;
        }
        if (data.GetBaDev().__isset.deviceVersion)
        {
            SetLocation(data.GetBaDev().GetDeviceVersion());
            Details.Flag8 = true;
        }
        else
        {
            SetLocation(string.Empty);
            Details.Flag8 = false;
        }
        if (data.GetBaDev().__isset.deviceProgramState)
        {
            SetPriority(data.GetBaDev().GetDeviceProgramState());
            Details.Flag9 = true;
        }
        else
        {
            SetPriority(-1);
            Details.Flag9 = false;
        }
    }

    /// <summary>
    /// The ipAddr text goes into description. A missing interface mode becomes
    /// IFAM_AnyOrDummyValue, which ToString then omits.
    /// </summary>
    private void ApplyLanItf(IdentificationServiceData data)
    {
        if (data.__isset.lanItf && data.GetLanItf()
            .__isset.ifMode)
        {
            SetInterfaceMode((IpAddressMode)data.GetLanItf().GetIfMode());
            Details.Flag11 = true;
        }
        else
        {
            SetInterfaceMode(IpAddressMode.IFAM_AnyOrDummyValue);
            Details.Flag11 = false;
        }
        if (data.__isset.lanItf && data.GetLanItf()
            .__isset.netmask)
        {
            SetNetmask(data.GetLanItf().GetNetmask());
            Details.Flag19 = true;
        }
        else
        {
            SetNetmask(string.Empty);
            Details.Flag19 = false;
        }
        if (data.__isset.lanItf && data.GetLanItf()
            .__isset.gtWay)
        {
            SetGateway(data.GetLanItf().GetGtWay());
            Details.Flag20 = true;
        }
        else
        {
            SetGateway(string.Empty);
            Details.Flag20 = false;
        }
        if (data.__isset.lanItf && data.GetLanItf()
            .__isset.macAddr)
        {
            SetMacAddress(data.GetLanItf().GetMacAddr());
            Details.Flag21 = true;
        }
        else
        {
            SetMacAddress(string.Empty);
            Details.Flag21 = false;
        }
        if (data.__isset.lanItf && data.GetLanItf()
            .__isset.ipAddr)
        {
            SetDescription(data.GetLanItf().GetIpAddr());
            Details.Flag10 = true;
        }
        else
        {
            SetDescription(string.Empty);
            Details.Flag10 = false;
        }
    }

    private void ApplyUriData(IdentificationServiceData data)
    {
        // Text that the Uri constructor rejects is caught as UriFormatException and stored as null
        // with the flag false, just like an absent value.
        if (data.__isset.uridata && data.GetUridata()
            .__isset.uriBase)
        {
            try
            {
                SetBaseUri(new Uri(data.GetUridata().ecm()));
                Details.Flag14 = true;
            }
            catch (UriFormatException)
            {
                SetBaseUri((Uri) null);
                Details.Flag14 = false;
            }
        }
        else
        {
            SetBaseUri((Uri) null);
            Details.Flag14 = false;
        }
        if (data.__isset.uridata && data.GetUridata()
            .__isset.uriPath)
        {
            try
            {
                SetPathUri(new Uri(data.GetUridata().ecn()));
                Details.Flag15 = true;
                return;
            }
            catch (UriFormatException)
            {
                SetPathUri((Uri) null);
                Details.Flag15 = false;
                return;
            }
        }
        // Reached only when the uri data or its uriPath is not marked set, because both branches
        // above return.
        SetPathUri((Uri) null);
        Details.Flag15 = false;
    }

    private void ApplyForeignDevice(IdentificationServiceData data)
    {
        if (data.GetFd() != null)
        {
            // Flag32 and multicastEnabled need all three of ipAddr, udpPort and ttl. Each of those
            // is still copied separately below, so a partial set fills some values while multicast
            // stays false.
            if ((data.GetFd().__isset.ipAddr && data.GetFd().__isset.udpPort)
                && data.GetFd().__isset.ttl)
            {
                SetMulticastEnabled(true);
                Details.Flag32 = true;
            }
            else
            {
                SetMulticastEnabled(false);
                Details.Flag32 = false;
            }
            if (data.GetFd().__isset.ipAddr)
            {
                SetIpAddress(data.GetFd().dzv());
                Details.Flag33 = true;
            }
            else
            {
                SetIpAddress(string.Empty);
                Details.Flag33 = false;
            }
            if (data.GetFd().__isset.udpPort)
            {
                SetUdpPort(data.GetFd().gxt());
                Details.Flag34 = true;
            }
            else
            {
                SetUdpPort(ProtocolSettings.BacnetPort);
                Details.Flag34 = false;
            }
            if (data.GetFd().__isset.ttl)
            {
                SetTtl(data.GetFd().dzw());
                Details.Flag35 = true;
                return;
            }
            // 300 is the fallback ttl, and the value constructor uses it too.
            SetTtl(300);
            Details.Flag35 = false;
            return;
        }
        SetMulticastEnabled(false);
        Details.Flag32 = false;
        SetIpAddress(System.Net.IPAddress.Any.ToString());
        Details.Flag33 = false;
        SetUdpPort(ProtocolSettings.BacnetPort);
        Details.Flag34 = false;
        SetTtl(300);
        Details.Flag35 = false;
    }

    public string GetTitle()
    {
        return title;
    }

    /// <summary>
    /// The setters only store the value, and the callers set the matching Details flag. A direct
    /// setter call therefore leaves its flag as it was.
    /// </summary>
    public void SetTitle(string e)
    {
        title = e;
    }

    public string GetVendor()
    {
        return vendor;
    }

    public void SetVendor(string e)
    {
        vendor = e;
    }

    public string GetProduct()
    {
        return product;
    }

    public void SetProduct(string e)
    {
        product = e;
    }

    public int GetChannel()
    {
        return channel;
    }

    public void SetChannel(int e)
    {
        channel = e;
    }

    public string GetHost()
    {
        return host;
    }

    public void SetHost(string e)
    {
        host = e;
    }

    public string GetAddress()
    {
        return address;
    }

    public void SetAddress(string e)
    {
        address = e;
    }

    public int GetLevel()
    {
        return level;
    }

    public void SetLevel(int e)
    {
        level = e;
    }

    public string GetLocation()
    {
        return location;
    }

    public void SetLocation(string e)
    {
        location = e;
    }

    public int GetPriority()
    {
        return priority;
    }

    public void SetPriority(int e)
    {
        priority = e;
    }

    public string GetDescription()
    {
        return description;
    }

    public void SetDescription(string e)
    {
        description = e;
    }

    public IpAddressMode GetInterfaceMode()
    {
        return interfaceMode;
    }

    public void SetInterfaceMode(IpAddressMode e)
    {
        interfaceMode = e;
    }

    public DeviceEvent GetReason()
    {
        return reason;
    }

    public void SetReason(DeviceEvent e)
    {
        reason = e;
    }

    public string GetOrigin()
    {
        return origin;
    }

    public void SetOrigin(string e)
    {
        origin = e;
    }

    public Uri GetBaseUri()
    {
        return baseUri;
    }

    public void SetBaseUri(Uri e)
    {
        baseUri = e;
    }

    public Uri GetPathUri()
    {
        return pathUri;
    }

    public void SetPathUri(Uri e)
    {
        pathUri = e;
    }

    public string GetDeviceDescription()
    {
        return deviceDescription;
    }

    public void SetDeviceDescription(string e)
    {
        deviceDescription = e;
    }

    public string GetLocationText()
    {
        return locationText;
    }

    public void SetLocationText(string e)
    {
        locationText = e;
    }

    public long GetUtcTime()
    {
        return utcTime;
    }

    public void SetUtcTime(long e)
    {
        utcTime = e;
    }

    public string GetNetmask()
    {
        return netmask;
    }

    public void SetNetmask(string e)
    {
        netmask = e;
    }

    public string GetGateway()
    {
        return gateway;
    }

    public void SetGateway(string e)
    {
        gateway = e;
    }

    public string GetMacAddress()
    {
        return macAddress;
    }

    public void SetMacAddress(string e)
    {
        macAddress = e;
    }

    public string GetEquipmentId()
    {
        return equipmentId;
    }

    public void SetEquipmentId(string e)
    {
        equipmentId = e;
    }

    public string GetApplicationId()
    {
        return applicationId;
    }

    public void SetApplicationId(string e)
    {
        applicationId = e;
    }

    public string GetSerialText()
    {
        return serialText;
    }

    public void SetSerialText(string e)
    {
        serialText = e;
    }

    public int GetDeviceStatus()
    {
        return deviceStatus;
    }

    public void SetDeviceStatus(int e)
    {
        deviceStatus = e;
    }

    public bool GetProxySupported()
    {
        return proxySupported;
    }

    public void SetProxySupported(bool e)
    {
        proxySupported = e;
    }

    public bool GetMstpAutoDiscovery()
    {
        return mstpAutoDiscovery;
    }

    public void SetMstpAutoDiscovery(bool e)
    {
        mstpAutoDiscovery = e;
    }

    public bool GetMassLoading()
    {
        return massLoading;
    }

    public void SetMassLoading(bool e)
    {
        massLoading = e;
    }

    public string GetStatusReason()
    {
        return statusReason;
    }

    public void SetStatusReason(string e)
    {
        statusReason = e;
    }

    public bool GetPreLoadedApps()
    {
        return preLoadedApps;
    }

    public void SetPreLoadedApps(bool e)
    {
        preLoadedApps = e;
    }

    public bool GetReachable()
    {
        return reachable;
    }

    public void SetReachable(bool e)
    {
        reachable = e;
    }

    public bool GetMulticastEnabled()
    {
        return multicastEnabled;
    }

    public void SetMulticastEnabled(bool e)
    {
        multicastEnabled = e;
    }

    public string GetIpAddress()
    {
        return ipAddress;
    }

    public void SetIpAddress(string e)
    {
        ipAddress = e;
    }

    public int GetUdpPort()
    {
        return udpPort;
    }

    public void SetUdpPort(int e)
    {
        udpPort = e;
    }

    public int GetTtl()
    {
        return ttl;
    }

    public void SetTtl(int e)
    {
        ttl = e;
    }

    public override string ToString()
    {
        // Labels come from the string table, and the text is closed with ')' at the end.
        StringBuilder builder = new StringBuilder(StringTable.bnp(1032910053));
        // Optional parts appear only when non-empty. Vendor, product, host, address, origin and
        // serialText are always appended, and Append writes nothing for a null.
        if (!string.IsNullOrEmpty(GetTitle()))
        {
            builder.Append(StringTable.bnp(1032909983));
            builder.Append(GetTitle());
        }
        builder.Append(StringTable.bnp(1032910001));
        builder.Append(GetVendor());
        builder.Append(StringTable.bnp(1032909988));
        builder.Append(GetProduct());
        builder.Append(StringTable.bnp(1032910680));
        builder.Append(GetChannel()
            .ToString(CultureInfo.InvariantCulture.NumberFormat));
        builder.Append(StringTable.bnp(1032910669));
        builder.Append(GetHost());
        builder.Append(StringTable.bnp(1032910690));
        builder.Append(GetAddress());
        builder.Append(StringTable.bnp(1032910615));
        builder.Append(GetLevel()
            .ToString(CultureInfo.InvariantCulture.NumberFormat));
        if (!string.IsNullOrEmpty(GetLocation()))
        {
            builder.Append(StringTable.bnp(1032910606));
            builder.Append(GetLocation());
        }
        // The IFAM_AnyOrDummyValue mode counts as unset and is left out.
        if (GetInterfaceMode() != IpAddressMode.IFAM_AnyOrDummyValue)
        {
            builder.Append(StringTable.bnp(1032910630));
            builder.Append(GetInterfaceMode());
        }
        builder.Append(StringTable.bnp(1032910785));
        builder.Append(GetReason());
        builder.Append(StringTable.bnp(1032910834));
        builder.Append(GetOrigin());
        // The base and path URIs are written back to back with no separator, and only when both
        // exist.
        if ((GetBaseUri() != null) && (GetPathUri() != null))
        {
            builder.Append(StringTable.bnp(1032910819));
            builder.Append(GetBaseUri());
            builder.Append(GetPathUri());
        }
        if (!string.IsNullOrEmpty(GetDeviceDescription()))
        {
            builder.Append(StringTable.bnp(1032910737));
            builder.Append(GetDeviceDescription());
        }
        if (!string.IsNullOrEmpty(GetLocationText()))
        {
            builder.Append(StringTable.bnp(1032910727));
            builder.Append(GetLocationText());
        }
        // -1 is the unset marker the constructors store.
        if (GetUtcTime() != -1L)
        {
            builder.Append(StringTable.bnp(1032910778));
            builder.Append(GetUtcTime()
                .ToString(CultureInfo.InvariantCulture.DateTimeFormat));
        }
        if (!string.IsNullOrEmpty(GetNetmask()))
        {
            builder.Append(StringTable.bnp(1032910764));
            builder.Append(GetNetmask());
        }
        if (!string.IsNullOrEmpty(GetGateway()))
        {
            builder.Append(StringTable.bnp(1032910430));
            builder.Append(GetGateway());
        }
        if (!string.IsNullOrEmpty(GetMacAddress()))
        {
            builder.Append(StringTable.bnp(1032910448));
            builder.Append(GetMacAddress());
        }
        if (!string.IsNullOrEmpty(GetEquipmentId()))
        {
            builder.Append(StringTable.bnp(1032910434));
            builder.Append(GetEquipmentId());
        }
        builder.Append(StringTable.bnp(1032910360));
        builder.Append(GetSerialText());
        // -1 is skipped. The constructors store 0 for a missing status, and 0 is printed.
        if (GetDeviceStatus() != -1)
        {
            builder.Append(StringTable.bnp(1032910384));
            builder.Append(GetDeviceStatus());
        }
        if (!string.IsNullOrEmpty(GetApplicationId()))
        {
            builder.Append(StringTable.bnp(1032910371));
            builder.Append(GetApplicationId());
        }
        builder.Append(StringTable.bnp(1032910555));
        // Booleans are written as True or False by StringBuilder.Append(bool).
        builder.Append(GetProxySupported());
        builder.Append(StringTable.bnp(1032910578));
        builder.Append(GetMstpAutoDiscovery());
        builder.Append(StringTable.bnp(1032910485));
        builder.Append(GetMassLoading());
        builder.Append(')');
        return builder.ToString();
    }
}
