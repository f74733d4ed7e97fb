/*
 * Builds a DeviceCommunicationControl request, which tells a remote device to enable or disable
 * its communication. NewRequest creates the PDU from the given local device. SetParameters then
 * writes the duration, the enable or disable choice and the password. There is no ack override, so
 * replies are handled by the base class.
 */
using BACnetDataModel;
using BACnetDataModel.Stack.Apdu;

namespace BACnet.Client
{
    public class ClientDeviceCommunicationControl : AbstractInitiateConfirmedService
    {
        protected AbstractDevice remoteDevice;

        protected ClientDeviceCommunicationControl(BACnet_Address aSrcAddress, BACnet_Address aDstAddress,
            AbstractLocalDevice device, ApduConf aApduConf)
        {
            localDevice = device;
            request = localDevice.NewBACnetConfirmedRequestPdu(aSrcAddress, aDstAddress, BACnet_ConfirmedServiceChoice.EnumChoice.DeviceCommunicationControl, aApduConf);
        }

        public static ClientDeviceCommunicationControl NewRequest(BACnet_Address aSrcAddress, BACnet_Address aDstAddress, AbstractLocalDevice device, ApduConf aApduConf)
        {
            return new ClientDeviceCommunicationControl(aSrcAddress, aDstAddress, device, aApduConf);
        }

        public void SetParameters(BACnet_Unsigned16 timeDuration,
            BACnet_DeviceCommunicationControlRequestEnableDisable.EnumChoice choice,
            BACnet_DeviceCommunicationControlRequestPassword password)
        {
            BACnet_DeviceCommunicationControlRequest req = request.GetBACnetConfirmedRequestPdu().GetBACnetServiceRequest().GetBACnetDeviceCommunicationControl();

            // Duration, choice and password are copied into the request as given; none is checked
            // here.
            req.SetBACnetTimeDuration(timeDuration);
            req.SetBACnetEnableDisable(choice);
            req.SetBACnetPassword(password);
        }
    }
}
