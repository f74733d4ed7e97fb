namespace Siemens.SelvoLor.SDUDefinitions.DevConfigDefs
{
    /// <summary>
    /// number of end switches configuration parameter for blind
    /// </summary>
    public enum EGRI_NrOfEndSwtch : uint
    {
        /// <summary>
        /// The value is not the switch count: 0 means two switches and 1 means three.
        /// </summary>
        TwoEndswitches      =   0 , 
        ThreeEndswitches    =   1 , 
        // reserved for future expansion
        AnyOrDummyValue         = 0xFFFF,   // 65535
    }
}
