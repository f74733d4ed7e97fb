/*
 * MANUAL_MODE is 0 and so is the default; AUTOMATIC_MODE is 1.
 */
namespace Siemens.BT.OAM
{
    internal enum YMode
    {
        MANUAL_MODE = 0,
        AUTOMATIC_MODE = 1 
    }
}
