/*
 * Same names and values as Siemens.BT.OAM.PeriodType; UNDEFINED is 4 and DATE is 0.
 */
namespace Siemens.BT.Scheduler
{
    internal enum PeriodType
    {
        DATE,
        DATE_RANGE,
        WEEKNDAY,
        CALENDAR_REF,
        UNDEFINED
    }
}
