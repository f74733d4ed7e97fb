namespace Siemens.SelvoLor.DeviceAccessTransports.Interfaces
{
    /// <summary>
    /// Encapsulated parameters of ITransport.SendRequest.
    /// </summary>
    public class RequestParams
    {
        /// <summary>Timeout in milliseconds.</summary>
        public int Timeout { get; set; }

        /// <summary>MAC, IP or other protocol address of the target.</summary>
        public string TransportAddress { get; set; }

        /// <summary>Number of bytes of Data to send.</summary>
        public int Bytes { get; set; }

        public byte[] Data { get; set; }
    }

    /// <summary>
    /// Encapsulated results of ITransport.SendRequest.
    /// </summary>
    public class RequestResult
    {
        /// <summary>ErrCode holds a TransportErrorCode.</summary>
        public ProtocolResultEx Error;

        /// <summary>Number of bytes received in Data.</summary>
        public int Bytes { get; set; }

        public byte[] Data { get; set; }
    }
}
