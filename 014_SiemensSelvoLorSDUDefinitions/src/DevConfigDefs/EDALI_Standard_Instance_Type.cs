namespace Siemens.SelvoLor.SDUDefinitions.DevConfigDefs
{
    /// <summary>
    /// enumeration definition for DALI standard instance types of the sampled process data.
    /// </summary>
    public enum EDALI_Standard_Instance_Type : uint
    {
        /// <summary>
        /// Codes 0–5 are contiguous, and GeneralPurpose (0) is what an unset field holds.
        /// </summary>
        GeneralPurpose                  = 0,
        PushButton                      = 1,
        AbsoluteInputDevice             = 2,
        OccupancySensor                 = 3,
        LightingSensor                  = 4,
        ColorSensor                     = 5,
        AnyOrDummyValue                 = 0xFFFF,   // 65535
    }
}
