/*
 * UNUSED_OBJECTS_HIDDEN is 0 and so is the default; UNUSED_OBJECTS_VISIBLE is 1.
 */
namespace Siemens.BT.OAM
{
    internal enum UnusedObjects
    {
        UNUSED_OBJECTS_HIDDEN,
        UNUSED_OBJECTS_VISIBLE
    }
}
