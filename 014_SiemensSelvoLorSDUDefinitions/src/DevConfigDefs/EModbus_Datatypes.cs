namespace Siemens.SelvoLor.SDUDefinitions.DevConfigDefs
{
    /// <summary>
    /// Modbus protocol data type enumeration, following the definiton in {modbus.org}
    /// </summary>
    public enum EModbus_Datatypes : uint
    {                                                   //FC1  FC2  FC3  FC4
        /// <summary>
        /// B1 to B16 equal 1 to 16. From 17 on, the column note marks the types for FC3 and FC4
        /// instead of FC1 and FC2.
        /// </summary>
        B1      =  1,                                   //COI  DIS
        B2      =  2,                                   //COI  DIS
        B3      =  3,                                   //COI  DIS
        B4      =  4,                                   //COI  DIS
        B5      =  5,                                   //COI  DIS
        B6      =  6,                                   //COI  DIS
        B7      =  7,                                   //COI  DIS
        B8      =  8,                                   //COI  DIS
        B9      =  9,                                   //COI  DIS
        B10     = 10,                                   //COI  DIS
        B11     = 11,                                   //COI  DIS
        B12     = 12,                                   //COI  DIS
        B13     = 13,                                   //COI  DIS
        B14     = 14,                                   //COI  DIS
        B15     = 15,                                   //COI  DIS
        B16     = 16,                                   //COI  DIS
        U8      = 17,                                   //           HLD INP
        S8      = 18,                                   //           HLD INP
        U16     = 19,                                   //           HLD INP
        /// <summary>
        /// 20 has no member, so U16L is 21, two above U16 (19).
        /// </summary>
        U16L    = 21,                                   //           HLD INP
        U16B    = 22,                                   //           HLD INP
        S16L    = 23,                                   //           HLD INP
        S16B    = 24,                                   //           HLD INP
        /// <summary>
        /// From 25 on, the codes come in families of four in the order L, LS, B, BS. Each family
        /// starts at 25 + 4k: U32L 25, S32L 29, F32L 33, U64L 37, S64L 41, F64L 45.
        /// </summary>
        U32L    = 25,                                   //           HLD INP
        U32LS   = 26,                                   //           HLD INP
        U32B    = 27,                                   //           HLD INP
        U32BS   = 28,                                   //           HLD INP
        S32L    = 29,                                   //           HLD INP
        S32LS   = 30,                                   //           HLD INP
        S32B    = 31,                                   //           HLD INP
        S32BS   = 32,                                   //           HLD INP
        F32L    = 33,                                   //           HLD INP
        F32LS   = 34,                                   //           HLD INP
        F32B    = 35,                                   //           HLD INP
        F32BS   = 36,                                   //           HLD INP
        U64L    = 37,                                   //           HLD INP
        U64LS   = 38,                                   //           HLD INP
        U64B    = 39,                                   //           HLD INP
        U64BS   = 40,                                   //           HLD INP
        S64L    = 41,                                   //           HLD INP
        S64LS   = 42,                                   //           HLD INP
        S64B    = 43,                                   //           HLD INP
        S64BS   = 44,                                   //           HLD INP
        F64L    = 45,                                   //           HLD INP
        F64LS   = 46,                                   //           HLD INP
        F64B    = 47,                                   //           HLD INP
        /// <summary>
        /// F64BS (48) is the highest data type code. 49–65534 have no member.
        /// </summary>
        F64BS   = 48,                                   //           HLD INP
        /// <summary>
        /// special COV & Engineering Unit 'Undefined' label. This value should be used when 
        /// it is not mapped into the BACnet attribute ID table with specific type or 
        /// dynamic only represmenting the data point existence.
        /// </summary>
        AnyOrDummyValue = 0xFFFF,
    }
}
