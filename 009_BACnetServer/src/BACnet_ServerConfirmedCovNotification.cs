/*
 * Builds outgoing ConfirmedCOVNotification requests for the local device. In one path NewRequest
 * derives the outgoing PDU from an incoming request and copies that request's parent. The
 * constructor then fills in the subscriber process id, initiating device, monitored object, time
 * remaining and values from a COV subscription. In the other path the device creates a bare
 * request for the given addresses and APDU settings, and SetParameters supplies all five fields
 * explicitly. Both constructors are protected, so callers outside subclasses go through
 * NewRequest.
 */
using System;
using BACnetDataModel;
using BACnetDataModel.Stack.Apdu;

namespace BACnet.Server
{
    public class BACnet_ServerConfirmedCovNotification : AbstractInitiateConfirmedService
    {
        protected BACnet_ServerConfirmedCovNotification(ApduOutgoingData aRequest, BACnet_CovSubscription aCovSubscription, BACnet_PropertyValue[] aPropertyValues)
        {
            // The outgoing request's parent must be an AbstractLocalDevice, because the initiating
            // device id below comes from it; anything else ends in ArgumentException.
            localDevice = aRequest.GetParent() as AbstractLocalDevice;
            if (localDevice == null)
            {
                throw new ArgumentException("Request has no LocalDevice");
            }
            request = aRequest;
            var confirmedCovNotificationRequest = request.
                GetBACnetConfirmedRequestPdu().
                GetBACnetServiceRequest().
                GetBACnetConfirmedCovNotification();
            // The subscriber process id comes from the subscription's recipient.
            confirmedCovNotificationRequest.
                SetBACnetSubscriberProcessIdentifier(aCovSubscription.GetBACnetRecipient().GetBACnetProcessIdentifier());
            confirmedCovNotificationRequest.
                SetBACnetInitiatingDeviceIdentifier(localDevice.GetBACnetObjectIdentifier());
            // Only the object identifier of the monitored property reference is used; the property
            // part is not copied into the notification.
            confirmedCovNotificationRequest.
                SetBACnetMonitoredObjectIdentifier(aCovSubscription.GetBACnetMonitoredPropertyReference().GetBACnetObjectIdentifier());
            confirmedCovNotificationRequest.
                SetBACnetTimeRemaining(aCovSubscription.GetBACnetTimeRemaining());
            confirmedCovNotificationRequest.
                SetBACnetListOfValues(aPropertyValues);
        }

        protected BACnet_ServerConfirmedCovNotification(BACnet_Address aSrcAddress,
            BACnet_Address aDstAddress,
            AbstractLocalDevice device,
            ApduConf aApduConf)
        {
            localDevice = device;
            // The device creates the PDU with the service choice fixed to
            // ConfirmedCovNotification; nothing in this path sets the notification fields, which
            // is what SetParameters is for.
            request = localDevice.NewBACnetConfirmedRequestPdu(aSrcAddress, aDstAddress, BACnet_ConfirmedServiceChoice.EnumChoice.ConfirmedCovNotification, aApduConf);
        }

        public static BACnet_ServerConfirmedCovNotification NewRequest(ApduIncomingData aRequest, BACnet_CovSubscription aCovSubscription, BACnet_PropertyValue[] aPropertyValues)
        {
            ApduOutgoingData confirmedRequest = aRequest.
                NewBACnetConfirmedRequestPdu(
                    BACnet_ConfirmedServiceChoice.EnumChoice.ConfirmedCovNotification);
            // The parent must be copied before construction, because the constructor reads it to
            // find the local device and throws without it.
            confirmedRequest.SetParent(aRequest.GetParent());

            return new BACnet_ServerConfirmedCovNotification(confirmedRequest, aCovSubscription, aPropertyValues);
        }

        public static BACnet_ServerConfirmedCovNotification NewRequest(BACnet_Address aSrcAddress, BACnet_Address aDstAddress, AbstractLocalDevice device, ApduConf aApduConf)
        {
            return new BACnet_ServerConfirmedCovNotification(aSrcAddress, aDstAddress, device, aApduConf);
        }

        public void SetParameters(uint subscriberId, BACnet_ObjectIdentifier initiatingDeviceId, BACnet_ObjectIdentifier monitoredObjectId, uint timeRemaining, BACnet_ConfirmedCovNotificationRequestListOfValues listOfValues)
        {
            // Writes all five notification fields, so calling it after the subscription-based
            // constructor replaces everything that constructor set.
            var confirmedCovNotificationRequest = request.
                GetBACnetConfirmedRequestPdu().
                GetBACnetServiceRequest().
                GetBACnetConfirmedCovNotification();
            confirmedCovNotificationRequest.
                SetBACnetSubscriberProcessIdentifier(subscriberId);
            confirmedCovNotificationRequest.
                SetBACnetInitiatingDeviceIdentifier(initiatingDeviceId);
            confirmedCovNotificationRequest.
                SetBACnetMonitoredObjectIdentifier(monitoredObjectId);
            confirmedCovNotificationRequest.
                SetBACnetTimeRemaining(timeRemaining);
            confirmedCovNotificationRequest.
                SetBACnetListOfValues(listOfValues);
        }
    }
}
