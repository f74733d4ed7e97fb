using System;

namespace Siemens.SelvoLor.SDUDefinitions.DevConfigDefs
{
    /// <summary>
    /// enumeration definition for KNX interworking parameters. The parameter definition can be found on the {ORC_Graz} 
    /// profile.
    /// </summary>
    public enum EKNX_Interworking_Parameter : uint
    {
        /// <summary>
        /// Each value equals the parameter ID given in its comment, so a cast gives the ID
        /// directly. Codes 25–30 have no member.
        /// </summary>
        MinRepTime          = 21        ,   //  ID 21, Minimum reporting time
        Heartbeat           = 22        ,   //  ID 22, Heartbeat
        COV                 = 23        ,   //  ID 23, Change of value
        Timeout             = 24        ,   //  ID 24, KNX timeout
        /// <summary>
        /// The codes jump from Timeout (24) to 31.
        /// </summary>
        SCommFlags          = 31        ,   //  ID 31, Start of the DPT in value
        SDPTMainType        = 32        ,   //  ID 32, DPT Main Type -> for STRUCT datapoint, only Bit Offset and Conversion shall be configurable.
                                            //         but in that case it shall be possible to enter all values to and check its consistency
        SDPTSubtype         = 33        ,   //  ID 33, Transformation type
        SConversion         = 34        ,   //  ID 34, gain (as it defined in EST) 
        SBitOffset          = 35        ,   //  ID 35, Offset, depending on the transformation type (offset, intercept are param names according to EST)
        TnmsTioutInfMvUpDwn = 36        ,   //  ID 36
        ComFlagsInfMvUpDwn  =37         ,   //  ID 37
        // reserved for future expansion
        AnyOrDummyValue         = 0xFFFF,   // 65535
    }
}
