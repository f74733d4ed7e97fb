/*
 * Core functions count up from 1 to 7, and CORE_DEFAULT is set apart at 25.
 */
namespace Siemens.BT.OAM
{
    internal enum CoreFunction
    {
        CORE_SETTINGS = 1,
        CORE_GENERIC   ,
        CORE_FAVORITES ,
        CORE_EVENTS    ,
        CORE_GRAPHICS  ,
        CORE_SCHEDULE  ,
        CORE_TREND     ,

        CORE_DEFAULT = 25
    }
}
