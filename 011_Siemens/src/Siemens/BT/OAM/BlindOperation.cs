/*
 * Blind commands numbered implicitly 0 to 9; BLIND_OP_STOP is 0, so a default value means stop
 * rather than no operation.
 */
namespace Siemens.BT.OAM
{
    internal enum BlindOperation
    {
        BLIND_OP_STOP,
        BLIND_OP_MOVE_UP,
        BLIND_OP_MOVE_DOWN,
        BLIND_OP_STOP_OR_STEP_UP,
        BLIND_OP_STOP_OR_STEP_DOWN,
        BLIND_OP_GOTO_HEIGHT,
        BLIND_OP_GOTO_ANGLE,
        BLIND_OP_GOTO_POSITION,
        BLIND_OP_GOTO_PREDEFINED_POSITION,
        BLIND_OP_NO_OPERATION
    }
}
