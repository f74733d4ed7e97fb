/*
 * Builds a GetAlarmSummary request. The service has no parameters, so the class has no
 * SetParameters method. The constructor both creates the PDU and fills in the service body, and
 * DataConfirmAck accepts any reply.
 */
using BACnetDataModel;
using BACnetDataModel.Stack.Apdu;

namespace BACnet.Client
{
    public class ClientGetAlarmSummary : AbstractInitiateConfirmedService
    {
        protected AbstractDevice remoteDevice;

        protected ClientGetAlarmSummary(BACnet_Address aSrcAddress, BACnet_Address aDstAddress,
            AbstractLocalDevice device, ApduConf aApduConf)
        {
            localDevice = device;
            request = localDevice.NewBACnetConfirmedRequestPdu(aSrcAddress, aDstAddress, BACnet_ConfirmedServiceChoice.EnumChoice.GetAlarmSummary, aApduConf);
            // The request has no parameters; an empty value makes it a valid (encodable) one.
            request.GetBACnetConfirmedRequestPdu().GetBACnetServiceRequest().GetBACnetGetAlarmSummary().SetValue(new System.Collections.Generic.Dictionary<string, ObjectASN1>());
        }

        public static ClientGetAlarmSummary NewRequest(BACnet_Address aSrcAddress, BACnet_Address aDstAddress, AbstractLocalDevice device, ApduConf aApduConf)
        {
            return new ClientGetAlarmSummary(aSrcAddress, aDstAddress, device, aApduConf);
        }

        protected override bool DataConfirmAck(ApduOutgoingData aOutgoingRequest, BACnet_ConfirmedServiceAck aConfirmedServiceAck)
        {
            // The alarm summary in the reply is not read here; the ack is only marked as handled.
            return true;
        }
    }
}
