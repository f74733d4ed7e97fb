/*
 * Period kinds numbered 0 to 4; UNDEFINED is 4, while the default value 0 is DATE.
 */
namespace Siemens.BT.OAM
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
