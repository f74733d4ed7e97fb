namespace Siemens.SelvoLor.SDUDefinitions.DevConfigDefs
{
    /// <summary>
    /// blind control target configuration parameter.
    /// </summary>
    public enum EGRI_Product : uint
    {
        /// <summary>
        /// The codes 0–4 are contiguous. FoldingLouvers (0) is what an unset field holds.
        /// </summary>
        FoldingLouvers          =   0 ,	//Blind similar to KNX blind profile
        RollDownLouvers         =   1 ,	//Shade similar to KNX blind profile
        HorizontalBlinds        =   2 ,	//Shade with inclinable slats, similar to KNX blind profile with slat position
        FreeStandingAwning      =   3 ,	//Awning
        FabricAwning            =   4 ,	//Awning with a fabric
        // reserved for future expansion
        AnyOrDummyValue         = 0xFFFF,   // 65535
    }
}
