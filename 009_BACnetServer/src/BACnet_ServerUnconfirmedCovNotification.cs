/*
 * Creates outgoing UnconfirmedCovNotification requests. NewRequest asks the local device for an
 * unconfirmed request PDU with this service choice and the given source and destination addresses.
 * It wraps that PDU in the service object and fills the PDU's service request with the caller's
 * notification. The constructor is protected, so outside code obtains instances through
 * NewRequest.
 */
using BACnetDataModel;
using BACnetDataModel.Stack;
using BACnetDataModel.Stack.Apdu;
using BACnetLogger;

namespace BACnet.Server
{
    /// <summary>
    /// Client Unconfirmed cov notification service
    /// </summary>
    public class BACnet_ServerUnconfirmedCovNotification : InitiateUnconfirmedService, IClientInitiateUnconfirmedService
    {

        /// <summary>
        /// constructor
        /// </summary>
        protected BACnet_ServerUnconfirmedCovNotification(ApduOutgoingData aRequest) : base(aRequest, BACnet_UnconfirmedServiceChoice.EnumChoice.UnconfirmedCovNotification) { }

        /// <summary>
        /// Creator of an instance of the service on the client side
        /// </summary>
        public static BACnet_ServerUnconfirmedCovNotification NewRequest(BACnet_Address aSrcAddress, BACnet_Address aDstAddress, AbstractLocalDevice aLocalDevice, BACnet_UnconfirmedCovNotificationRequest aCovNotificationRequest)
        {
            // The PDU is created first, so its service request offers an
            // UnconfirmedCovNotification slot for the data set below.
            ApduOutgoingData BACnet_Request = aLocalDevice.NewBACnetUnconfirmedRequestPdu(aSrcAddress, aDstAddress, BACnet_UnconfirmedServiceChoice.EnumChoice.UnconfirmedCovNotification);
            BACnet_ServerUnconfirmedCovNotification NewtRequest = new BACnet_ServerUnconfirmedCovNotification(BACnet_Request);
            BACnet_UnconfirmedCovNotificationRequest UnconfirmedCovNotificationRequest = BACnet_Request.GetBACnetUnconfirmedRequestPdu().GetBACnetServiceRequest().GetBACnetUnconfirmedCovNotification();
            // The notification is placed in the PDU after the service object is built; both refer
            // to BACnet_Request, so the returned object carries it.
            UnconfirmedCovNotificationRequest.SetValue(aCovNotificationRequest);
            return NewtRequest;
        }
    }
}
