/*
 * Builds a confirmed GetEventInformation request and hands its acknowledgement to a callback.
 * NewRequest runs the protected constructor, which stores the local device and asks it for a
 * request PDU. SetParameters then writes the last-received object identifier into that PDU, and
 * DataConfirmAck later receives the ack.
 */
using System;
using BACnetDataModel;
using BACnetDataModel.Stack.Apdu;

namespace BACnet.Client
{
	public class ClientGetEventInformation : AbstractInitiateConfirmedService
	{
		protected GetEventInformationAckDelegate getEventInformationAckDelegate;
		protected AbstractDevice remoteDevice;

		protected ClientGetEventInformation(BACnet_Address aSrcAddress, BACnet_Address aDstAddress, AbstractLocalDevice device, ApduConf aApduConf)
		{
			localDevice = device;
			request = localDevice.NewBACnetConfirmedRequestPdu(aSrcAddress, aDstAddress, BACnet_ConfirmedServiceChoice.EnumChoice.GetEventInformation, aApduConf);
		}

		public void SetParameters(BACnet_ObjectIdentifier objectIdentifier)
		{
			BACnet_GetEventInformationRequest eventInformation = request.GetBACnetConfirmedRequestPdu().GetBACnetServiceRequest().GetBACnetGetEventInformation();
			eventInformation.SetBACnetLastReceivedObjectIdentifier(objectIdentifier);
		}

		public static ClientGetEventInformation NewRequest(BACnet_Address aSrcAddress, BACnet_Address aDstAddress, AbstractLocalDevice device, ApduConf aApduConf)
		{
			return new ClientGetEventInformation(aSrcAddress, aDstAddress, device, aApduConf);
		}

		protected override bool DataConfirmAck(ApduOutgoingData aOutgoingRequest, BACnet_ConfirmedServiceAck aConfirmedServiceAck)
		{
			// Without a callback, the base class handles the ack and its return value is passed
			// through.
			if (getEventInformationAckDelegate == null)
			{
				return base.DataConfirmAck(aOutgoingRequest, aConfirmedServiceAck);
			}
			// The source argument is a three-item array of local device, remote device and the
			// decoded GetEventInformation ack, and EventArgs is null. Returning true marks the ack
			// as handled here.
			getEventInformationAckDelegate(new Object[] {localDevice, remoteDevice, aConfirmedServiceAck.GetBACnetGetEventInformation()}, null);
			return true;
		}
	}
}
