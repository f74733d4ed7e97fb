using System;
using BACnetDataModel;
using BACnetDataModel.Stack.Apdu;
using BACnetLogger;

namespace BACnet.Server
{
    /// <summary>
    /// Service implemented can be used to respond to request received as SubscribeCovProperty
    /// </summary>
    public class BACnet_ServerSubscribeCovProperty : IClientExecuteConfirmedService
    {
        private readonly AbstractLocalDevice localDevice;
        private IDeviceCovNotificationItf covNotificationItf;
        /// <summary>
        /// Delegate for executing server SubscribeCovProperty
        /// </summary>
        public delegate void ServerSubscribeCovPropertyRequestEventHandler(BACnet_SubscribeCovPropertyRequest requestData, BACnet_Address aSrcAddress, BACnet_Address aDstAddress, uint? invokeId);
        /// <summary>
        /// Event called to respond to /SubscribeCovProperty/ request (set for all objects)
        /// </summary>
        public static event ServerSubscribeCovPropertyRequestEventHandler ServerSubscribeCovPropertyRequestEvent;


        /// <summary>
        /// Constructor of the BACnet_ServerSubscribeCovProperty service
        /// </summary>
        public BACnet_ServerSubscribeCovProperty(AbstractLocalDevice aLocalDevice)
        {
            this.localDevice = aLocalDevice;
            if (localDevice == null)
            {
                throw new Exception();
            }
            covNotificationItf = localDevice as IDeviceCovNotificationItf;
            if (covNotificationItf == null)
            {
                throw new Exception("LocalDevice doesn't implement DEVICE_COV_NOTIFICATION_ITF");
            }
            // Initialises subscription state on the device again, so creating both COV services
            // calls it twice.
            covNotificationItf.DeviceSubscribeCovInit();
        }

        #region ITF_METHODS



        /// <summary>
        /// Notify the local device that this service is called by a client (remote or local)
        /// </summary>
        public bool ConfirmedServiceIndication(ApduIncomingData aIncomingRequest)
        {
            // The subscription is stored on the local device; the reply stays with the application.
            try
            {
                covNotificationItf.DeviceSubscribeCovProperty(aIncomingRequest);
            }
            catch (BACnet_ErrorException e)
            {
                Logger.WriteLog(Logger.LogType.Error, e);
            }

            /* call back handler */
            ServerSubscribeCovPropertyRequestEventHandler handler = ServerSubscribeCovPropertyRequestEvent;
            if (handler != null)
            {
                BACnet_ConfirmedRequestPdu BACnet_ConfirmedRequestPdu = aIncomingRequest.GetBACnetConfirmedRequestPdu();
                BACnet_SubscribeCovPropertyRequest requestData = BACnet_ConfirmedRequestPdu.GetBACnetServiceRequest().GetBACnetSubscribeCovProperty();
                BACnet_ConfirmedRequestPduInvokeId invokeId01 = BACnet_ConfirmedRequestPdu.GetBACnetInvokeId();
                handler(requestData, aIncomingRequest.GetPeerAddress(), aIncomingRequest.GetLocalAddress(), invokeId01.HasValue ? (uint?)invokeId01.Value : null);
            }
            return true;
        }

        /// <summary>
        /// Notify the local device that the service procedure was aborted.
        /// </summary>
        public bool AbortIndicationServer(ApduIncomingData aIncomingRequest, bool aServer, BACnet_AbortReason.EnumChoice aAbortReason)
        {
            return false;
        }
        #endregion
    }
}
