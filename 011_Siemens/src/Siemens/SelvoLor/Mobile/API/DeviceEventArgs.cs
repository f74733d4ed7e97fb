namespace Siemens.SelvoLor.Mobile.API
{
    using System;

    /// <summary>
    /// Encapsulate information about a BACNet device.
    /// </summary>
    public class DeviceEventArgs
    {
        private string p_Name;
        private uint p_InstanceNumber;
        private string p_ModelName;
        private string p_SerialNumber;
        private string p_IPAddress;

        /// <summary>
        /// Initializes a new instance of the <see cref="DeviceEventArgs"/> class.
        /// </summary>
        /// <param name="name">Friendly name of the device.</param>
        /// <param name="instanceNumber">The BACnet object property instance number, uniquely identifying the device.</param>
        /// <param name="modelName">The name of the model that this device belongs to.</param>
        /// <param name="serialNumber">Serial number given to the device by the manufacturer.</param>
        /// <param name="ipAddress">The host IP address of the device.</param>
        internal DeviceEventArgs(string name, int instanceNumber, string modelName, string serialNumber, string ipAddress)
        {
            Name = name;
            // Negative numbers are stored as their magnitude, so -5 and 5 both become 5;
            // int.MinValue makes Math.Abs throw OverflowException.
            InstanceNumber = (uint)Math.Abs(instanceNumber);
            ModelName = modelName;
            SerialNumber = serialNumber;
            IPAddress = ipAddress;
        }

        /// <summary>
        /// Gets friendly name of the device.
        /// </summary>
        /// <value>The friendly name of the device.</value>
        public string Name
        {
            get { return p_Name; }
            private set { p_Name = value; }
        }

        /// <summary>
        /// Gets the BACnet object property instance number, uniquely identifying the device.
        /// </summary>
        /// <value>The instance number of the device.</value>
        public uint InstanceNumber
        {
            get { return p_InstanceNumber; }
            private set { p_InstanceNumber = value; }
        }

        /// <summary>
        /// Gets the name of the model that this device belongs to.
        /// </summary>
        /// <value>The model name, e.g. PXC00_D.</value>
        public string ModelName
        {
            get { return p_ModelName; }
            private set { p_ModelName = value; }
        }

        /// <summary>
        /// Gets the serial number given to the device by the manufacturer.
        /// </summary>
        /// <value>The serial number.</value>
        public string SerialNumber
        {
            get { return p_SerialNumber; }
            private set { p_SerialNumber = value; }
        }

        /// <summary>
        /// Gets the host IP address of the device.
        /// </summary>
        /// <value>The host IP address of the device.</value>
        public string IPAddress
        {
            get { return p_IPAddress; }
            private set { p_IPAddress = value; }
        }
    }
}
