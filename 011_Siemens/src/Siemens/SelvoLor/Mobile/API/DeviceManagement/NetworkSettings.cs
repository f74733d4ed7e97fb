namespace Siemens.SelvoLor.Mobile.API.DeviceManagement
{
    /// <summary>
    /// Defines network settings.
    /// </summary>
    public class NetworkSettings : ConfigurationBase
    {
        private string p_DeviceName;
        private int p_DeviceInstance;
        private int p_Port;
        private bool p_DHCP;
        private string p_IpAddress;
        private string p_SubnetMask;
        private string p_Gateway;
        private string p_DNS1;
        private string p_DNS2;

        /// <summary>
        /// Initializes a new instance of the <see cref="NetworkSettings"/> class.
        /// </summary>
        public NetworkSettings()
            : base()
        {
            // Port 47808 (0xBAC0) is the standard BACnet/IP UDP port.
            Port = 47808; // BACnet default for all elements
            // DHCP is on by default, so the static address fields below stay unused until DHCP is
            // set to false.
            DHCP = true;
        }

        /// <summary>
        /// Gets or sets the name of the device.
        /// </summary>
        /// <value>The name of the device.</value>
        public string DeviceName
        {
            get { return p_DeviceName; }
            set { p_DeviceName = value; }
        }

        /// <summary>
        /// Gets or sets the device instance number.
        /// This value is required to discover a device in the network.
        /// </summary>
        /// <value>The device instance number.</value>
        public int DeviceInstance
        {
            // Stored as signed int, while DeviceEventArgs exposes the instance number as uint;
            // values are not range-checked here.
            get { return p_DeviceInstance; }
            set { p_DeviceInstance = value; }
        }

        /// <summary>
        /// Gets or sets the port to be used for all network data transfer.
        /// </summary>
        /// <value>The port number.</value>
        public int Port
        {
            get
            {
                return p_Port;
            }
            set
            {
                // No range check; values outside 0 to 65535 are accepted and kept as given.
                p_Port = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [DHCP] is enabled.
        /// </summary>
        /// <value>true if [DHCP] is enabled; otherwise, false.</value>
        public bool DHCP
        {
            get
            {
                return p_DHCP;
            }
            set
            {
                p_DHCP = value;
            }
        }

        /// <summary>
        /// Gets or sets the IP address.
        /// This property is used if the DHCP network setting is false.
        /// </summary>
        /// <value>The IP address.</value>
        public string IpAddress
        {
            get { return p_IpAddress; }
            // Kept as free text without validation, as are the subnet mask, gateway and DNS
            // entries below.
            set { p_IpAddress = value; }
        }

        /// <summary>
        /// Gets or sets the subnet mask.
        /// This property is used if the DHCP network setting is false.
        /// </summary>
        /// <value>The subnet mask.</value>
        public string SubnetMask
        {
            get { return p_SubnetMask; }
            set { p_SubnetMask = value; }
        }

        /// <summary>
        /// Gets or sets the gateway.
        /// This property is used if the DHCP network setting is false.
        /// </summary>
        /// <value>The gateway.</value>
        public string Gateway
        {
            get { return p_Gateway; }
            set { p_Gateway = value; }
        }

        /// <summary>
        /// Gets or sets the DNS1.
        /// </summary>
        /// <value>The DNS1.</value>
        public string DNS1
        {
            get { return p_DNS1; }
            set { p_DNS1 = value; }
        }

        /// <summary>
        /// Gets or sets the DNS2.
        /// </summary>
        /// <value>The DNS2.</value>
        public string DNS2
        {
            get { return p_DNS2; }
            set { p_DNS2 = value; }
        }
    }
}
