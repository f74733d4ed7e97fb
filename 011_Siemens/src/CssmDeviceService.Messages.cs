/// <summary>
/// Message parts of the progress reports and the argument names of the command checks.
/// </summary>
internal sealed partial class CssmDeviceService
{
    /// <summary>Prefix of each progress message: {0} the logging details.</summary>
    private const string requestPrefix = "[{0}] ";

    /// <summary>Suffix carrying the extra information: {1}.</summary>
    private const string additionalString = " {1}";

    private const string resourceMissing = "commandFunction";

    private const string resourceMissing1 = "apiResultCodeResult";
}
