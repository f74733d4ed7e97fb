/*
 * Builds a ConfirmedPrivateTransfer request that carries a vendor-specific service to a remote
 * device. NewRequest takes the local device first and the addresses after it, which differs from
 * the sibling request classes. SetParameters then writes the service number, the encoded service
 * parameters and the vendor id.
 */
using BACnetDataModel;
using BACnetDataModel.Stack.Apdu;

namespace BACnet.Client
{
    public class ClientConfirmedPrivateTransfer : AbstractInitiateConfirmedService
    {
        protected AbstractDevice remoteDevice;

        protected ClientConfirmedPrivateTransfer(AbstractLocalDevice device, BACnet_Address aSourceAddress, BACnet_Address aDestinationAddress, ApduConf aApduConf)
        {
            localDevice = device;
            request = localDevice.NewBACnetConfirmedRequestPdu(aSourceAddress, aDestinationAddress, BACnet_ConfirmedServiceChoice.EnumChoice.ConfirmedPrivateTransfer, aApduConf);
        }

        public static ClientConfirmedPrivateTransfer NewRequest(AbstractLocalDevice device, BACnet_Address aSourceAddress, BACnet_Address aDestinationAddress, ApduConf aApduConf)
        {
            return new ClientConfirmedPrivateTransfer(device, aSourceAddress, aDestinationAddress, aApduConf);
        }

        public void SetParameters(uint aServiceNumber, ObjectASN1 aServiceParameters, uint vendorId)
        {
            // The service number is only meaningful together with the vendor id, so both are
            // written into the same request.
            BACnet_ConfirmedPrivateTransferRequest req = request.GetBACnetConfirmedRequestPdu().GetBACnetServiceRequest().GetBACnetConfirmedPrivateTransfer();

            req.SetBACnetServiceNumber(aServiceNumber);
            req.SetBACnetServiceParameters(aServiceParameters);
            req.SetBACnetVendorId(vendorId);
        }
    }
}
