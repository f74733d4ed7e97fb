using System;

namespace BACnetDataModel
{
    /// <summary>
    /// The intent of this class is to keep the raw pdu that is struct and amend the invoke id 
    /// of the pdu.
    /// </summary>
    public class RawPacketPdu
    {
        /// <summary>
        /// Invoke id of the pdu.
        /// </summary>
        public uint InvokeId { get; set; }

		/// <summary>
		/// Type of the PDU
		/// </summary>
		public uint PduType { get; set; }

        /// <summary>
        /// the actual pdu that needs to be tracked.
        /// </summary>
        public BACnet_Buffer Buffer { get; set; }
    }
}
