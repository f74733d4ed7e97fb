/// <summary>
/// Result code of a device load-service call: 0 is success, any other value an error.
/// </summary>
internal enum DeviceErrorCode2
{
    Ok = 0,
    Error = 1,
}
