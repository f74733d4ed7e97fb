/*
 * States start at 1, so zero matches none. S7_STOP_RESET through S7_RUN count on implicitly to 8,
 * and the later members take 10, 13, 15 and 255.
 */
using System;

namespace Siemens.BT.Type
{
    internal enum ControlProgramState
    {
        S7_STOP_UPDATE=1,
        S7_STOP_RESET,
        S7_STOP_INIT,
        S7_STOP_INTERNAL,
        S7_START_OB102,
        S7_START_OB100,
        S7_START_OB101,
        S7_RUN,
        S7_HALT=10,
        S7_DEFECTIVE=13,
        S7_POWER_OFF=15,
        NO_S7=255
    }
}
