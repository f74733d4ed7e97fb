/*
 * Heartbeat timer references; None is 0, and H1 and H2 take 11 and 12.
 */
namespace Siemens.SelvoLor.SDUDefinitions.BADefs
{
    public enum EHeartbeat_Timer_References : uint
    {
        None = 0,
        H1 = 11,
        H2 = 12,
        AnyOrDummyValue = 65535
    }
}
