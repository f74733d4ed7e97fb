/*
 * Builds a ReadPropertyMultiple confirmed request. Unlike the other request classes, the
 * constructor is public and there is no SetParameters. Callers fill the request through the list
 * returned by GetRpmAccessSpec, which is read from the PDU built in the constructor.
 */
using BACnetDataModel;
using BACnetDataModel.Stack.Apdu;

namespace BACnet.Client
{
    public class ClientReadPropertyMultiple : AbstractInitiateConfirmedService
    {
        public delegate void ReadPropertyMultipleAckHandler(AbstractDevice aDevice, AbstractObject aObject,
            ObjectASN1[] properties);

        protected AbstractDevice remoteDevice;

        public ClientReadPropertyMultiple(BACnet_Address aSrcAddress, BACnet_Address aDstAddress,
            AbstractLocalDevice device, ApduConf aApduConf)
        {
            localDevice = device;
            request = localDevice.NewBACnetConfirmedRequestPdu(aSrcAddress, aDstAddress, BACnet_ConfirmedServiceChoice.EnumChoice.ReadPropertyMultiple, aApduConf);
        }

        public BACnet_ReadPropertyMultipleRequestListOfReadAccessSpecs GetRpmAccessSpec()
        {
            // The request body must exist first, so this works only after the constructor has
            // created the PDU.
            BACnet_ReadPropertyMultipleRequest req = request.GetBACnetConfirmedRequestPdu().GetBACnetServiceRequest().GetBACnetReadPropertyMultiple();
            BACnet_ReadPropertyMultipleRequestListOfReadAccessSpecs accessSpec = req.GetBACnetListOfReadAccessSpecs();
            return accessSpec;
        }
        protected override bool DataConfirmAck(ApduOutgoingData aOutgoingRequest, BACnet_ConfirmedServiceAck aConfirmedServiceAck)
        {
            // Acknowledgements are marked handled without decoding the returned property values.
            return true;
        }
    }
}
