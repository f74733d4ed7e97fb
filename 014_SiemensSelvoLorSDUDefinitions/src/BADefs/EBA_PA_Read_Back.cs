/*
 * Read-back policies numbered 0 to 3; Skip is 0, so it is also the default value.
 */
namespace Siemens.SelvoLor.SDUDefinitions.BADefs
{
    public enum EBA_PA_Read_Back : uint
    {
        Skip = 0,
        Readback = 1,
        ReadbackWhenOutOfService = 2,
        ConditionalReadback = 3,
        AnyOrDummyValue = 65535
    }
}
