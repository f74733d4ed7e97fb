/*
 * Read access levels run from 0 to 7, numbered implicitly after BA_RA_NOACCESS at 0. The order
 * matches BAPA_WRITEACCESS_TYPE, so the values pair up.
 */
using System;

namespace Siemens.BT.Type
{
    /// <summary>
    /// BACnet Proprietary Access Rights Type
    /// </summary>
    internal enum BAPA_READACCESS_TYPE
    {
        BA_RA_NOACCESS = 0,
        BA_RA_INTERNAL,
        BA_RA_EXTENDED_SERVICE,
        BA_RA_BASIC_SERVICE,
        BA_RA_ADMINISTRATOR,
        BA_RA_EXTENDED_OPERATION,
        BA_RA_STANDARD_OPEARATION,
        BA_RA_BASIC_OPERATION
    }
}
