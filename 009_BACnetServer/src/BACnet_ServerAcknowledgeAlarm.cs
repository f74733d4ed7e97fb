/*
 * Turns each incoming confirmed AcknowledgeAlarm request into a call of a static event. The
 * constructor insists that the local device implements IAcknowledgeAlarmItf.
 * ConfirmedServiceIndication then takes the request body, the invoke id and both addresses and
 * passes them to every subscriber. Because the event is static, subscribers receive the requests
 * of all instances of this class.
 */
using BACnetDataModel;
using BACnetDataModel.Stack.Apdu;

namespace BACnet.Server
{
    public class BACnet_ServerAcknowledgeAlarm : IClientExecuteConfirmedService
    {
        // Private members
        private readonly IAcknowledgeAlarmItf deviceReportingItf;
        private readonly AbstractLocalDevice localDevice;

        // Constructor
        public BACnet_ServerAcknowledgeAlarm(AbstractLocalDevice aLocalDevice)
        {
            localDevice = aLocalDevice;
            // Tested before the cast so that a null device gets its own message rather than the
            // interface error below.
            if (localDevice == null)
            {
                throw new System.Exception("LocalDevice is null");
            }
            // A device that does not implement IAcknowledgeAlarmItf gives null here and makes
            // construction fail, so no instance exists for it.
            deviceReportingItf = localDevice as IAcknowledgeAlarmItf;
            if (deviceReportingItf == null)
            {
                throw new System.Exception("LocalDevice doesn't implement DeviceReportingInterface");
            }
        }

        // the event handler delegate
        public delegate void ServerAcknowledgeAlarmRequestEventHandler(BACnet_AcknowledgeAlarmRequest requestData, BACnet_Address aSrcAddress, BACnet_Address aDstAddress, uint? invokeId);

        // the event 
        public static event ServerAcknowledgeAlarmRequestEventHandler ServerAcknowledgeAlarmRequestEvent;

        public bool ConfirmedServiceIndication(ApduIncomingData aIncomingRequest)
        {
            // Copying the event into a local means the null check and the call use the same
            // delegate, even if a subscriber detaches on another thread in between.
            ServerAcknowledgeAlarmRequestEventHandler handler = ServerAcknowledgeAlarmRequestEvent;
            if (handler != null)
            {
                var confirmedRequest = aIncomingRequest.GetBACnetConfirmedRequestPdu();
                var requestData = confirmedRequest.GetBACnetServiceRequest().GetBACnetAcknowledgeAlarm();
                var invokeId = confirmedRequest.GetBACnetInvokeId();
                // The peer is passed as source and the local address as destination; an invoke id
                // without a value reaches subscribers as null.
                handler(requestData, aIncomingRequest.GetPeerAddress(), aIncomingRequest.GetLocalAddress(), invokeId.HasValue ? (uint?)invokeId.Value : null);
            }
            // True is returned whether or not anyone subscribed, so to the caller an unhandled
            // request looks the same as a handled one.
            return true;
        }

        public bool AbortIndicationServer(ApduIncomingData aIncomingRequest, bool aServer, BACnet_AbortReason.EnumChoice aAbortReason)
        {
            // Every abort gets false, whatever its reason or side.
            return false;
        }
    }
}
