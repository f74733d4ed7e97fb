using System;

namespace BACnetDataModel
{
    /// <summary>
    /// RawPacket is Generic class, which can be used for carrying raw hex strings
    /// during data exchange.
    /// </summary>
    public class RawPacket
    {
        /// <summary>
        /// Destination Address to Send the data
        /// </summary>
        public Address DestinationAddress { get; set; }

        /// <summary>
        /// Port Number
        /// </summary>
        public uint PortId { get; set; }

        /// <summary>
        /// Raw Data represented in string format. This will be used to show
        /// raw data on the applications
        /// </summary>
        public string RawDataInString { get; set; }

        /// <summary>
        /// Actual Data that needs to be transferred without spaces or other characters
        /// in between them.
        /// </summary>
        public byte[] RawData { get; set; }

        /// <summary>
        /// Creates new RawPacket 
        /// </summary>
        /// <param name="rawData">Raw Byte data to be Transferred</param>
        /// <param name="destinationAddress">Destination Address</param>
        /// <param name="portId">Port Id. If left blank, some default port ID will be assigned
        /// according to implementation.</param>
        public RawPacket(byte[] rawData, Address destinationAddress, uint? portId = null)
        {
            // BitConverter.ToString formats bytes as "01-A2-FF", and removing the dashes gives
            // "01A2FF". A null array throws ArgumentNullException here.
            RawDataInString = BitConverter.ToString(rawData);
            RawDataInString = RawDataInString.Replace("-", string.Empty);
            // The array is stored by reference, not copied.
            RawData = rawData;
            DestinationAddress = destinationAddress;
            // Without a port ID, PortId keeps its default of 0.
            if (portId != null) { PortId = (uint)portId; }
        }

        /// <summary>
        /// Creates new Raw Packet
        /// </summary>
        /// <param name="rawData">Data to be sent with all whitespaces trimmed</param>
        /// <param name="destinationAddress">DEstination Address</param>
        /// <param name="portId">Physical Port ID on which the packet needs to be sent</param>
        public RawPacket(string rawData, Address destinationAddress, uint? portId = null)
        {
            // The bytes come from the BACnet_OctetString parse. RawDataInString keeps the caller's
            // text as given, so unlike the byte constructor it is not reformatted.
            BACnet_OctetString tempOctetString = new BACnet_OctetString();
            tempOctetString.SetValue(rawData);
            RawData = tempOctetString.GetByteArrayValue();
            RawDataInString = rawData;
            DestinationAddress = destinationAddress;
            if (portId != null) { PortId = (uint)portId; }
        }
    }
}
