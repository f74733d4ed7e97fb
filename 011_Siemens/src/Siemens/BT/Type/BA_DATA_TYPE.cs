/*
 * Data type tags numbered explicitly from 0 to 12 with no gaps; BA_NULL is 0 and so is the
 * default.
 */
using System;

namespace Siemens.BT.Type
{
    internal enum BA_DATA_TYPE
    {
        BA_NULL=0,
        BA_BOOL=1,
        BA_UINT=2,
        BA_INT=3,
        BA_REAL=4,
        BA_DOUBLE=5,
        BA_OCTET_STRING=6,
        BA_CHAR_STRING=7,
        BA_BIT_STRING=8,
        BA_ENUMERATED=9,
        BA_DATE=10,
        BA_TIME=11,
        BA_OBJ_ID=12
    }
}
