/*
 * Builds a GetEnrollmentSummary request, which asks a remote device for the event enrollments that
 * match a set of filters. NewRequest creates the PDU through the given local device. SetParameters
 * then writes all six filters into it.
 */
using BACnetDataModel;
using BACnetDataModel.Stack.Apdu;

namespace BACnet.Client
{
    public class ClientGetEnrollmentSummary : AbstractInitiateConfirmedService
    {
        protected AbstractDevice remoteDevice;

        protected ClientGetEnrollmentSummary(BACnet_Address aSrcAddress, BACnet_Address aDstAddress, AbstractLocalDevice device, ApduConf aApduConf)
        {
            localDevice = device;
            request = localDevice.NewBACnetConfirmedRequestPdu(aSrcAddress, aDstAddress, BACnet_ConfirmedServiceChoice.EnumChoice.GetEnrollmentSummary, aApduConf);
        }

        /// <summary>
        /// The acknowledgment and event-state filters are required enum values. The event-type and
        /// notification-class filters are nullable. The enrollment and priority filters are
        /// reference objects. Every argument, null included, is passed straight to its setter.
        /// </summary>
        public void SetParameters(BACnet_GetEnrollmentSummaryRequestAcknowledgmentFilter.EnumChoice acknowledgmentFilter, BACnet_GetEnrollmentSummaryRequestEventStateFilter.EnumChoice eventStateFilter, BACnet_EventType.EnumChoice? eventTypeFilter, BACnet_RecipientProcess enrollmentFilter, BACnet_GetEnrollmentSummaryRequestPriorityFilter priorityFilter, uint? notificationClassFilter)
        {
            BACnet_GetEnrollmentSummaryRequest req = request.GetBACnetConfirmedRequestPdu().GetBACnetServiceRequest().GetBACnetGetEnrollmentSummary();
            req.SetBACnetAcknowledgmentFilter(acknowledgmentFilter);
            req.SetBACnetEventStateFilter(eventStateFilter);
            req.SetBACnetEventTypeFilter(eventTypeFilter);
            req.SetBACnetEnrollmentFilter(enrollmentFilter);
            req.SetBACnetPriorityFilter(priorityFilter);
            req.SetBACnetNotificationClassFilter(notificationClassFilter);
        }

        public static ClientGetEnrollmentSummary NewRequest(BACnet_Address aSrcAddress, BACnet_Address aDstAddress, AbstractLocalDevice device, ApduConf aApduConf)
        {
            return new ClientGetEnrollmentSummary(aSrcAddress, aDstAddress, device, aApduConf);
        }
    }
}
