/*
 * Data types run from 0 to 3; MAX_VALUE_DATA_TYPE stands apart at 16.
 */
namespace Siemens.BT.OAM
{
    internal enum ValueDataType
    {
        BOOL_DATATYPE = 0,
        INT_DATATYPE = 1,
        DOUBLE_DATATYPE = 2,
        STRING_DATATYPE = 3,
        MAX_VALUE_DATA_TYPE = 16,
    }
}
