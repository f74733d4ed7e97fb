using BACnetAppFwk;
using BACnetDataModel;
using BACnetDataModel.Stack.Lpdu;
using BACnetDataModel.Stack.Npdu;

namespace BACnetNpdu
{
    internal sealed partial class BACnet_NpduServiceImpl
    {
        /// <summary>
        /// Creates the NPDU helpers and, by reflection like the LPDU creates its ports, the link
        /// layer multiplexer BACnetLpdu.BACnet_LpduServiceImpl with this service as its client.
        /// The ports themselves are created later, in SetConfiguration.
        /// </summary>
        /// <param name="aClientNpdu">The client NPDU (the application layer).</param>
        /// <param name="aNetworkNumber">The network number of the network service interface.</param>
        /// <param name="aTagsIndex">The tag index for NPDU implementation.</param>
        private BACnet_NpduServiceImpl(INpduClientItf aClientNpdu, BACnet_Unsigned16 aNetworkNumber, int aTagsIndex)
        {
            clientNpdu = aClientNpdu;
            tagsIndex = aTagsIndex;
            tagsLength = aTagsIndex + 1;
            EncDec = new NpduServiceImplEncDec(this);
            NlMesg = new NpduServiceImplNlMessages(this);
            Routing = new BACnet_NpduServiceImplRouting(this);
            RoutingTable = new NpduServiceImplRoutingTable(this);

            MyAssemblyType = new XerReader().ReadXerType("BACnetLpdu.BACnet_LpduServiceImpl", "BACnetLpdu");
            var lpduConstructor = MyAssemblyType == null ? null : MyAssemblyType.GetConstructor(new[] { typeof(ILpduClientItf) });
            if (lpduConstructor != null)
            {
                clientLpdu = lpduConstructor.Invoke(new object[] { this }) as ILpduClientItf;
            }
        }
    }
}
