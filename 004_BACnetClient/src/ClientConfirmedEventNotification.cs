/*
 * Receives incoming ConfirmedEventNotification requests and forwards them through a static event
 * to subscribers, with the peer address, local address and invoke id. One constructor checks that
 * the local device implements the confirmed event notification interface and keeps it. The
 * parameterless constructor skips that check. The indication returns true in every case, and
 * aborts are declined.
 */
using System;
using BACnetDataModel;
using BACnetDataModel.Stack.Apdu;

namespace BACnet.Client
{
    public class ClientConfirmedEventNotification : IClientExecuteConfirmedService
    {
        public delegate void ClientConfirmedEventNotificationHandler(
            BACnet_ConfirmedEventNotificationRequest requestData,
            BACnet_Address aSrcAddress, BACnet_Address aDstAddress, UInt32? invokeId);

        public static event ClientConfirmedEventNotificationHandler ClientConfirmedEventNotificationEvent;
        /// <summary>
        /// Set only by the device-taking constructor; it stays null when the parameterless
        /// constructor is used.
        /// </summary>
        private readonly IConfirmedEventNotificationItf confirmedEventNotificationItf;

        public ClientConfirmedEventNotification(AbstractLocalDevice aLocalDevice)
        {
            AbstractLocalDevice localDevice = aLocalDevice;
            // Both checks throw during construction, so an instance built this way always holds a
            // non-null interface.
            if (localDevice == null)
            {
                throw new Exception("LocalDevice is null");
            }
            confirmedEventNotificationItf = localDevice as IConfirmedEventNotificationItf;
            if (confirmedEventNotificationItf == null)
            {
                throw new Exception("LocalDevice doesn't implement ConfirmedEventNotificationInterface");
            }
        }

        public ClientConfirmedEventNotification()
        {
        }

        public bool ConfirmedServiceIndication(ApduIncomingData aIncomingRequest)
        {
            // Unlike the COV handler, this method catches no exceptions, so decoding or subscriber
            // failures reach the caller.
            if (ClientConfirmedEventNotificationEvent != null)
            {
                if (aIncomingRequest != null)
                {
                    BACnet_ConfirmedEventNotificationRequest confirmedEventNotificationRequest = aIncomingRequest.GetBACnetConfirmedRequestPdu().GetBACnetServiceRequest().GetBACnetConfirmedEventNotification();
                    ClientConfirmedEventNotificationEvent(
                        confirmedEventNotificationRequest, aIncomingRequest.GetPeerAddress(),
                        aIncomingRequest.GetLocalAddress(),
                        aIncomingRequest.GetBACnetConfirmedRequestPdu().GetBACnetInvokeId().GetUInt32Value());
                }
            }
            return true;
        }

        public bool AbortIndicationServer(ApduIncomingData aIncomingRequest, bool aServer,
            BACnet_AbortReason.EnumChoice aAbortReason)
        {
            // Returns false for every abort, as the COV handler does.
            return false;
        }
    }
}
