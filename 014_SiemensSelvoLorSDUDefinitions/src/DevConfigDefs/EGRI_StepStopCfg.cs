namespace Siemens.SelvoLor.SDUDefinitions.DevConfigDefs
{
    /// <summary>
    /// blind configuration enumeration which src step/stop commands to use.
    /// </summary>
    public enum EGRI_StepStopCfg : uint
    {
        /// <summary>
        /// KNXMode is 0, so an unset field selects it.
        /// </summary>
        KNXMode         =   0 ,	//KNX message STEP/STOP will be sent
        GRIMode         =   1 ,	//GRI logic will be executed
        // reserved for future expansion
        AnyOrDummyValue         = 0xFFFF,   // 65535
    }
}
