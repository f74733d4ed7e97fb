/*
 * Status codes run from 1 to 3, so zero, the default, matches none.
 */
namespace Siemens.BT.OAM
{
    internal enum DailyOpStatus
    {
        RESULT_SYSTEM_BUSY = 1,
        RESULT_DAILY_OP_READY =2,
        RESULT_DAILY_OP_NOT_AVAILABLE =3,
    }
}
