/// <summary>
/// Base of the clients of the device's authentication services.
/// </summary>
internal abstract class ServiceClientBase
{
    /// <summary>
    /// Service address of the basic authentication service; basic calls are sent to it.
    /// </summary>
    protected const string FeatureName = "authenticationBasic";
}
