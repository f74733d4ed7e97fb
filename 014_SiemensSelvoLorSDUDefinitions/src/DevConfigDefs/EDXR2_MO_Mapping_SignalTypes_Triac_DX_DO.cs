namespace Siemens.SelvoLor.SDUDefinitions.DevConfigDefs
{
    /// <summary>
    /// signal type enumeration for DO unit. It maps to the value of signal type parameter for the DO channel configuration
    /// [IADT_Siemens-DP-Modules-Addendum_12.doc]
    /// </summary>
    public enum EDXR2_MO_Mapping_SignalTypes_Triac_DX_DO : uint
    {
        /// <summary>
        /// Only 39 and the wildcard are named. Relay channels use
        /// EDXR2_MO_Mapping_SignalTypes_Relay_DX_DO, where Relay is 2.
        /// </summary>
        Triac                   =   39 ,	//Triac, Continuous (PWM)
        // reserved for future expansion
        AnyOrDummyValue         = 0xFFFF,   // 65535
    }
}
