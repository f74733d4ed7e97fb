/*
 * Raises the static ServerWhoHasEvent for each incoming Who-Has request and hands subscribers the
 * decoded request with the peer and local addresses. The stored device is kept but not consulted
 * here.
 */
using BACnetDataModel.Stack;
using BACnetDataModel.Stack.Apdu;

using BACnetDataModel;

namespace BACnet.Server
{
    public class BACnet_ServerWhoHas : IClientExecuteUnconfirmedService
    {

      private readonly AbstractLocalDevice localDevice;

      public BACnet_ServerWhoHas(AbstractLocalDevice aLocalDevice)
      {
         this.localDevice = aLocalDevice;
      }

      public bool UnconfirmedServiceIndication(ApduIncomingData aIncomingRequest)
      {
         // Decoding happens only when a handler is attached, and the method reports true whether
         // or not anyone listened.
         if (ServerWhoHasEvent != null)
         {
            BACnet_UnconfirmedRequestPdu request = aIncomingRequest.GetBACnetUnconfirmedRequestPdu();
            BACnet_WhoHasRequest whoHas = request.GetBACnetServiceRequest().GetBACnetWhoHas();
            ServerWhoHasEvent(whoHas, aIncomingRequest.GetPeerAddress(),
                                         aIncomingRequest.GetLocalAddress());
         }
         return true;
      }

     #region ServerWhoHasEvent

      public delegate void ServerWhoHasEventHandler(BACnet_WhoHasRequest requestData,
                                                   BACnet_Address aSrcAddress,
                                                   BACnet_Address aDstAddress);
      /// <summary>
      /// Shared by all instances, so one subscription covers every Who-Has handler object.
      /// </summary>
      public static event ServerWhoHasEventHandler ServerWhoHasEvent;
      #endregion
   }
}
