using System;

namespace BACnetDataModel
{
    /// <summary>
    /// Plain holder describing a received packet that was not accepted, identified by invoke ID and
    /// PDU type.
    /// </summary>
    public class InvalidPacketPdu
    {
        /// <summary>
        /// Received Error Code. BacnetError code
        /// </summary>
        public FenreTecStatus InvalidPacketReason { get; set; }
        
        /// <summary>
        /// Invoke ID for which Error is Sent
        /// </summary>
        public uint InvokeId { get; set; }

        /// <summary>
        /// Type of PDU. It can be COnfirmed Request/ Unconfirmed Request,Complex Ack etc
        /// </summary>
        public uint PduType { get; set; }
    }
}
