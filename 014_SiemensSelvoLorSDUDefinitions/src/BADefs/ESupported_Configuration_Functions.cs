/*
 * Configuration functions: loading files (0) or backing them up (1).
 */
namespace Siemens.SelvoLor.SDUDefinitions.BADefs
{
    public enum ESupported_Configuration_Functions : uint
    {
        LoadFiles = 0,
        BackupFiles = 1,
        AnyOrDummyValue = 65535
    }
}
