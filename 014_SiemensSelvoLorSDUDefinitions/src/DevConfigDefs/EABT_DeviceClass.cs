/*
 * Device classes numbered 1 to 4; unlike most sibling enums it has no member at 0 and none at
 * 65535.
 */
namespace Siemens.SelvoLor.SDUDefinitions.DevConfigDefs
{
    public enum EABT_DeviceClass : uint
    {
        Controller = 1,
        Router = 2,
        WebSrv = 3,
        Gateway = 4
    }
}
