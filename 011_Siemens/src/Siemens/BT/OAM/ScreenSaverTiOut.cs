/*
 * Values equal minutes from 5 to 60; SST_DEFAULT shares 15 with SST_15MIN.
 */
namespace Siemens.BT.OAM
{
    internal enum ScreenSaverTiOut
    {
        SST_5MIN = 5,
        SST_10MIN = 10,
        SST_15MIN = 15,
        SST_30MIN = 30,
        SST_45MIN = 45,
        SST_60MIN = 60,
        SST_DEFAULT = 15
    }
}
