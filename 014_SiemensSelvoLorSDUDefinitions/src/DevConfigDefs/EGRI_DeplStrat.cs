namespace Siemens.SelvoLor.SDUDefinitions.DevConfigDefs
{
    /// <summary>
    /// blind depolarisation strategy configuration paramter enumeration.
    /// </summary>
    public enum EGRI_DeplStrat : uint
    {
        /// <summary>
        /// The codes run from 0 to 2. FromAbove is 0 and is therefore the value of an unset field.
        /// </summary>
        FromAbove               =   0 ,	//The driving is started with a downward movement
        FromBelow               =   1 ,	//The driving is started with an upward movement
        FromBothSides           =   2 ,	//Moves over the full movement range in upward direction (for type PX). By that a possible hysteresis effect of tensioning the device (in raising directioon) is suppressed. 
        // reserved for future expansion
        AnyOrDummyValue         = 0xFFFF,   // 65535
    }
}
