/*
 * LIST is 0 and so is the default value; SET is 1.
 */
namespace Siemens.BT.OAM
{
    internal enum PagingType
    {
        LIST,
        SET
    }
}
