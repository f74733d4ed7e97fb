/// <summary>
/// Values for which the connection checks are skipped.
/// </summary>
internal static class ReqmsNoCheck
{
    /// <summary>Adapter id reported for a mobile connection, which has no local adapter to check.</summary>
    public const string MobileNetworkAdapterID = "MOBILE";
}
