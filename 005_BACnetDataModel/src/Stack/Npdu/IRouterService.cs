using System.Collections.Generic;

namespace BACnetDataModel.Stack.Npdu
{
    //  BACnet Router Service Primitives
    //
    public interface IRouterService : INetworkLayerService
    {
        // NPDU constructor
        INpduDataItf NewIAmRouterToNetwork (BACnet_Address aPeerAddress);
    } // IRouterService
} // namespace
