/*
 * Builds an AcknowledgeAlarm confirmed request sent from one BACnet address to another. NewRequest
 * takes the local device from the first configured box device and passes it to the protected
 * constructor. The constructor asks that device for a request PDU of the AcknowledgeAlarm service
 * choice. SetParameters must then be called on the result to write the six acknowledgement fields
 * into that PDU.
 */
using System;
using BACnetAppFwk;
using BACnetDataModel;
using BACnetDataModel.Stack.Apdu;

namespace BACnet.Client
{
    public class ClientAcknowledgeAlarm : AbstractInitiateConfirmedService
    {
        protected ClientAcknowledgeAlarm(BACnet_Address aSrcAddress, BACnet_Address aDstAddress, AbstractLocalDevice device, ApduConf aApduConf)
        {
            localDevice = device;
            request = localDevice.NewBACnetConfirmedRequestPdu(aSrcAddress, aDstAddress, BACnet_ConfirmedServiceChoice.EnumChoice.AcknowledgeAlarm, aApduConf);
        }

        public static ClientAcknowledgeAlarm NewRequest(BACnet_Address aSrcAddress, BACnet_Address aDstAddress, ApduConf aApduConf)
        {
            // Returns null when no box devices are configured, so callers must check the result
            // before calling SetParameters.
            if (BACnetConfiguration.BacBoxDevices != null && BACnetConfiguration.BacBoxDevices.Count > 0)
            {
                // Only the first configured device is used, even when several exist.
                AbstractLocalDevice device = BACnetConfiguration.BacBoxDevices[0].GetLocalDevice();
                return new ClientAcknowledgeAlarm(aSrcAddress, aDstAddress, device, aApduConf);
            }
            return null;
        }

        public void SetParameters(UInt32 aAcknowledgingProcessId, BACnet_CharacterString aAcknowledgmentSource,
            BACnet_ObjectIdentifier aEventObjectIdentifier, BACnetEventState aEventStateAcknowledged,
            BACnet_TimeStamp aTimeOfAcknowledgment, BACnet_TimeStamp aTimeStamp)
        {
            // Reaches the AcknowledgeAlarm body of the PDU created in the constructor; each setter
            // below writes one field of it.
            BACnet_AcknowledgeAlarmRequest req  = request.GetBACnetConfirmedRequestPdu().GetBACnetServiceRequest().GetBACnetAcknowledgeAlarm();

            req.SetBACnetAcknowledgingProcessIdentifier(aAcknowledgingProcessId);
            req.SetBACnetAcknowledgmentSource(aAcknowledgmentSource);
            req.SetBACnetEventObjectIdentifier(aEventObjectIdentifier);
            req.SetBACnetEventStateAcknowledged(aEventStateAcknowledged);
            req.SetBACnetTimeOfAcknowledgment(aTimeOfAcknowledgment);
            req.SetBACnetTimeStamp(aTimeStamp);
        }
    }
}
