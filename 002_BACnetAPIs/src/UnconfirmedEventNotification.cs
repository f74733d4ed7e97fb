/*
 * Holds the fields of an unconfirmed event notification and sends them, using the first configured
 * local device as the sender. Four constructors fill the fields inherited from
 * EventNotificationsData: from ready stack types, from raw numbers and plain .NET values, from a
 * received notification request, or by copying another EventNotificationsData. Send checks the
 * stack state, validates the two object identifiers, converts the addresses and copies every field
 * into a BACnet_UnconfirmedEventNotificationRequest. It then hands that request to a server-side
 * notification object for transmission. Errors during sending are logged and rethrown.
 */
using System;
using System.Linq;
using BACnetAppFwk;
using BACnet.Client;
using BACnetDataModel;
using BACnet.Server;
using BACnetDataModel.Stack.Apdu;
using BACnetLogger;


namespace BACnetAPIs
{
    /// <summary>
    /// Only constructors, Send and validation are defined here; the field properties come from
    /// EventNotificationsData.
    /// </summary>
    public class UnconfirmedEventNotification : EventNotificationsData
    {

        #region Constructors
        /// <summary>
        /// Instance to hold event notification parameters
        /// </summary>
        public UnconfirmedEventNotification(uint processIdentifier, BACnet_ObjectIdentifier initiatingDeviceIdentifier, 
            BACnet_ObjectIdentifier eventObjectIdentifier, BACnet_TimeStamp timeStamp, uint notificationClass,
            byte priority, BACnet_EventType.EnumChoice eventType, BACnet_NotifyType.EnumChoice notifyType, 
            BACnetEventState.EnumChoice toState, BACnetEventState.EnumChoice? fromState = null, 
            BACnet_Boolean ackRequired = null, BACnet_NotificationParameters eventValues = null, BACnet_CharacterString messageText = null)
        {
            // Every argument is assigned as it stands, so optional FromState, AckRequired,
            // EventValues and MessageText stay null when they are omitted.
            ProcessIdentifier = processIdentifier;
            InitiatingDeviceIdentifier = initiatingDeviceIdentifier;
            EventObjectIdentifier = eventObjectIdentifier;
            TimeStamp = timeStamp;
            NotificationClass = notificationClass;
            Priority = priority;
            EventType = eventType;
            NotifyType = notifyType;
            ToState = toState;
            FromState = fromState;
            AckRequired = ackRequired;
            EventValues = eventValues;
            MessageText = messageText;
        }

        /// <summary>
        /// Instance to hold event notification parameters
        /// </summary>
        public UnconfirmedEventNotification(uint processIdentifier, uint initiatingDeviceInstance,
            uint eventObjectType, uint eventObjectInstance, BACnet_TimeStamp timeStamp, uint notificationClass,
            byte priority, BACnet_EventType.EnumChoice eventType, BACnet_NotifyType.EnumChoice notifyType,
            BACnetEventState.EnumChoice toState, BACnetEventState.EnumChoice? fromState = null,
            Boolean? ackRequired = null, BACnet_NotificationParameters eventValues = null, string messageText = null)
        {
            ProcessIdentifier = processIdentifier;
            // The initiating device is always built as a Device identifier from its instance
            // number, while eventObjectType is a raw numeric object type.
            InitiatingDeviceIdentifier = new BACnet_ObjectIdentifier(BACnet_ObjectType.EnumChoice.Device, initiatingDeviceInstance);
            EventObjectIdentifier = new BACnet_ObjectIdentifier(eventObjectType, eventObjectInstance);
            TimeStamp = timeStamp;
            NotificationClass = notificationClass;
            Priority = priority;
            EventType = eventType;
            NotifyType = notifyType;
            ToState = toState;
            FromState = fromState;
            // The nullable bool goes through the explicit conversion to BACnet_Boolean, so what a
            // null ackRequired becomes depends on that conversion.
            AckRequired = (BACnet_Boolean)ackRequired;
            EventValues = eventValues;
            // MessageText is always wrapped in a new BACnet_CharacterString, even for a null
            // messageText; the first constructor would keep a null message as null.
            MessageText = new BACnet_CharacterString(messageText);
        }

        /// <summary>
        /// Instance to hold received event notification parameters
        /// </summary>
        public UnconfirmedEventNotification(BACnet_UnconfirmedEventNotificationRequest unConfirmedEventNotificationRequest)
        {
            // Unsigned fields are read as ulong? and narrowed by a cast to the property type; for
            // example, a decoded priority of 200 becomes the byte 200.
            ProcessIdentifier = (uint)((ulong?)(BACnet_Unsigned)unConfirmedEventNotificationRequest.ProcessIdentifier).Value;
            InitiatingDeviceIdentifier = unConfirmedEventNotificationRequest.InitiatingDeviceIdentifier;
            EventObjectIdentifier = unConfirmedEventNotificationRequest.EventObjectIdentifier;
            TimeStamp = unConfirmedEventNotificationRequest.TimeStamp;
            NotificationClass = (uint)((ulong?)unConfirmedEventNotificationRequest.NotificationClass).Value;
            Priority = (byte)((ulong?)(BACnet_Unsigned)unConfirmedEventNotificationRequest.Priority).Value;
            // EventType, NotifyType and ToState are unwrapped with .Value, so they must be present
            // in the request, while FromState keeps the nullable result.
            EventType = unConfirmedEventNotificationRequest.EventType.GetEnumValue().Value;
            NotifyType = unConfirmedEventNotificationRequest.NotifyType.GetEnumValue().Value;
            ToState = unConfirmedEventNotificationRequest.ToState.GetEnumValue().Value;
            FromState = unConfirmedEventNotificationRequest.FromState.GetEnumValue();
            // AckRequired, EventValues, MessageText, the identifiers and the time stamp are
            // assigned straight from the request without conversion.
            AckRequired = unConfirmedEventNotificationRequest.AckRequired;
            EventValues = unConfirmedEventNotificationRequest.EventValues;
            MessageText = unConfirmedEventNotificationRequest.MessageText;
        }

