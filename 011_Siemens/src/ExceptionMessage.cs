/// <summary>
/// Exception message formats kept in the library's resources.
/// </summary>
internal static class ExceptionMessage
{
    /// <summary>
    /// {0} the called function, {1} the error message.
    /// </summary>
    public static string InvokeFailed
    {
        get { return ResourceStrings.GetResourceString3(); }
    }
}
