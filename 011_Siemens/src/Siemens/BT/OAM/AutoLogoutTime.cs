/*
 * Each member's value equals its minute count, from 5 to 60.
 */
namespace Siemens.BT.OAM
{
    internal enum AutoLogoutTime
    {
        ALT_5MIN = 5,
        ALT_10MIN = 10,
        ALT_15MIN = 15,
        ALT_30MIN = 30,
        ALT_45MIN = 45,
        ALT_60MIN = 60
    }
}
