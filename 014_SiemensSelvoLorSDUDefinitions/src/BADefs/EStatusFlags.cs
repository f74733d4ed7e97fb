/*
 * Status flags numbered 0 to 3 as positions, not bit masks: Fault | Overridden gives 3, which is
 * OutOfService.
 */
namespace Siemens.SelvoLor.SDUDefinitions.BADefs
{
    public enum EStatusFlags : uint
    {
        InAlarm = 0,
        Fault = 1,
        Overridden = 2,
        OutOfService = 3,
        AnyOrDummyValue = 65535
    }
}
