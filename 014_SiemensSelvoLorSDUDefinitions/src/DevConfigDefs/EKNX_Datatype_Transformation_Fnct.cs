namespace Siemens.SelvoLor.SDUDefinitions.DevConfigDefs
{
    /// <summary>
    /// DataTransformation function type enumeration. the enumeration maps onto the configuration parameter Transformation 
    /// type (ID 330.KNX Datatype transformation Parameter,ID 31.s DPT Main type,  ID 32.s DPT Subtype,ID 34.s Conversion
    /// </summary>
    public enum EKNX_Datatype_Transformation_Fnct : uint
    {
        /// <summary>
        /// Undefined (0) is the value of an unset field.
        /// </summary>
        Undefined           =   0 , 
        Binary              =   1 , 
        ScalingLinear       =   2 , 
        EnumOffset          =   3 , 
        EnumMapping         =   4 , 
        /// <summary>
        /// Codes 5–9 have no member. The TrnsDPT members run from 10 to 17.
        /// </summary>
        TrnsDPTStatusSAB    =   10, 
        TrnsDPTCombinedPosition    =   11 , 
        TrnsDPTStatusLightingActuator   =   12 , 
        TrnsDPTScalingSpeed             =   13 , 
        TrnsDPTTimeOfDay                =   14 , 
        TrnsDPTDate                    =   15 , 
        TrnsDPTDateTime                 =   16 , 
        TrnsDPTStatusAct                =   17 , 
        // reserved for future expansion
        AnyOrDummyValue         = 0xFFFF,   // 65535
    }
}
