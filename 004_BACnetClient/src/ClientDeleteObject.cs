/*
 * Builds a DeleteObject confirmed request through NewRequest; SetParameters names the object to
 * remove on the remote device.
 */
using BACnetDataModel;
using BACnetDataModel.Stack.Apdu;

namespace BACnet.Client
{
    public class ClientDeleteObject : AbstractInitiateConfirmedService
    {
        protected AbstractDevice remoteDevice;
        protected AbstractObject remoteObject;

        protected ClientDeleteObject(BACnet_Address aSrcAddress, BACnet_Address aDstAddress,
            AbstractLocalDevice device, ApduConf aApduConf)
        {
            localDevice = device;
            request = localDevice.NewBACnetConfirmedRequestPdu(aSrcAddress, aDstAddress, BACnet_ConfirmedServiceChoice.EnumChoice.DeleteObject, aApduConf);
        }

        public static ClientDeleteObject NewRequest(BACnet_Address aSrcAddress, BACnet_Address aDstAddress, AbstractLocalDevice device, ApduConf aApduConf)
        {
            return new ClientDeleteObject(aSrcAddress, aDstAddress, device, aApduConf);
        }

        public void SetParameters(BACnet_ObjectIdentifier aObjectId)
        {
            // The identifier is the only field of this service, so one setter completes the
            // request.
            BACnet_DeleteObjectRequest req  = request.GetBACnetConfirmedRequestPdu().GetBACnetServiceRequest().GetBACnetDeleteObject();

            req.SetBACnetObjectIdentifier(aObjectId);
        }

        protected override bool DataConfirmAck(ApduOutgoingData aOutgoingRequest, BACnet_ConfirmedServiceAck aConfirmedServiceAck)
        {
            // Any acknowledgement is treated as handled, and the remoteDevice and remoteObject
            // fields are not touched.
            return true;
        }
    }
}
