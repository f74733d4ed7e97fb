/*
 * MANUAL is 0 and AUTOMATIC is 1, the same numbers as OAM's YMode.
 */
namespace Siemens.BT.Trend
{
    internal enum YMode
    {
        MANUAL = 0,
        AUTOMATIC = 1
    }
}
