/*
 * Data holders with no logic of their own: each identifying value of DeviceInfo comes as an
 * Offline* and an Online* property so that a check elsewhere can compare the two, and
 * LoadCheckDeviceInfo holds a single set of values.
 */
namespace Siemens.SelvoLor.Services.DeviceAccessServices
{
    using System;
    using System.Net;
    using Siemens.SelvoLor.Basics;

    /// <summary>
    /// Offline (engineered) and online (found) data of a device, compared by IValidateOnline.PreConfigureCheck.
    /// </summary>
    public class DeviceInfo
    {
        /// <summary>
        /// DHCPEnable and SubnetMask have no Online counterpart. The IPAddress and string
        /// properties are null, and the Guid ones Guid.Empty, until a caller sets them.
        /// </summary>
        public bool DHCPEnable { get; set; }
        public IPAddress OffLineIPAddress { get; set; }
        public uint OfflineInstance { get; set; }
        public Guid OfflineDeviceGuid { get; set; }
        public byte OfflineMSTPMACAddress { get; set; }
        public int OfflineNetworkNumber { get; set; }
        public string OfflineSerial { get; set; }
        public int OfflineUdpPort { get; set; }
        public IPAddress OnLineIPAddress { get; set; }
        public int OnLineudpPort { get; set; }
        public Guid OnlineDeviceGuid { get; set; }
        public uint OnlineInstance { get; set; }
        public byte OnlineMSTPMACAddress { get; set; }
        public string OnlineSerial { get; set; }
        public IPAddress SubnetMask { get; set; }
    }

    /// <summary>
    /// Device data compared by IValidateOnline.PreloadCheck.
    /// </summary>
    public class LoadCheckDeviceInfo
    {
        public int BaudRate { get; set; }
        public string ModelName { get; set; }
        public string SerialNumber { get; set; }
        public SystemVersion SvsNumber { get; set; }
        public uint InstanceNumber { get; set; }
    }
}
