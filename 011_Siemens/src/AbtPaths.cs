using System.Reflection;

/// <summary>
/// Base of the session classes that know where the tool's data lives and which versions run.
/// </summary>
internal abstract class AbtPaths : IVersionInfo
{
    /// <summary>
    /// Root of the shared data folders (the common application data folder).
    /// </summary>
    public static string GetRootPath()
    {
        return System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData);
    }

    /// <summary>
    /// Name shown for the session; the signed-in Windows user unless a derived class knows better.
    /// </summary>
    public virtual string GetDisplayName()
    {
        return System.Environment.UserName;
    }

    /// <summary>
    /// Version of this library.
    /// </summary>
    public string GetFirmwareVersion()
    {
        return typeof(AbtPaths).Assembly.GetName().Version.ToString();
    }

    /// <summary>
    /// Version of the operating system the library runs on.
    /// </summary>
    public string GetHardwareVersion()
    {
        return System.Environment.OSVersion.VersionString;
    }
}
