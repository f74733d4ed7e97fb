/*
 * Eight date layouts, numbered 0 to 7 and named by field order and separator.
 */
namespace Siemens.BT.OAM
{
    internal enum DateFormat
    {
        DF_DDMMYYYY_DOT=0,
        DF_DDMMYYYY_FSLASH=1,
        DF_DDMMYYYY_DASH=2,
        DF_YYYYMMDD_DOT=3,
        DF_YYYYMMDD_FSLASH=4,
        DF_YYYYMMDD_DASH=5,
        DF_MMDDYYYY_DASH=6,
        DF_MMDDYYYY_FSLASH=7
    }
}
