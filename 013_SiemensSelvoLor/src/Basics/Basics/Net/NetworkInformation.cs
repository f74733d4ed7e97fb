using System;
using System.Net;


namespace Siemens.SelvoLor.Basics.Basics.Net
{
    /// <summary>
    /// Holds information on the the attributes of the complex network the LCN is connected to.
    /// </summary>
    public class NetworkInformation : IEquatable<NetworkInformation>
    {
        /// <summary>
        /// The SSID that the LCN is broadcasting
        /// </summary>
        public readonly string SSID;

        /// <summary>
        /// The local IP address that has been assigned to the LCN
        /// </summary>
        public readonly string IpAddress;

        /// <summary>
        /// Whether or not the LCN is connected to the network
        /// </summary>
        public readonly bool Connected;

        /// <summary>
        /// The subnet mask to be used when communicating over the complex network
        /// </summary>
        public readonly string SubnetMask;

        /// <summary>
        /// Stipulates whether the LCN is connected via usb or via some type of ethernet connection
        /// </summary>
        private readonly ConnectionMode connectionMode;

        /// <summary>
        /// The default port on which the LCN is known to accept BACnet messages over IP
        /// </summary>
        public const int DefaultBACnetIPPort = 47808;

        /// <summary>
        /// The usb port on which the LCN can send BACnet through usb is self, every LCN
        /// </summary>
        public const int BACnetUsbUDPClientPort = 8798;

        /// <summary>
        /// The port on which to listen for BACnet UDP packets sent to Telnet.
        /// </summary>
        public const int BACnetUsbUDPServerPort = 8799;

        /// <summary>
        /// The network number that the LCN has, which is used when multiple MSTP networks are used in conjunction with each other
        /// </summary>
        public uint MSTPNetworkNumber { get; }

        /// <summary>
        /// The port on the LCN BACnet messages are expected and sent to over MSTP
        /// </summary>
        public uint BACnetPort { get; } = DefaultBACnetIPPort;

        /// <summary>
        /// Constructor for generic network information relevant to all LCN API network settings
        /// </summary>
        /// <param name="connected"> whether the LCN is attached to the complex network </param>
        /// <param name="connectionMode"> whether the LCN is connected via usb or an ethernet connection </param>
        /// <param name="ssid"> the broadcasting SSID of the LCN </param>
        /// <param name="ipAddress"> the assigned local IP address of the LCN </param>
        /// <param name="subnetMask"> the subnet mask to be used to communicate with the complex network </param>
        /// <param name="mstpNetworkNumber"> the network number that the MSTP network of which the LCN is a part has been assigned, 0 if unassigned </param>
        /// <param name="mstpBacnetPort"> the port on which the LCN accepts and sends BACnet messages over MSTP </param>
        public NetworkInformation(
            bool connected,
            ConnectionMode connectionMode,
            string ssid = "",
            string ipAddress = "",
            string subnetMask = "",
            uint mstpNetworkNumber = 0,
            uint mstpBacnetPort = 0)
        {
            Connected = connected;
            this.connectionMode = connectionMode;
            SSID = ssid;
            IpAddress = ipAddress;
            SubnetMask = subnetMask;
            MSTPNetworkNumber = mstpNetworkNumber;
            // BACnetPort keeps DefaultBACnetIPPort when mstpBacnetPort is omitted or 0.
            if (mstpBacnetPort != 0)
            {
                BACnetPort = mstpBacnetPort;
            }
        }

        /// <summary>
        /// Simple ToString for debugging
        /// </summary>
        public override string ToString()
        {
            // Invariant culture keeps the text the same on every machine. Subnet mask, mode,
            // network number and port are left out.
            return FormattableString.Invariant($"Connected : {Connected}; SSID : {SSID}; IPAddress = {IpAddress}");
        }

        public bool Equals(NetworkInformation other)
        {
            if (other == null)
            {
                return false;
            }
            if (ReferenceEquals(this, other))
            {
                return true;
            }
            // Two records are equal only when all seven values match. The string comparisons are
            // ordinal and case-sensitive, and two null strings count as equal.
            return string.Equals(SSID, other.SSID) &&
                   string.Equals(IpAddress, other.IpAddress) &&
                   Connected == other.Connected &&
                   string.Equals(SubnetMask, other.SubnetMask) &&
                   connectionMode == other.connectionMode &&
                   MSTPNetworkNumber == other.MSTPNetworkNumber &&
                   BACnetPort == other.BACnetPort;
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }
            if (ReferenceEquals(this, obj))
            {
                return true;
            }
            // The types must match exactly, so a derived instance never equals a base instance,
            // even with the same values.
            if (obj.GetType() != GetType())
            {
                return false;
            }
            return Equals((NetworkInformation)obj);
        }

        /// <summary>
        /// The hash uses only the four fields below. Because Equals also compares all of them,
        /// equal records always give equal hashes. Records that differ only in mode, network number
        /// or port share a hash.
        /// </summary>
        public override int GetHashCode()
        {
            // Multiplying by 397 can overflow. Unchecked lets it wrap instead of throwing.
            unchecked
            {
                // Null strings add 0. For example, with all three strings null and Connected
                // false, the hash is false.GetHashCode().
                var hashCode = (SSID != null ? SSID.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (IpAddress != null ? IpAddress.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ Connected.GetHashCode();
                hashCode = (hashCode*397) ^ (SubnetMask != null ? SubnetMask.GetHashCode() : 0);
                return hashCode;
            }
        }

        public bool IsUsbConnection()
        {
            return connectionMode == ConnectionMode.Usb;
        }

        public bool IsNetworkConnection()
        {
            // Both Wifi and DirectWifi count as network links. Usb and MSTP return false here.
            return IsWifiConnection() || IsDirectWifiConnection();
        }

        public bool IsWifiConnection()
        {
            return connectionMode == ConnectionMode.Wifi;
        }

        public bool IsDirectWifiConnection()
        {
            return connectionMode == ConnectionMode.DirectWifi;
        }

        public bool IsMSTPConnection()
        {
            return connectionMode == ConnectionMode.MSTP;
        }
    }
}
