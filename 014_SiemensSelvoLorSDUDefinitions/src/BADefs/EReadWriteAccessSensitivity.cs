/*
 * Access sensitivity levels numbered 0 to 7; NoAccess is 0, so an unset field reads as NoAccess.
 */
namespace Siemens.SelvoLor.SDUDefinitions.BADefs
{
    public enum EReadWriteAccessSensitivity : uint
    {
        NoAccess = 0,
        Internal = 1,
        ServiceExtended = 2,
        ServiceBasic = 3,
        Administration = 4,
        OperationExtended = 5,
        OperationStandard = 6,
        OperationBasic = 7,
        AnyOrDummyValue = 65535
    }
}
