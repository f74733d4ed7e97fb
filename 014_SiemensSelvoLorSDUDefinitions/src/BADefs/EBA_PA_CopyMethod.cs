/*
 * How a property value is treated on copy: kept, reset or calculated, numbered 0 to 2.
 */
namespace Siemens.SelvoLor.SDUDefinitions.BADefs
{
    public enum EBA_PA_CopyMethod : uint
    {
        KeepValue = 0,
        ResetValue = 1,
        CalculateValue = 2,
        AnyOrDummyValue = 65535
    }
}
