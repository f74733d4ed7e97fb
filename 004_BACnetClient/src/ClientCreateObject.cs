/*
 * Builds a CreateObject confirmed request. The constructor obtains a PDU from the local device.
 * SetParameters writes which object to create and its initial property values. DataConfirmAck
 * accepts any acknowledgement.
 */
using BACnetDataModel;
using BACnetDataModel.Stack.Apdu;

namespace BACnet.Client
{
    public class ClientCreateObject : AbstractInitiateConfirmedService
    {
        protected AbstractDevice remoteDevice;
        protected AbstractObject remoteObject;

        protected ClientCreateObject(BACnet_Address aSrcAddress, BACnet_Address aDstAddress,
            AbstractLocalDevice device, ApduConf aApduConf)
        {
            localDevice = device;
            request = localDevice.NewBACnetConfirmedRequestPdu(aSrcAddress, aDstAddress, BACnet_ConfirmedServiceChoice.EnumChoice.CreateObject, aApduConf);
        }

        public static ClientCreateObject NewRequest(BACnet_Address aSrcAddress, BACnet_Address aDstAddress, AbstractLocalDevice device, ApduConf aApduConf)
        {
            return new ClientCreateObject(aSrcAddress, aDstAddress, device, aApduConf);
        }

        public void SetParameters(BACnet_CreateObjectRequestObjectSpecifier aObjectSpecifier,
            BACnet_CreateObjectRequestListOfInitialValues aListOfInitValues)
        {
            // The object specifier and the list of initial values are stored as given; neither is
            // checked here.
            BACnet_CreateObjectRequest req  = request.GetBACnetConfirmedRequestPdu().GetBACnetServiceRequest().GetBACnetCreateObject();

            req.SetBACnetObjectSpecifier(aObjectSpecifier);
            req.SetBACnetListOfInitialValues(aListOfInitValues);
        }

        protected override bool DataConfirmAck(ApduOutgoingData aOutgoingRequest, BACnet_ConfirmedServiceAck aConfirmedServiceAck)
        {
            // Returns true without reading the ack, so the object identifier in the reply is not
            // used here.
            return true;
        }
    }
}
