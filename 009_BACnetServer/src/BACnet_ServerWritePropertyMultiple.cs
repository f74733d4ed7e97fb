/*
 * Handles the confirmed WritePropertyMultiple service. It decodes the request and its invoke ID
 * and raises the static ServerWritePropertyMultipleReqestEvent with the peer and local addresses.
 * It performs no writes itself, and none of its methods read the stored local device.
 */
using BACnetDataModel.Stack;
using BACnetDataModel.Stack.Apdu;

using BACnetDataModel;

namespace BACnet.Server
{
    public class BACnet_ServerWritePropertyMultiple : IClientExecuteConfirmedService
   {

        private readonly AbstractLocalDevice localDevice;
        public BACnet_ServerWritePropertyMultiple(AbstractLocalDevice aLocalDevice)
      {
         this.localDevice = aLocalDevice;
      }

        #region ConfirmedServiceIndication

        public bool ConfirmedServiceIndication(ApduIncomingData aIncomingRequest)
        {
            // Without a subscriber nothing is decoded, but true is still returned, so the request
            // counts as handled either way.
            if (ServerWritePropertyMultipleReqestEvent != null)
            {
                BACnet_ConfirmedRequestPdu request = aIncomingRequest.GetBACnetConfirmedRequestPdu();
                var wpm_req = request.GetBACnetServiceRequest().GetBACnetWritePropertyMultiple();
                // A missing invoke ID stays null instead of becoming 0, and a present ID such as
                // 12 is widened to 12u.
                var invokeId = request.GetBACnetInvokeId().Value.HasValue ?
                    (uint)request.GetBACnetInvokeId().Value.Value :
                    (uint?)null;
                ServerWritePropertyMultipleReqestEvent(wpm_req, aIncomingRequest.GetPeerAddress(), aIncomingRequest.GetLocalAddress(), invokeId);
            }
            return true; // ok
        }

      #endregion

      #region AbortIndication

      /// <summary>
      /// Returns false for every abort reason without changing any state.
      /// </summary>
      public bool AbortIndicationServer(ApduIncomingData aIncomingRequest, bool aServer, BACnet_AbortReason.EnumChoice aAbortReason)
      {
         return false;
      }

      #endregion

     #region ServerWritePropertyMultipleRequestEvent

      public delegate void ServerWritePropertyMultipleRequestEventHandler(BACnet_WritePropertyMultipleRequest requestData,
                                                   BACnet_Address aSrcAddress,
                                                   BACnet_Address aDstAddress,
                                                   uint? invokeId);
      /// <summary>
      /// Static, so one subscription covers all instances of this handler class.
      /// </summary>
      public static event ServerWritePropertyMultipleRequestEventHandler ServerWritePropertyMultipleReqestEvent;

      #endregion
   }
}
