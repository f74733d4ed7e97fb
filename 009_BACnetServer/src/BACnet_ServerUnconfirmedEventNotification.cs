/*
 * Creates outgoing UnconfirmedEventNotification requests. NewRequest asks the given device for an
 * unconfirmed request PDU with this service choice and the given source and destination addresses.
 * It wraps that PDU in the service object and fills the PDU's service request with the caller's
 * event notification. The constructor is protected, so outside code obtains instances through
 * NewRequest.
 */
using BACnetDataModel;
using BACnetDataModel.Stack;
using BACnetDataModel.Stack.Apdu;
using BACnetLogger;

namespace BACnet.Server
{
    /// <summary>
    /// Client Unconfirmed event notification service
    /// </summary>
    public class BACnet_ServerUnconfirmedEventNotification : InitiateUnconfirmedService, IClientInitiateUnconfirmedService
    {

        /// <summary>
        /// constructor
        /// </summary>
        protected BACnet_ServerUnconfirmedEventNotification(ApduOutgoingData aRequest) : base(aRequest, BACnet_UnconfirmedServiceChoice.EnumChoice.UnconfirmedEventNotification) { }

        /// <summary>
        /// Creator of an instance of the service on the client side
        /// </summary>
        public static BACnet_ServerUnconfirmedEventNotification NewRequest(BACnet_Address aSrcAddress, BACnet_Address aDstAddress, AbstractLocalDevice device, BACnet_UnconfirmedEventNotificationRequest aEventNotification)
        {
            // The PDU is created first, so its service request offers an
            // UnconfirmedEventNotification slot for the data set below.
            ApduOutgoingData BACnet_Request = device.NewBACnetUnconfirmedRequestPdu(aSrcAddress, aDstAddress, BACnet_UnconfirmedServiceChoice.EnumChoice.UnconfirmedEventNotification);
            BACnet_ServerUnconfirmedEventNotification NewtRequest = new BACnet_ServerUnconfirmedEventNotification(BACnet_Request);
            BACnet_UnconfirmedEventNotificationRequest UnconfirmedEventNotificationRequest = BACnet_Request.GetBACnetUnconfirmedRequestPdu().GetBACnetServiceRequest().GetBACnetUnconfirmedEventNotification();
            // The notification is placed in the PDU after the service object is built; both refer
            // to BACnet_Request, so the returned object carries it.
            UnconfirmedEventNotificationRequest.SetValue(aEventNotification);
            return NewtRequest;
        }
    }
}
