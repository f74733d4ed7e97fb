/*
 * Builds a confirmed LifeSafetyOperation request. NewRequest calls the protected constructor,
 * which creates the request PDU through the given device only when a destination address is
 * supplied. SetParameters and SetObjectIdentifier both reach into that PDU's LifeSafetyOperation
 * body and write its fields, so they depend on the PDU having been built.
 */
using System;
using BACnetDataModel;
using BACnetDataModel.Stack.Apdu;

namespace BACnet.Client
{
	public class ClientLifeSafetyOperation : AbstractInitiateConfirmedService
	{
		protected AbstractDevice remoteDevice;

		protected ClientLifeSafetyOperation(BACnet_Address aSrcAddress, BACnet_Address aDstAddress, AbstractLocalDevice device, ApduConf aApduConf)
		{
			// With a null destination, request is left unset.
			if (aDstAddress != null)
			{
				request = device.NewBACnetConfirmedRequestPdu(aSrcAddress, aDstAddress, BACnet_ConfirmedServiceChoice.EnumChoice.LifeSafetyOperation, aApduConf);
			}
		}

		public void SetParameters(uint requestingProcessIdentifier, String requestingSource, BACnet_LifeSafetyOperation.EnumChoice serviceRequest, BACnet_ObjectIdentifier objId)
		{
			BACnet_LifeSafetyOperationRequest writeMultipleRequest = request.GetBACnetConfirmedRequestPdu().GetBACnetServiceRequest().GetBACnetLifeSafetyOperation();
			writeMultipleRequest.SetBACnetRequestingProcessIdentifier(requestingProcessIdentifier);
			writeMultipleRequest.SetBACnetRequestingSource(requestingSource);
			writeMultipleRequest.SetBACnetRequest(serviceRequest);
			// The object identifier is optional: passing null leaves that field as the PDU created
			// it, and SetObjectIdentifier can set it later.
			if (objId != null)
			{
				writeMultipleRequest.SetBACnetObjectIdentifier(objId);
			}
		}

		public static ClientLifeSafetyOperation NewRequest(BACnet_Address aSrcAddress, BACnet_Address aDstAddress, AbstractLocalDevice device, ApduConf aApduConf)
		{
			return new ClientLifeSafetyOperation(aSrcAddress, aDstAddress, device, aApduConf);
		}

		public void SetObjectIdentifier(BACnet_ObjectIdentifier aObjectIdentifier)
		{
			BACnet_LifeSafetyOperationRequest writeMultipleRequest = request.GetBACnetConfirmedRequestPdu().GetBACnetServiceRequest().GetBACnetLifeSafetyOperation();
			writeMultipleRequest.SetBACnetObjectIdentifier(aObjectIdentifier);
		}
	}
}
