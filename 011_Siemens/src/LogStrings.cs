/// <summary>
/// Texts of logged failures.
/// </summary>
internal static class LogStrings
{
    public const string SaveNACDFailed = "Save NACD failed.";
}
