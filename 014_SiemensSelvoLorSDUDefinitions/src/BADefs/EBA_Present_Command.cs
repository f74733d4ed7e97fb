/*
 * Distinguishes a target-state command (0) from a control command (1).
 */
namespace Siemens.SelvoLor.SDUDefinitions.BADefs
{
    public enum EBA_Present_Command : uint
    {
        TargetStateCommand = 0,
        ControlCommand = 1,
        AnyOrDummyValue = 65535
    }
}
