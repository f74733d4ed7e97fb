/*
 * Polling timer references: None at 0, then T1 to T3 at 1 to 3.
 */
namespace Siemens.SelvoLor.SDUDefinitions.BADefs
{
    public enum EPolling_Timer_References : uint
    {
        None = 0,
        T1 = 1,
        T2 = 2,
        T3 = 3,
        AnyOrDummyValue = 65535
    }
}
