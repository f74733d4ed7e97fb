/*
 * Program states run from 0 to 5, with idle at 0; PROGRAM_STATE_MAX is 65535, the largest 16-bit
 * unsigned value.
 */
using System;

namespace Siemens.BT.Type
{
    internal enum ProgramState
    {
        PROGRAM_STATE_IDLE = 0,
        PROGRAM_STATE_LOADING = 1,
        PROGRAM_STATE_RUNNING = 2,
        PROGRAM_STATE_WAITING = 3,
        PROGRAM_STATE_HALTED = 4,
        PROGRAM_STATE_UNLOADING = 5,
        PROGRAM_STATE_MAX = 65535
    }
}
