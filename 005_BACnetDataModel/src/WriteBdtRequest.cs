using System.Collections.Generic;

namespace BACnetDataModel
{
    /// <summary>
    /// Carries information regarding the Write-BDT request. Apart from normal
    /// parameters, it has two special delegates event handlers. The first is
    /// requests success/failure evet and second one sends the BDT back its foreignDevice
    /// </summary>
    public class WriteBdtRequest
    {
        /// <summary>
        /// The list is stored by reference, so later changes to the caller's list show up in the
        /// request.
        /// </summary>
        public WriteBdtRequest(List<BdtEntry> bdtEntriesForWriting,Address address)
        {
            InitializeFieldsAndDelegateInstance();
            WriteBdtEntries = bdtEntriesForWriting;
            destinationAddress = address;
        }

        public WriteBdtRequest(List<BdtEntry> bdtEntriesForWriting, string ipAddress, uint udpPort)
        {
            InitializeFieldsAndDelegateInstance();
            WriteBdtEntries = bdtEntriesForWriting;
            destinationAddress = new Address(ipAddress, udpPort);
        }

        /// <summary>
        /// Starts with an empty list rather than null, so WriteBdtEntries can be enumerated without
        /// a null check.
        /// </summary>
        public WriteBdtRequest()
        {
            InitializeFieldsAndDelegateInstance();
            WriteBdtEntries = new List<BdtEntry>();
            destinationAddress = null;
        }

        /// <summary>
        /// Every constructor calls this, so the instance delegate forwards to the static event
        /// right after construction.
        /// </summary>
        private void InitializeFieldsAndDelegateInstance()
        {
            PortId = 0;
            writeBdtDelegateInstance += HandleWriteBdtAck;
        }
        /// <summary>
        /// Destination address
        /// </summary>
        public Address destinationAddress { get; set; }

        /// <summary>
        /// BDT table entries that need to be written
        /// </summary>
        public List<BdtEntry> WriteBdtEntries { get; set; }

        /// <summary>
        /// Port ID of network service element on which the request was received.
        /// </summary>
        public uint PortId { get; set; }

        public WriteBdtAckHandler writeBdtDelegateInstance;
        /// <summary>
        /// Static and shared by all instances. A subscriber gets every Write-BDT acknowledgement,
        /// and the bool alone does not identify the request.
        /// </summary>
        public static event WriteBdtAckHandler writeBdtAckEvent;
        public delegate void WriteBdtAckHandler(bool isSuccessful);

        public void HandleWriteBdtAck(bool isSuccessful)
        {
            writeBdtAckEvent?.Invoke(isSuccessful);
        }
    }
}
