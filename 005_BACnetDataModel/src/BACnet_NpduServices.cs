/*
 * Byte-backed network-layer message codes numbered 0 to 9 with no gaps; because the enum is a
 * byte, each value fits in a single byte.
 */
namespace BACnetDataModel
{
    public enum BACnet_NpduServices : byte
    {
        WhoIsRouterToNetwork = 0,
        IAmRouterToNetwork = 1,
        ICouldBeRouterToNetwork = 2,
        RejectMessageToNetwork = 3,
        RouterBusyToNetwork = 4,
        RouterAvailableToNetwork = 5,
        InitializeRoutingTable = 6,
        InitializeRoutingTableAck = 7,
        EstablishConnectionToNetwork = 8,
        DisconnectConnectionToNetwork = 9,
    }
}
