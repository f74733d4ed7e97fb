/*
 * Property write methods numbered 0 to 4 without gaps; WriteProperty, at 0, is the default.
 */
namespace Siemens.SelvoLor.SDUDefinitions.BADefs
{
    public enum EBA_PA_WriteMethod : uint
    {
        WriteProperty = 0,
        CommandProperty = 1,
        WriteWhenOutOfService = 2,
        AddRemoveListElement = 3,
        WriteByLocalNodeOnly = 4,
        AnyOrDummyValue = 65535
    }
}
