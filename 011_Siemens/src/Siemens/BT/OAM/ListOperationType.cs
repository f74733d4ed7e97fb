/*
 * List edits numbered implicitly: add is 0, modify 1 and delete 2.
 */
namespace Siemens.BT.OAM
{
    internal enum ListOperationType
    {
        LIST_ADD,
        LIST_MODIFY,
        LIST_DELETE
    }
}
