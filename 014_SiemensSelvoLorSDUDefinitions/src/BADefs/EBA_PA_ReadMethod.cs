/*
 * Property read methods numbered 0 to 2, with 65535 as the catch-all.
 */
namespace Siemens.SelvoLor.SDUDefinitions.BADefs
{
    public enum EBA_PA_ReadMethod : uint
    {
        ReadProperty = 0,
        ReadRange = 1,
        ReadObfuscatedProperty = 2,
        AnyOrDummyValue = 65535
    }
}
