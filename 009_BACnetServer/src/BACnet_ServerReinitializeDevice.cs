using System;
using BACnetDataModel;
using BACnetDataModel.Stack.Apdu;
using BACnetLogger;

namespace BACnet.Server
{
    /// <summary>
    /// Service implemented can be used to respond to request received as ReinitializeDevice
    /// </summary>
    public class BACnet_ServerReinitializeDevice : IClientExecuteConfirmedService
    {
        private readonly AbstractLocalDevice localDevice;
        private readonly IDeviceReinitializeDeviceItf reinitilializeDeviceItf;
        /// <summary>
        /// Delegate for executing server reinitialize device request
        /// </summary>
        public delegate void ServerReinitializeDeviceRequestEventHandler(BACnet_ReinitializeDeviceRequest requestData, BACnet_Address aSrcAddress, BACnet_Address aDstAddress, uint? invokeId);
        /// <summary>
        /// Event called to respond to /ReinitializeDevice/ request (set for all objects)
        /// </summary>
        public static event ServerReinitializeDeviceRequestEventHandler ServerReinitializeDeviceRequestEvent;



        /// <summary>
        /// Constructor of the BACnet_ServerReinitializeDevice service
        /// </summary>
        public BACnet_ServerReinitializeDevice(AbstractLocalDevice aLocalDevice)
        {
            this.localDevice = aLocalDevice;
            if (localDevice == null)
            {
                throw new Exception("LocalDevice is null");
            }
            reinitilializeDeviceItf = localDevice as IDeviceReinitializeDeviceItf;
            if (reinitilializeDeviceItf == null)
            {
                throw new Exception("LocalDevice doesn't implement DEVICE_REINITIALIZE_DEVICE_ITF");
            }
        }

        #region ITF_METHODS



        /// <summary>
        /// Notify the local device that this service is called by a client (remote or local)
        /// </summary>
        public bool ConfirmedServiceIndication(ApduIncomingData aIncomingRequest)
        {
            /* call back handler */
            ServerReinitializeDeviceRequestEventHandler handler = ServerReinitializeDeviceRequestEvent;
            if (handler != null)
            {
                BACnet_ConfirmedRequestPdu BACnet_ConfirmedRequestPdu = aIncomingRequest.GetBACnetConfirmedRequestPdu();
                BACnet_ReinitializeDeviceRequest requestData = BACnet_ConfirmedRequestPdu.GetBACnetServiceRequest().GetBACnetReinitializeDevice();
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
