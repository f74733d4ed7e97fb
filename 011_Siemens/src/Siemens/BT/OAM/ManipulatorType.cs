/*
 * Five kinds, numbered implicitly from SETVALUE at 0 to NAVIGATE_BACK at 4.
 */
namespace Siemens.BT.OAM
{
    internal enum ManipulatorType
    {
        SETVALUE,
        SETSIZE,
        NAVIGATE_TO,
        NAVIGATE_TO_COLLECTION_MEMBER,
        NAVIGATE_BACK
    }
}
