/*
 * Builds outgoing ConfirmedEventNotification requests. The static NewRequest lets the local device
 * create a confirmed request PDU for the given addresses and APDU settings. SetParameters then
 * writes every notification field into that PDU's service request. The two calls must come in that
 * order, since SetParameters works on the request the constructor created.
 */
using BACnetDataModel;
using BACnetDataModel.Stack.Apdu;

namespace BACnet.Server
{
    public class BACnet_ServerConfirmedEventNotification : AbstractInitiateConfirmedService
    {
        /// <summary>
        /// build the request
        /// </summary>
        protected BACnet_ServerConfirmedEventNotification(BACnet_Address aSrcAddress, BACnet_Address aDstAddress, AbstractLocalDevice device, ApduConf aApduConf)
        {
            localDevice = device;
            // Fixing the service choice here is what lets SetParameters fetch the
            // event-notification part of this request.
            request = localDevice.NewBACnetConfirmedRequestPdu(aSrcAddress, aDstAddress, BACnet_ConfirmedServiceChoice.EnumChoice.ConfirmedEventNotification, aApduConf);
        }

        public static BACnet_ServerConfirmedEventNotification NewRequest(BACnet_Address aSrcAddress, BACnet_Address aDstAddress, AbstractLocalDevice device, ApduConf aApduConf)
        {
            return new BACnet_ServerConfirmedEventNotification(aSrcAddress, aDstAddress, device, aApduConf);
        }

        public void SetParameters(
            uint processIdentifier,
            BACnet_ObjectIdentifier initiatingDeviceIdentifier,
            BACnet_ObjectIdentifier eventObjectIdentifier,
            BACnet_TimeStamp timeStamp,
            uint notificationClass,
            byte priority,
            BACnet_EventType.EnumChoice eventType,
            BACnet_NotifyType.EnumChoice notifyType,
            BACnetEventState.EnumChoice toState,
            BACnetEventState.EnumChoice? fromState,
            BACnet_Boolean ackRequired,
            BACnet_NotificationParameters eventValues,
            BACnet_CharacterString messageText = null)
        {
            // Each call writes all thirteen parameters, and none is skipped when it is null.
            var eventNotification = request.
                GetBACnetConfirmedRequestPdu().
                GetBACnetServiceRequest().
                GetBACnetConfirmedEventNotification();
            eventNotification.SetBACnetProcessIdentifier(processIdentifier);
            eventNotification.SetBACnetInitiatingDeviceIdentifier(initiatingDeviceIdentifier);
            eventNotification.SetBACnetEventObjectIdentifier(eventObjectIdentifier);
            eventNotification.SetBACnetTimeStamp(timeStamp);
            eventNotification.SetBACnetNotificationClass(notificationClass);
            eventNotification.SetBACnetPriority(priority);
            eventNotification.SetBACnetEventType(eventType);
            // messageText defaults to null and is passed on unchanged when the caller omits it.
            eventNotification.SetBACnetMessageText(messageText);
            eventNotification.SetBACnetNotifyType(notifyType);
            eventNotification.SetBACnetAckRequired(ackRequired);
            // fromState is nullable and is handed over as it is, with no default state
            // substituted.
            eventNotification.SetBACnetFromState(fromState);
            eventNotification.SetBACnetToState(toState);
            eventNotification.SetBACnetEventValues(eventValues);
        }
    }
}
