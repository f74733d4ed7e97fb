/*
 * Byte-backed BACnet/IP BVLL request codes; the numbering has gaps, so each value is stated
 * explicitly and must not shift.
 */
namespace BACnetDataModel
{
    public enum BACnet_BvllServices : byte
    {
        BvlcWriteBroadcastDistributionTable = 1,
        BvlcReadBroadcastDistributionTable = 2,
        BvlcRegisterForeignDevice = 5,
        BvlcReadForeignDeviceTable = 6,
        BvlcDeleteForeignDeviceTableEntry = 8,
        BvlcDistributeBroadcastToNetwork = 9,
    }
}
