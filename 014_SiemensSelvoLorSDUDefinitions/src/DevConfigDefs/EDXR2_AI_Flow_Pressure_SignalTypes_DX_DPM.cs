namespace Siemens.SelvoLor.SDUDefinitions.DevConfigDefs
{
    /// <summary>
    /// signal type enumeration for DPS flow pressure analog input channel. It maps to the value of signal type parameter
    /// for the DPS process data block.[IADT_Siemens-DP-Modules-Addendum_12.doc]
    /// </summary>
    public enum EDXR2_AI_Flow_Pressure_SignalTypes_DX_DPM : uint
    {
        /// <summary>
        /// Only 46 and the wildcard are named. Any other signal type read into this enum casts to
        /// an unnamed value.
        /// </summary>
        P500                    =   46 ,	//500Pa,Based on EN214, EN14597: UHV Inlet up to 15m3/h
        // reserved for future expansion
        AnyOrDummyValue         = 0xFFFF,   // 65535
    }
}
