using BACnetAPIs;
using BACnetDataModel;

internal sealed partial class BacnetClient
{
    private sealed partial class PrivateTransferClosure
    {
        /// <summary>
        /// Sends the payload as ConfirmedPrivateTransfer with the transfer type as service number.
        /// The closure holds no device address, so the request goes to the device that sent the
        /// first I-Am (the directly attached one); before any I-Am, to MAC 2 on network 4.
        /// </summary>
        public TransferStatus Send()
        {
            Address receiver = owner.originalSenderIAmAddress
                ?? new Address( new BACnet_OctetString( new byte[] { 2 } ), 4u );
            ConfirmedPrivateTransfer request = new ConfirmedPrivateTransfer( transferType, new BACnet_OctetString( payload ) );
            return EvalResult( request.SendSync( receiver ) ).ResultFlags;
        }
    }
}
