namespace BACnetDataModel
{
    /// <summary>
    /// Request kinds for the I/O-control entry point; 0 means no service was requested.
    /// </summary>
    public enum FenreTecIoCtlReqType : uint
    {
        DefaultEmptyService = 0,
        WriteBroadcastDistributionTable = 1,
        ReadBroadcastDistributionTable = 2,
        ReadForeignDeviceTable = 3,
        DeleteForeignDeviceTable = 4,
        RawPacketTransmit = 5,
        GetRoutingEntries = 6,
        GetBusyNetNums = 7, //* return array of tBsnGenericRouterEntry.net_num
        GetDnetInfo = 8,  //* return bsnPortInstance for requested net
        SendWhoIsRouterToNetwork = 9, //* control command that request WHO_IS_ROUTER_TO_NETWORK broadcast
	}
}
