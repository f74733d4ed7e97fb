namespace Siemens.SelvoLor.SDUDefinitions.DevConfigDefs
{
    /// <summary>
    /// enumeration definition for data type transformation parameter category. the enumeration maps onto the transformation
    /// parameters configuration (parameter id 335 KNX Datatype transformation Parameter,all the other transformation 
    /// parameters (id 336,337,31,32)).
    /// </summary>
    public enum EKNX_Datatype_Transform_Parameter : uint
    {
        /// <summary>
        /// The codes 0–4 are contiguous. TrnOffset is 0 and thus the default, unlike
        /// EKNX_Datatype_Transformation_Fnct, where 0 is Undefined.
        /// </summary>
        TrnOffset           =   0 , 
        TrnSlope            =   1 , 
        TrnIntercept        =   2 , 
        TrnMapTable         =   3 , 
        Reverse             =   4 , 
        // reserved for future expansion
        AnyOrDummyValue         = 0xFFFF,   // 65535
    }
}
