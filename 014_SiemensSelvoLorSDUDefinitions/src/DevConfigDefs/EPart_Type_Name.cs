namespace Siemens.SelvoLor.SDUDefinitions.DevConfigDefs
{
    /// <summary>
    /// enumeration for the part type clasification.
    /// </summary>
    public enum EPart_Type_Name : uint
    {
        /// <summary>
        /// Undefined (0) is the default. Codes 1–3 follow implicitly, so reordering the members
        /// shifts them.
        /// </summary>
        Undefined           =0      ,
        NetworkInterface            ,    
        Module                      ,
        Channel                     ,

        // reserved for future expansion
        AnyOrDummyValue = 0xFFFF,
    }
}
