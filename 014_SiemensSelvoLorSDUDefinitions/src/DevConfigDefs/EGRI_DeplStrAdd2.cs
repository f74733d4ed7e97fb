namespace Siemens.SelvoLor.SDUDefinitions.DevConfigDefs
{
    /// <summary>
    /// blind depolarisation additional strategy configuration paramter enumeration.
    /// </summary>
    public enum EGRI_DeplStrAdd2 : uint
    {
        /// <summary>
        /// NoTensionFabric is 0, so an unset field reads as it.
        /// </summary>
        NoTensionFabric         =   0 , 
        TensionFabric           =   1 , 
        // reserved for future expansion
        AnyOrDummyValue         = 0xFFFF,   // 65535
    }
}
