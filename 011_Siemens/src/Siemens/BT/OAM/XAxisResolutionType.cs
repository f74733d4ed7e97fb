/*
 * X-axis ranges numbered 0 to 7, with ALL at 0; Siemens.BT.Trend has the same members.
 */
namespace Siemens.BT.OAM
{
    internal enum XAxisResolutionType
    {
        ALL = 0,
        ONE_HOUR =1,
        SIX_HOUR=2,
        TWELVE_HOUR=3,
        ONE_DAY=4,
        ONE_WEEK=5,
        ONE_MONTH=6,
        THREE_MONTH=7,
    }
}
