/*
 * Turns an incoming unconfirmed private-transfer request into a call on the static
 * ServerUnconfirmedPrivateTransferEvent, passing on the decoded request with the peer and local
 * addresses. The constructor requires a local device that implements
 * IUnconfirmedPrivateTransferItf and fails at once otherwise. The indication itself only raises
 * the event and does not use the device.
 */
using System;
using BACnetDataModel.Stack;
using BACnetDataModel.Stack.Apdu;

using BACnetDataModel;

namespace BACnet.Server
{
    public class BACnet_ServerUnconfirmedPrivateTransfer : IClientExecuteUnconfirmedService
    {

      private readonly AbstractLocalDevice localDevice;
      private readonly IUnconfirmedPrivateTransferItf unconfirmedPrivateTransferItf;

      /// <summary>
      /// Both checks throw a plain Exception, so no instance can exist without a device that
      /// implements the interface.
      /// </summary>
      public BACnet_ServerUnconfirmedPrivateTransfer(AbstractLocalDevice aLocalDevice)
      {
         this.localDevice = aLocalDevice;
         if (this.localDevice == null)
         {
            throw new Exception("LocalDevice is null");
         }
         this.unconfirmedPrivateTransferItf = this.localDevice as IUnconfirmedPrivateTransferItf;
         if (this.unconfirmedPrivateTransferItf == null)
         {
            throw new Exception("LocalDevice doesn't implement SERVER_UNCONFIRMED_PRIVATE_TRANSFER");
         }
      }

      public bool UnconfirmedServiceIndication(ApduIncomingData aIncomingRequest)
      {
         // With no subscriber the request is not decoded at all, yet true is still returned, so
         // the message counts as handled either way.
         if (ServerUnconfirmedPrivateTransferEvent != null)
         {
            BACnet_UnconfirmedRequestPdu request = aIncomingRequest.GetBACnetUnconfirmedRequestPdu();
            BACnet_UnconfirmedPrivateTransferRequest upv = request.GetBACnetServiceRequest().GetBACnetUnconfirmedPrivateTransfer();
            ServerUnconfirmedPrivateTransferEvent(upv, aIncomingRequest.GetPeerAddress(),
                                         aIncomingRequest.GetLocalAddress());
         }
         return true;
      }

     #region ServerUnconfirmedPrivateTransferEvent

      public delegate void ServerUnconfirmedPrivateTransferEventHandler(BACnet_UnconfirmedPrivateTransferRequest requestData,
                                                          BACnet_Address aSrcAddress,
                                                          BACnet_Address aDstAddress);
      /// <summary>
      /// Static, so every instance raises the same event, and a handler attached once receives
      /// requests from all of them.
      /// </summary>
      public static event ServerUnconfirmedPrivateTransferEventHandler ServerUnconfirmedPrivateTransferEvent;

      #endregion
   }
}
