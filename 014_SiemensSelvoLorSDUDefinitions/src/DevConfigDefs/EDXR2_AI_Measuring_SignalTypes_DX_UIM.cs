using System;

namespace Siemens.SelvoLor.SDUDefinitions.DevConfigDefs
{
    /// <summary>
    /// signal type enumeration for UIM unit. It maps to the value of signal type parameter for the DPS measuring analog 
    /// input channel.[IADT_Siemens-DP-Modules-Addendum_12.doc]
    /// </summary>
    public enum EDXR2_AI_Measuring_SignalTypes_DX_UIM : uint
    {
        /// <summary>
        /// These codes differ from EDPM_SignalTypes_User for the same sensor names. For example,
        /// NI1K is 13 here but MeasureNI1K is 5 there, so values must be mapped between the two
        /// enums, not cast.
        /// </summary>
        U10                     =   7 ,	//Direct,No Signal Type Conversion
        U10N                    =   11,	//Convert to [V] , 2.5V Offset
        NI1K                    =   13,	//NI1K (SAMSON), convert to [K], DIN Interchangeable
        NI1KDIN                 =   14,	//NI1K, convert to [K]
        PT1K375                 =   15,	//[PT1000], convert to [K]
        PT1K385                 =   17,	//[PT1000], convert to [K]
        T1                      =   19,	//Temperature [K], No Conversion
        NTC10K                  =   20,	//NTC10K, convert to [K]
        NTC100K                 =   21,	//NTC100K, convert to [K]
        R2K5                    =   22,	//Round Sensor GQ..., convert to [K]
        NTC3K                   =   41,	//NTC3K, convert to [K]
        R10K                    =   42,	//Rohm 10K, convert to [K]
        R100K                   =   43,	//Rohm 100K, convert to [K]
        R1KR                    =   45,	//1K, convert to [K]
        // reserved for future expansion
        AnyOrDummyValue         = 0xFFFF,   // 65535
    }
}
