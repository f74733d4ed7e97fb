/// <summary>
/// Placeholder values of the configuration files.
/// </summary>
internal static class Contents
{
    /// <summary>Serial number of a profile (template) file: no real device's number.</summary>
    public const string PPMTBPROF = "PPMTBPROF";
}
