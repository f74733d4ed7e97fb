/*
 * Alarm actions numbered implicitly, from NONE at 0 to ACKNOWLEDGE_RESET at 3.
 */
namespace Siemens.BT.OAM
{
    internal enum AlarmFunction
    {
        NONE,
        ACKNOWLEDGE,
        RESET,
        ACKNOWLEDGE_RESET
    }
}
