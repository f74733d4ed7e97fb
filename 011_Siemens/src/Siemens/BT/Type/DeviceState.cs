/*
 * Device states run from 1 to 5, so zero, the default, matches none.
 */
using System;

namespace Siemens.BT.Type
{
    internal enum DeviceState
    {
        DEV_RUN = 1,
        DEV_HALT,
        DEV_RESTART,
        DEV_RESET,
        DEV_CLEAR_APP
    }
}
