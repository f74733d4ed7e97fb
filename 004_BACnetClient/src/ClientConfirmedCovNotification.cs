/*
 * Receives incoming ConfirmedCOVNotification requests and passes them to subscribers of a static
 * event. ConfirmedServiceIndication extracts the notification, the peer and local addresses and
 * the invoke id, then raises the event. It reports the request as handled whether or not anyone
 * listens.
 */
using System;
using BACnetDataModel;
using BACnetDataModel.Stack.Apdu;
using BACnetLogger;

namespace BACnet.Client
{
    public class ClientConfirmedCovNotification : IClientExecuteConfirmedService
    {
        public delegate void ClientConfirmedCovNotificationHandler(BACnet_ConfirmedCovNotificationRequest requestData,
            BACnet_Address aSrcAddress, BACnet_Address aDstAddress, UInt32 ? invokeId);

        /// <summary>
        /// Static, so one subscription receives notifications from every instance of this class.
        /// </summary>
        public static event ClientConfirmedCovNotificationHandler ClientConfirmedCovNotificationEvent;

        #region IClientExecuteConfirmedService Members
        public bool ConfirmedServiceIndication(ApduIncomingData aIncomingRequest)
        {
            // Exceptions from decoding or from a subscriber are logged and swallowed, so a failing
            // handler still leads to a true result.
            try
            {
                if (ClientConfirmedCovNotificationEvent != null)
                {
                    if (aIncomingRequest != null)
                    {
                        BACnet_ConfirmedCovNotificationRequest confirmedCovNotificationRequest = aIncomingRequest.GetBACnetConfirmedRequestPdu().GetBACnetServiceRequest().GetBACnetConfirmedCovNotification();
                        ClientConfirmedCovNotificationEvent(confirmedCovNotificationRequest, aIncomingRequest.GetPeerAddress(), aIncomingRequest.GetLocalAddress(), aIncomingRequest.GetBACnetConfirmedRequestPdu().GetBACnetInvokeId().GetUInt32Value());
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.WriteLog(Logger.LogType.Error, ex);
            }
            return true;
        }

        public bool AbortIndicationServer(ApduIncomingData aIncomingRequest, bool aServer,
            BACnet_AbortReason.EnumChoice aAbortReason)
        {
            // Returns false for every abort, whatever its reason.
            return false;
        }
        #endregion
    }
}
