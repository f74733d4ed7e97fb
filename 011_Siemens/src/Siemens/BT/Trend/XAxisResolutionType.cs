/*
 * Trend x-axis ranges 0 to 7, with the same names and values as the OAM enum.
 */
namespace Siemens.BT.Trend
{
    internal enum XAxisResolutionType
    {
        ALL = 0,
        ONE_HOUR = 1,
        SIX_HOUR = 2,
        TWELVE_HOUR = 3,
        ONE_DAY = 4,
        ONE_WEEK = 5,
        ONE_MONTH = 6,
        THREE_MONTH = 7,
    }
}
