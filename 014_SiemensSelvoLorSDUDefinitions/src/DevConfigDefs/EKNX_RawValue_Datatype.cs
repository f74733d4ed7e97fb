namespace Siemens.SelvoLor.SDUDefinitions.DevConfigDefs
{
    /// <summary>
    /// KNX data type enumerator for the interworking raw data. this enumeration maps to ID 422.knx raw value data type 
    /// </summary>
    public enum EKNX_RawValue_Datatype : uint
    {
        /// <summary>
        /// For codes 0–5, an even code and the odd code one above it give the same width, unsigned
        /// and signed: KNXU16 is 2 and KNXV16 is 3.
        /// </summary>
        KNXU8               = 0,    // unsigned 8 bit integer
        KNXV8               = 1,    // signed 8 bit integer
        KNXU16              = 2,    // unsigned 16 bit integer
        KNXV16              = 3,    // signed 16 bit integer
        KNXU32              = 4,    // unsigned 32 bit integer
        KNXV32              = 5,    // signed 32 bit integer
        KNXF16              = 6,    // 16 bit floating point with little endian
        KNXF32              = 7,    // 32 bit IEEE float
        /// <summary>
        /// 8 and 9 have no member, so KNXSTRUCT is 10.
        /// </summary>
        KNXSTRUCT           = 10,   // a special data struct 
        // reserved for future expansion
        AnyOrDummyValue = 0xFFFF,
    }
}
