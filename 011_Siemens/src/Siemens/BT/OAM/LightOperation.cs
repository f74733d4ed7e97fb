/*
 * Light commands numbered implicitly 0 to 7; LIGHT_OP_STOP is 0 and so is the default value.
 */
namespace Siemens.BT.OAM
{
    internal enum LightOperation 
    {
        LIGHT_OP_STOP,
        LIGHT_OP_START_DIM_UP,
        LIGHT_OP_START_DIM_DOWN,
        LIGHT_OP_STEP_UP,
        LIGHT_OP_STEP_DOWN,
        LIGHT_OP_SWITCH_ON,
        LIGHT_OP_SWITCH_OFF,
        LIGHT_OP_GOTO_LEVEL
    }
}
