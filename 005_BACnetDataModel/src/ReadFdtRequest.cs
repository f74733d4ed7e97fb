namespace BACnetDataModel
{
    /// <summary>
    /// Carries information regarding the Read-FDT request. Apart from normal
    /// parameters, it has two special delegates event handlers. The first is
    /// requests success/failure evet and second one sends the FDT back its foreignDevice
    /// </summary>
    public class ReadFdtRequest
    {
        public ReadFdtRequest(Address destinationAddress)
        {
            InitializeFieldsAndDelegateInstance();
            destinationAddr = destinationAddress;
        }

        public ReadFdtRequest(string ipAddress, uint udpPort)
        {
            InitializeFieldsAndDelegateInstance();
            destinationAddr = new Address(ipAddress, udpPort);
        }

        /// <summary>
        /// Destination stays null until the property is set.
        /// </summary>
        public ReadFdtRequest()
        {
            InitializeFieldsAndDelegateInstance();
            destinationAddr = null;
        }

        /// <summary>
        /// Every constructor calls this, so the instance delegate is wired to HandleReadFdtAck
        /// right after construction.
        /// </summary>
        private void InitializeFieldsAndDelegateInstance()
        {
            PortId = 0;
            readFdtDelegateInstance += HandleReadFdtAck;
        }

        /// <summary>
        /// destination address of the request
        /// </summary>
        public Address destinationAddr { get; set; }

        /// <summary>
        /// Port ID of network service element on which the request was received.
        /// </summary>
        public uint PortId { get; set; }

        public ReadFdtAckHandler readFdtDelegateInstance;
        /// <summary>
        /// Static and shared by all instances. Each subscriber receives every Read-FDT result, with
        /// the entries array passed through unchanged.
        /// </summary>
        public static event ReadFdtAckHandler readFdtEvent;
        public delegate void ReadFdtAckHandler(ForeignDeviceEntry[] foreignDeviceEntries, bool isSuccessful);

        public void HandleReadFdtAck(ForeignDeviceEntry[] fdEntries, bool isSuccessful)
        {
            readFdtEvent?.Invoke(fdEntries, isSuccessful);
        }
    }
}
