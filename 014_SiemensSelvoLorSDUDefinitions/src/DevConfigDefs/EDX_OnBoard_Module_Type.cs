namespace Siemens.SelvoLor.SDUDefinitions.DevConfigDefs
{
    /// <summary>
    /// enumeration definition for DX on board module type. this enumeration maps to the OnBoardType property of DXUIO
    /// block.
    /// </summary>
    public enum EDX_OnBoard_Module_Type : uint
    {
        /// <summary>
        /// The codes run contiguously from 100 to 120, and 0 is not named. The replaced types 104
        /// and 111 keep their members, so a stored 104 or 111 still maps to a named value.
        /// </summary>
        DXUIM3UI            =   100 ,
        DXUIM3UIFC          =   101 ,
        DXUIM6UI            =   102 ,
        DXDOM3DO            =   103 ,
        DXDOM5DO            =   104 ,	//replaced by 117
        DXDOM6DO            =   105 ,
        DXDOM7DO            =   106 ,
        DXDOM8DO            =   107 ,
        DXAOM1AO            =   108 ,
        DXAOM2AO            =   109 ,
        DXAOM3AO            =   110 ,
        DXAOM4AO            =   111 ,	//replaced by module 118
        DXDP1DP             =   112 ,
        DXDP2DP             =   113 ,
        DXMPM4MP            =   114 ,
        DXFAM1FA            =   115 ,
        DXUIM9UI            =   116 ,
        DXDOM4DO            =   117 ,	//Combination of triacs and relays
        DXAOM4AOA           =   118 ,	//Dedicated for GEL 800
        DXDOM4DOA           =   119 ,	//Dedicated for GEL 800
        DXUIOM12UIO         =   120 ,	//Combination of four UIO, four AO, and four DO
                                        // reserved for future expansion
        AnyOrDummyValue     = 0xFFFF,   // 65535
    }
}
