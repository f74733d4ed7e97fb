/*
 * Holds the string keys under which network and adapter settings are looked up. Each value is
 * spelled like its constant's name, and because these are const, the strings are compiled into
 * callers, so changing a value needs those callers rebuilt.
 */
using Siemens.SelvoLor.Basics.Common;
using Siemens.SelvoLor.Basics.BAMsg;


namespace Siemens.SelvoLor.Basics.BAMsg
{
    /// <summary>
    /// Key names for settings.
    /// </summary>
    public static class SettingKey
    {
        public const string AdapterDesc = "AdapterDesc";
        public const string AdapterID = "AdapterID";
        public const string IPAddress = "IPAddress";
        public const string UDPport = "UDPport";
        public const string ForeignDevice = "ForeignDevice";
        public const string BBMDIPAddress = "BBMDIPAddress";
        public const string BBMDUDPport = "BBMDUDPport";
        public const string NetworkNumber = "NetworkNumber";
        public const string MaxAPDULength = "MaxAPDULength";
        public const string BCLConnection = "BCLConnection";
        public const string SerialPort = "SerialPort";

        /// <summary>
        /// The Cloud-prefixed keys mirror the local adapter, address, port and BBMD keys for a
        /// second connection, and add subnet mask, TCP port and REST port keys with no local
        /// counterpart.
        /// </summary>
        public const string CloudConnection = "CloudConnection";
        public const string CloudAdapterId = "CloudAdapterId";
        public const string CloudAdapterDesc = "CloudAdapterDesc";
        public const string CloudIPAddress = "CloudIPAddress";
        public const string CloudUDPPort = "CloudUDPPort";
        public const string CloudBBMDUDPPort = "CloudBBMDUDPPort";
        public const string CloudBBMDIPAddress = "CloudBBMDIPAddress";
        public const string CloudSubnetMask = "CloudSubnetMask";
        public const string CloudTCPPort = "CloudTCPPort";
        public const string CloudBBMDTCPPort = "CloudBBMDTCPPort";
        public const string CloudGatewayRestPort = "CloudGatewayRestPort";
    }
}
