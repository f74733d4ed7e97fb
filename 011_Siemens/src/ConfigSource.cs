/// <summary>
/// Whether a configuration switch is on, off or not yet read.
/// </summary>
internal enum ConfigSource
{
    Unknown = 0,
    Enabled,
    Disabled,
}
