/*
 * Write access levels run from 0 to 7, in the same order and with the same numbers as
 * BAPA_READACCESS_TYPE.
 */
using System;

namespace Siemens.BT.Type
{
    internal enum BAPA_WRITEACCESS_TYPE
    {
        BA_WR_NOACCESS = 0,
        BA_WR_INTERNAL,
        BA_WR_EXTENDED_SERVICE,
        BA_WR_BASIC_SERVICE,
        BA_WR_ADMINISTRATOR,
        BA_WR_EXTENDED_OPERATION,
        BA_WR_STANDARD_OPEARATION,
        BA_WR_BASIC_OPERATION
    }
}
