/*
 * Peripheral device states numbered 1 to 9 without gaps; there is no member at zero, so
 * default(EBA_PeripheralDeviceStateType) is an unnamed 0.
 */
namespace Siemens.SelvoLor.SDUDefinitions.BADefs
{
    public enum EBA_PeripheralDeviceStateType : uint
    {
        Operational = 1,
        DeviceHalted = 2,
        DeviceNotAssigned = 3,
        DeviceMissing = 4,
        ConfiguringDevice = 5,
        UnusedState = 6,
        MissingOrWrongConfigData = 7,
        Searching = 8,
        DeviceError = 9,
        AnyOrDummyValue = 65535
    }
}
