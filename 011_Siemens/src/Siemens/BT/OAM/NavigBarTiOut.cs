/*
 * Values equal minutes, with 0 meaning off; NBT_DEFAULT shares the value 30 with NBT_30MIN.
 */
namespace Siemens.BT.OAM
{
    internal enum NavigBarTiOut
    {
        NBT_0FF = 0, // Navigation Bar OFF
        NBT_5MIN = 5,
        NBT_10MIN = 10,
        NBT_15MIN = 15,
        NBT_30MIN =30,
        NBT_45MIN =45,
        NBT_60MIN =60,
        NBT_DEFAULT = 30
    }
}
