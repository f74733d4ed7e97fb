/*
 * Same as the OAM type: the X axis is 0 and the Y axis is 1.
 */
namespace Siemens.BT.Trend
{
    internal enum Trend_Command_Type
    {
        CMD_MODIFY_X_AXIS,
        CMD_MODIFY_Y_AXIS
    }
}
