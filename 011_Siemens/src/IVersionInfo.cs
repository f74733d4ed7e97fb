/// <summary>
/// Reports firmware and hardware version strings.
/// </summary>
internal interface IVersionInfo
{
    string GetFirmwareVersion();
    string GetHardwareVersion();
}
