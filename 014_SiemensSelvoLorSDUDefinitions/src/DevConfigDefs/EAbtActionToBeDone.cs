/*
 * Pending actions: Compile, Download and Upload at 1 to 3, then Done at 20; no member is 0.
 */
namespace Siemens.SelvoLor.SDUDefinitions.DevConfigDefs
{
    public enum EAbtActionToBeDone : uint
    {
        Compile = 1,
        Download = 2,
        Upload = 3,
        Done = 20,
        AnyOrDummyValue = 65535
    }
}
