/*
 * Numbers counting methods in hundreds-based groups: HWCount members at 1 to 5, hardware
 * data-point counts at 102 to 150, SWCount members from 201 up. Several members take implicit
 * values from the member before them. SWCountSFCOB41 through SWCountSFCOB01 are 202 to 205, so
 * inserting a member inside such a run would shift every member after it up to the next explicit
 * value.
 */
namespace Siemens.SelvoLor.SDUDefinitions.DevConfigDefs
{
    /// <summary>
    /// engineering tool counting method enumeration for solution file analysis.
    /// </summary>
    public enum ES1_Counting_Method : uint
    {
        Undefined           =  0   ,
        HWCountDALIDevices  =  1   ,
        HWCountDALIGroups   =  2   ,
        HWCountKNXPLDevices =  3   ,
        HWCountTXIOModules  =  4 ,
        HWCountKNXPLLinkQMX7  = 5,
        HWUsedDPCountTXIO = 102    ,
        HWUsedDPCountOnBoardIO =103,
        HWUsedDPCountDALIGroup=104,
        HWUsedDPCountKNXSModeGroup=105,
        HWUsedDPCountKNXPLInputs=110,
        HWUsedDPCountModbus = 120,
        HWFixedDPCountKNXPLDevice=150,
        SWCountSFCOB40      = 201       ,
        SWCountSFCOB41                  ,
        SWCountSFCOB42                  ,
        SWCountSFCOB43                  ,
        SWCountSFCOB01                  ,
        SWCountSFCOB35  = 206           ,
        SWCountABI  = 301               ,
        SWCountMemoryBAObject = 311     ,
        /// <summary>
        /// Takes 312 by implicit increment, and SWCountMemoryQMX7Template takes 313.
        /// </summary>
        SWCountMemoryBATrndLogBuffer    ,
        SWCountMemoryQMX7Template       ,
        SWCountGroupEvaluationFunction = 321,                      
        SWCountGroupEvaluationFnctBlocks,
        SWCountTrendSamples = 330       ,
        SWCountBAAreas  = 401           ,
        SWCountAFCET    = 411           ,
        SWCountAFPrimary                ,
        SWCountBAObjects= 501           ,
        SWCountBAObjectsIntrinsicAlarm = 511,
        SWCountBAObjectsTrendLog = 550  ,
        /// <summary>
        /// SWCountBAObjectsScheduler takes 551 and SWCountBAObjectsCalendar 552, one past the
        /// explicit 550.
        /// </summary>
        SWCountBAObjectsScheduler       ,
        SWCountBAObjectsCalendar        ,
        // reserved for future expansion
        AnyOrDummyValue = 0xFFFF, 
    }
}
