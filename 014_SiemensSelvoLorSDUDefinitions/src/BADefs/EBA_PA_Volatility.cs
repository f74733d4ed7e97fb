/*
 * Volatility kinds for property values, numbered 0 to 7 without gaps; Volatile is 0, so it is also
 * the default.
 */
namespace Siemens.SelvoLor.SDUDefinitions.BADefs
{
    public enum EBA_PA_Volatility : uint
    {
        Volatile = 0,
        NonVolatileTypeConstant = 1,
        NonVolatileWriting = 2,
        NonVolatileAccumulatingWriting = 3,
        NonVolatileUpdating = 4,
        NonVolatileInstanceConstant = 5,
        NonVolatileWhenOutOfService = 6,
        Cached = 7,
        AnyOrDummyValue = 65535
    }
}
