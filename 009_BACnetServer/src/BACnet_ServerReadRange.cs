using System;
using BACnetDataModel;
using BACnetDataModel.Stack.Apdu;
using BACnetLogger;

namespace BACnet.Server
{
    /// <summary>
    /// Service implemented can be used to respond to request received as ReadRange
    /// </summary>
    public class BACnet_ServerReadRange : IClientExecuteConfirmedService
    {
        private readonly AbstractLocalDevice localDevice;

        /// <summary>
        /// Delegate for executing server read range request
        /// </summary>
        public delegate void ServerReadRangeRequestEventHandler(BACnet_ReadRangeRequest requestData, BACnet_Address aSrcAddress, BACnet_Address aDstAddress, uint? invokeId);
        /// <summary>
        /// Event called to respond to /ReadRange/ request (set for all objects)
        /// </summary>
        public static event ServerReadRangeRequestEventHandler ServerReadRangeRequestEvent;


        /// <summary>
        /// Constructor of the BACnet_ServerReadRange service
        /// </summary>
        public BACnet_ServerReadRange(AbstractLocalDevice aLocalDevice)
        {
            this.localDevice = aLocalDevice;
        }

        #region ITF_METHODS



        /// <summary>
        /// Notify the local device that this service is called by a client (remote or local)
        /// </summary>
        public bool ConfirmedServiceIndication(ApduIncomingData aIncomingRequest)
        {
            /* call back handler */
            ServerReadRangeRequestEventHandler handler = ServerReadRangeRequestEvent;
            if (handler != null)
            {
                BACnet_ConfirmedRequestPdu BACnet_ConfirmedRequestPdu = aIncomingRequest.GetBACnetConfirmedRequestPdu();
                BACnet_ReadRangeRequest requestData = BACnet_ConfirmedRequestPdu.GetBACnetServiceRequest().GetBACnetReadRange();
                BACnet_ConfirmedRequestPduInvokeId invokeId01 = BACnet_ConfirmedRequestPdu.GetBACnetInvokeId();
                handler(requestData, aIncomingRequest.GetPeerAddress(), aIncomingRequest.GetLocalAddress(), invokeId01.HasValue ? (uint?)invokeId01.Value : null);
            }
            // Returns true whether or not any subscriber handled the request.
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
