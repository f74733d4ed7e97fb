/*
 * KBL_STANDARD is 0, and so it is also the default value.
 */
namespace Siemens.BT.OAM
{
    internal enum KeyBoardLayout
    {
        KBL_STANDARD = 0,
        KBL_RUSSIAN =1
    }
}
