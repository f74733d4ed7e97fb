namespace Siemens.SelvoLor.SDUDefinitions.DevConfigDefs
{
    /// <summary>
    /// blind position mapping configuration enumeration.
    /// </summary>
    public enum EGRI_ShadePosMap : uint
    {
        /// <summary>
        /// The number in each name is the value plus one: P1 is 0 and P4 is 3.
        /// </summary>
        P1              =   0 , 
        P2              =   1 , 
        P3              =   2 , 
        P4              =   3 , 
        // reserved for future expansion
        AnyOrDummyValue         = 0xFFFF,   // 65535
    }
}
