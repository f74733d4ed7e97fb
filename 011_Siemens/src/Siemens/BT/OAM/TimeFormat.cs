/*
 * TF_24H is 0, so it is also the default value.
 */
namespace Siemens.BT.OAM
{
    internal enum TimeFormat
    {
        TF_24H = 0,
        TF_12H = 1
    }
}
