namespace Siemens.SelvoLor.SDUDefinitions.DevConfigDefs
{
    /// <summary>
    /// signal type enumeration for DO unit. It maps to the value of signal type parameter for the DO channel configuration
    /// [IADT_Siemens-DP-Modules-Addendum_12.doc]
    /// </summary>
    public enum EDXR2_MO_Mapping_SignalTypes_Relay_DX_DO : uint
    {
        /// <summary>
        /// Only 2 and 0xFFFF are named. Triac channels use their own enum, where Triac is 39.
        /// </summary>
        Relay                   =   2 ,	//Relay, Non continuous (On/Off)
        // reserved for future expansion
        AnyOrDummyValue         = 0xFFFF,   // 65535
    }
}
