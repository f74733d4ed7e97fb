/*
 * Server roles starting at 1, so 0 has no name.
 */
namespace Siemens.SelvoLor.SDUDefinitions.BADefs
{
    public enum ELS_ServerType : uint
    {
        PrimaryServer = 1,
        BackupServer = 2,
        AnyOrDummyValue = 65535
    }
}
