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

    /// <summary>
    /// A router is the client of its per-port network layer services.
    /// </summary>
    public interface IRouterClientItf : INpduClientItf
    {
    }
} // namespace
