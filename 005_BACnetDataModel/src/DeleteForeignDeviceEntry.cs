/*
 * Describes a request to delete one foreign-device table entry: FdtEntryAddress names the entry,
 * DestinationAddress says where the request goes, and PortId defaults to 0. Every constructor
 * first runs InitializeFieldsAndDelegateInstance, which binds this object's delegate field to
 * HandleDeleteForeignDeviceEntryAck. Invoking that delegate with a success flag raises the static
 * deleteForeignDeviceEntryEvent.
 */
namespace BACnetDataModel
{
    /// <summary>
    /// Delete Foreign Device Instance Following BACnet Standard 2012
    /// </summary>
    public class DeleteForeignDeviceEntry
    {
        public DeleteForeignDeviceEntry(Address fdAddress, Address destAddress)
        {
            InitializeFieldsAndDelegateInstance();
            DestinationAddress = destAddress;
            FdtEntryAddress = fdAddress;
        }

        public DeleteForeignDeviceEntry(string foreignDeviceIpAddress, uint foreignDeviceUdpPort, Address destAddress)
        {
            InitializeFieldsAndDelegateInstance();
            DestinationAddress = destAddress;
            FdtEntryAddress = new Address(foreignDeviceIpAddress, foreignDeviceUdpPort);
        }

        public DeleteForeignDeviceEntry(string foreignDeviceIpAddress, uint foreignDeviceUdpPort, string destinationIpAddress, uint destinationUdpPort)
        {
            InitializeFieldsAndDelegateInstance();
            DestinationAddress = new Address(destinationIpAddress, destinationUdpPort);
            FdtEntryAddress = new Address(foreignDeviceIpAddress, foreignDeviceUdpPort);
        }

        public DeleteForeignDeviceEntry(Address foreignDeviceAddress, string destinationIpAddress, uint destinationUdpPort)
        {
            InitializeFieldsAndDelegateInstance();
            DestinationAddress = new Address(destinationIpAddress, destinationUdpPort);
            FdtEntryAddress = foreignDeviceAddress;
        }

        /// <summary>
        /// Leaves DestinationAddress null and FdtEntryAddress as a default-constructed Address, for
        /// the caller to set afterwards.
        /// </summary>
        public DeleteForeignDeviceEntry()
        {
            InitializeFieldsAndDelegateInstance();
            DestinationAddress = null;
            FdtEntryAddress = new Address();
        }

        private void InitializeFieldsAndDelegateInstance()
        {
            PortId = 0;
            // The field starts null, so += here only assigns the handler. Each constructor calls
            // this once, so the handler is attached once.
            deleteFdEntryDelegateInstance += HandleDeleteForeignDeviceEntryAck;
        }

        public Address DestinationAddress { get; set; }

        public Address FdtEntryAddress { get; set; }

        public uint PortId { get; set; }


        public DeleteForeignDeviceEntryAckHandler deleteFdEntryDelegateInstance;
        /// <summary>
        /// Static, so one subscriber list is shared by every instance. The bool reaches subscribers
        /// without saying which entry or request it belongs to.
        /// </summary>
        public static event DeleteForeignDeviceEntryAckHandler deleteForeignDeviceEntryEvent;
        public delegate void DeleteForeignDeviceEntryAckHandler(bool isSuccessful);

        public void HandleDeleteForeignDeviceEntryAck(bool isSuccessful)
        {
            // With no subscribers, the null-conditional call makes the acknowledgement a no-op.
            deleteForeignDeviceEntryEvent?.Invoke(isSuccessful);
        }
    }
}
