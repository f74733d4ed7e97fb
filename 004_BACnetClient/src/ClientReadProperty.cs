/*
 * Builds a ReadProperty confirmed request for one property of one object on a remote device.
 * NewRequest creates the PDU through the given local device. SetParameters writes the object
 * identifier, property identifier and array index. Both ack and negative ack are marked handled
 * without reading the result. The two delegate types set the shape of ack and error callbacks for
 * users of this class.
 */
using BACnetDataModel;
using BACnetDataModel.Stack.Apdu;

namespace BACnet.Client
{
    public class ClientReadProperty : AbstractInitiateConfirmedService
    {
        public delegate void ReadPropertyAckHandler(AbstractDevice aDevice, AbstractObject aObject, BACnet_ReadPropertyAck rpAck);

        public delegate void ReadPropertyNakHandler(AbstractDevice aDevice, AbstractObject aObject,
            BACnetErrors aError);

        protected ObjectASN1 property;
        protected AbstractDevice remoteDevice;
        protected AbstractObject remoteObject;

        protected ClientReadProperty(BACnet_Address aSrcAddress, BACnet_Address aDstAddress,
            AbstractLocalDevice device, ApduConf aApduConf)
        {
            localDevice = device;
            request = localDevice.NewBACnetConfirmedRequestPdu(aSrcAddress, aDstAddress, BACnet_ConfirmedServiceChoice.EnumChoice.ReadProperty, aApduConf);
        }

        public static ClientReadProperty NewRequest(BACnet_Address aSrcAddress, BACnet_Address aDstAddress, AbstractLocalDevice device, ApduConf aApduConf)
        {
            return new ClientReadProperty(aSrcAddress, aDstAddress, device, aApduConf);
        }

        public void SetParameters(BACnet_ObjectIdentifier aObjectId, BACnet_PropertyIdentifier aPropId,
            uint? aPropArrayIndex)
        {
            BACnet_ReadPropertyRequest req  = request.GetBACnetConfirmedRequestPdu().GetBACnetServiceRequest().GetBACnetReadProperty();

            req.SetBACnetObjectIdentifier(aObjectId);
            req.SetBACnetPropertyIdentifier(aPropId);
            // The array index is the only nullable argument; it is passed to the setter as is,
            // null included.
            req.SetBACnetPropertyArrayIndex(aPropArrayIndex);
        }

        protected override bool DataConfirmAck(ApduOutgoingData aOutgoingRequest, BACnet_ConfirmedServiceAck aConfirmedServiceAck)
        {
            // The ReadPropertyAck carrying the value is not decoded here.
            return true;
        }

        protected override bool DataConfirmNak(ApduOutgoingData aOutgoingRequest, BACnetErrors aError)
        {
            // The error is not passed anywhere; the call just reports it as handled.
            return true;
        }
    }
}
