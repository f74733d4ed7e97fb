namespace BACnetDataModel
{
    /// <summary>
    /// Carries information regarding the Read-BDT request. Apart from normal
    /// parameters, it has two special delegates event handlers. The first is
    /// requests success/failure evet and second one sends the BDT back its foreignDevice
    /// </summary>
    public class ReadBdtRequest
    {
        public ReadBdtRequest(Address destinationAddress)
        {
            InitializeFieldsAndDelegateInstance();
            this.destinationAddress = destinationAddress;
        }

        public ReadBdtRequest(string ipAddress, uint udpPort)
        {
            InitializeFieldsAndDelegateInstance();
            destinationAddress = new Address(ipAddress, udpPort);
        }

        /// <summary>
        /// Destination stays null until the property is set.
        /// </summary>
        public ReadBdtRequest()
        {
            InitializeFieldsAndDelegateInstance();
            destinationAddress = null;
        }

        /// <summary>
        /// Every constructor calls this, so the instance delegate forwards to the static event
        /// right after construction.
        /// </summary>
        private void InitializeFieldsAndDelegateInstance()
        {
            PortId = 0;
            readBdtDelegateInstance += HandleReadBdtAck;
        }

        ~ReadBdtRequest()
        {
            readBdtDelegateInstance -= HandleReadBdtAck;
        }

        /// <summary>
        /// No usage of this data . isn't referenced anywhere.
        /// </summary>
        private BdtEntry[] ReadBdtEntries { get; set; }

        /// <summary>
        /// Destination Address where the request is to 
        /// be send
        /// </summary>
        public Address destinationAddress { get; set; }

        /// <summary>
        /// Port ID of network service element on which the request was received.
        /// </summary>
        public uint PortId { get; set; }

        public ReadBdtAckHandler readBdtDelegateInstance;
        /// <summary>
        /// Static and shared by all instances. Subscribers receive every Read-BDT result and cannot
        /// tell from the arguments which request it belongs to.
        /// </summary>
        public static event ReadBdtAckHandler readBdtEvent;
        public delegate void ReadBdtAckHandler(BdtEntry[] receviedBdtEntries, bool isSuccessful); 
        public void HandleReadBdtAck(BdtEntry[] bdtEntries,bool isSuccessful)
        {
            readBdtEvent?.Invoke(bdtEntries, isSuccessful);
        }
    }
}
