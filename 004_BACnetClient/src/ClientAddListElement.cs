/*
 * Builds an AddListElement confirmed request and handles its acknowledgement. NewRequest creates
 * the request PDU through the given local device. SetParameters writes the target object,
 * property, array index and the elements to add. DataConfirmAck runs when the peer acknowledges.
 * The remoteDevice, args and delegate fields are read by DataConfirmAck, but this class itself
 * never assigns them.
 */
using BACnetDataModel;
using BACnetDataModel.Stack.Apdu;

namespace BACnet.Client
{
    public class ClientAddListElement : AbstractInitiateConfirmedService
    {
        protected object args;
        protected AbstractDevice remoteDevice;
        protected AbstractObject remoteObject;
        protected AddListElementAckDelegate addListElementAckDelegate;

        protected ClientAddListElement(BACnet_Address aSrcAddress, BACnet_Address aDstAddress,
            AbstractLocalDevice device, ApduConf aApduConf)
        {
            // A null destination skips PDU creation, so request is not assigned by this
            // constructor.
            if (aDstAddress != null)
            {
                request = device.NewBACnetConfirmedRequestPdu(aSrcAddress, aDstAddress, BACnet_ConfirmedServiceChoice.EnumChoice.AddListElement, aApduConf);
            }
        }

        public static ClientAddListElement NewRequest(BACnet_Address aSrcAddress, BACnet_Address aDstAddress, AbstractLocalDevice device, ApduConf aApduConf)
        {
            return new ClientAddListElement(aSrcAddress, aDstAddress, device, aApduConf);
        }

        public void SetParameters(BACnet_Any aListOfElements, BACnet_ObjectIdentifier aObjectIdentifier,
            BACnet_Unsigned aPropertyArrayIndex, BACnet_PropertyIdentifier aPropertyIdentifier)
        {
            BACnet_AddListElementRequest req = request.GetBACnetConfirmedRequestPdu().GetBACnetServiceRequest().GetBACnetAddListElement();
            req.SetBACnetListOfElements(aListOfElements);
            req.SetBACnetObjectIdentifier(aObjectIdentifier);
            req.SetBACnetPropertyArrayIndex(aPropertyArrayIndex);
            req.SetBACnetPropertyIdentifier(aPropertyIdentifier);
        }

        protected override bool DataConfirmAck(ApduOutgoingData aOutgoingRequest, BACnet_ConfirmedServiceAck aConfirmedServiceAck)
        {
            // When a handler is attached, it gets the remote device and args packed into one
            // two-element array, and the ack is reported as handled without calling the base
            // class.
            if (addListElementAckDelegate != null)
            {
                object[] data = new object[] {remoteDevice, args};
                addListElementAckDelegate.Invoke(data, null);
                return true;
            }

            // Without a handler, the base class decides how the acknowledgement is treated.
            return base.DataConfirmAck(aOutgoingRequest, aConfirmedServiceAck);
        }
    }
}
