/*
 * Raises the static ServerWhoIsEvent for incoming Who-Is requests and extracts the device-instance
 * range limits as nullable unsigned values, so handlers need not unpack them. The full request
 * object is also passed, along with the peer and local addresses.
 */
using BACnetDataModel.Stack;
using BACnetDataModel.Stack.Apdu;

using BACnetDataModel;

namespace BACnet.Server
{
    public class BACnet_ServerWhoIs : IClientExecuteUnconfirmedService
    {

      private readonly AbstractLocalDevice localDevice;

      public BACnet_ServerWhoIs(AbstractLocalDevice aLocalDevice)
      {
         this.localDevice = aLocalDevice;
      }

      public bool UnconfirmedServiceIndication(ApduIncomingData aIncomingRequest)
      {
         if (ServerWhoIsEvent != null)
         {
            BACnet_UnconfirmedRequestPdu request = aIncomingRequest.GetBACnetUnconfirmedRequestPdu();
            BACnet_WhoIsRequest whoIs = request.GetBACnetServiceRequest().GetBACnetWhoIs();
            // Both limits are cast to BACnet_Unsigned, and whatever GetUInt32Value yields, null
            // included, goes to the handler as it is, so the handler decides how a null limit is
            // treated.
            uint? low = ((BACnet_Unsigned)whoIs.GetBACnetDeviceInstanceRangeLowLimit()).GetUInt32Value();
            uint? high = ((BACnet_Unsigned)whoIs.GetBACnetDeviceInstanceRangeHighLimit()).GetUInt32Value();
            ServerWhoIsEvent(whoIs, aIncomingRequest.GetPeerAddress(),
                                         aIncomingRequest.GetLocalAddress(),
                                         low,
                                         high);
         }
         // True is returned even when no handler is attached and nothing was decoded.
         return true;
      }

     #region ServerWhoIsEvent

      public delegate void ServerWhoIsEventHandler(BACnet_WhoIsRequest requestData,
                                                   BACnet_Address aSrcAddress,
                                                   BACnet_Address aDstAddress,
                                                   uint? lowLimit,
                                                   uint? highLimit);
      public static event ServerWhoIsEventHandler ServerWhoIsEvent;

      #endregion
   }
}
