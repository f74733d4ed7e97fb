/// <summary>
/// Texts of the mobile API's service calls.
/// </summary>
internal static class MobileApiResources
{
    /// <summary>{0} the service, {1} the error message.</summary>
    public const string ServiceNotAvailable = "The service {0} is not available: {1}";
}