        /// <summary>
        /// Copies each field from any EventNotificationsData, so data held in the base type can be
        /// sent through Send.
        /// </summary>
        public UnconfirmedEventNotification(EventNotificationsData eventData)
        {
            ProcessIdentifier = eventData.ProcessIdentifier;
            InitiatingDeviceIdentifier = eventData.InitiatingDeviceIdentifier;
            EventObjectIdentifier = eventData.EventObjectIdentifier;
            TimeStamp = eventData.TimeStamp;
            NotificationClass = eventData.NotificationClass;
            Priority = eventData.Priority;
            EventType = eventData.EventType;
            NotifyType = eventData.NotifyType;
            ToState = eventData.ToState;
            FromState = eventData.FromState;
            AckRequired = eventData.AckRequired;
            EventValues = eventData.EventValues;
            MessageText = eventData.MessageText;
        }
        
        #endregion Constructors

        #region send
        public void Send(Address destinationAddress)
        {
            // Sends without an explicit source address; the destination is passed on unchanged.
            Send(null, destinationAddress);
        }

        public void Send(Address sourceAddress, Address destinationAddress)
        {
            try
            {
                // Runs before any device lookup, validation or address conversion.
                Helper.CheckStackInitStatus();

                BACnet_ServerUnconfirmedEventNotification serverUnconfirmedEventNotification = null;

                // With no configured local devices, the notification object stays null and the
                // CantSend below is thrown.
                if (BACnetConfiguration.BacBoxDevices != null && BACnetConfiguration.BacBoxDevices.Any())
                {
                    // Only the first configured device is used as the sender.
                    var device = BACnetConfiguration.BacBoxDevices[0].GetLocalDevice();

                    // Here validation runs before the addresses are converted, which is the
                    // reverse of the order in UnconfirmedCovNotification, so a bad identifier is
                    // reported even when the address is also bad.
                    ValidateAllParameters();

                    // A null destination becomes a local-network address; any other address is
                    // converted by CommonResources.
                    BACnet_Address bacnetAddressDestination = (destinationAddress == null) ? 
                        new BACnet_Address(BACnet_Address.LocalNetwork) : CommonResources.GetBacnetAddress(destinationAddress);
                    BACnet_Address bacnetAddressSource = CommonResources.GetBacnetAddress(sourceAddress);

                    BACnet_UnconfirmedEventNotificationRequest requestUnconfirmedEventNotification = new BACnet_UnconfirmedEventNotificationRequest();

                    // Every field is copied at send time, optional ones included, and null
                    // optionals are passed to their setters as they are.
                    requestUnconfirmedEventNotification.SetBACnetProcessIdentifier(ProcessIdentifier);
                    requestUnconfirmedEventNotification.SetBACnetInitiatingDeviceIdentifier(InitiatingDeviceIdentifier);
                    requestUnconfirmedEventNotification.SetBACnetEventObjectIdentifier(EventObjectIdentifier);
                    requestUnconfirmedEventNotification.SetBACnetTimeStamp(TimeStamp);
                    requestUnconfirmedEventNotification.SetBACnetNotificationClass(NotificationClass);
                    requestUnconfirmedEventNotification.SetBACnetPriority(Priority);
                    requestUnconfirmedEventNotification.SetBACnetEventType(EventType);
                    requestUnconfirmedEventNotification.SetBACnetNotifyType(NotifyType);
                    requestUnconfirmedEventNotification.SetBACnetToState(ToState);
                    requestUnconfirmedEventNotification.SetBACnetFromState(FromState);
                    requestUnconfirmedEventNotification.SetBACnetAckRequired(AckRequired);
                    requestUnconfirmedEventNotification.SetBACnetEventValues(EventValues);
                    requestUnconfirmedEventNotification.SetBACnetMessageText(MessageText);

                    serverUnconfirmedEventNotification = BACnet_ServerUnconfirmedEventNotification.NewRequest(bacnetAddressSource, bacnetAddressDestination, device, requestUnconfirmedEventNotification);
                }

                if (serverUnconfirmedEventNotification == null)
                {
                    throw new CantSend();
                }

                // No reply is expected or returned for this unconfirmed service.
                serverUnconfirmedEventNotification.Send();
            }
            catch (Exception ex)
            {
                // The exception is logged, then rethrown unchanged to the caller.
                Logger.WriteLog(ex);
                throw;
            }
        }
        #endregion send

        #region Private Methods

        /// <summary>
        /// Checks only the two object identifiers and requires the initiating one to have object
        /// type Device; the remaining fields go to the request unchecked here.
        /// </summary>
        private void ValidateAllParameters()
        {
            if (InitiatingDeviceIdentifier.ObjectType.GetEnumValue() != BACnet_ObjectType.EnumChoice.Device)
            {
                throw new InvalidParameter("The request has invalid parameter: \n Parameter name: InitiatingDeviceIdentifier");
            }
            Helper.ValidateObjectIdentifier(InitiatingDeviceIdentifier);
            Helper.ValidateObjectIdentifier(EventObjectIdentifier);
        }
        #endregion
    }
}
