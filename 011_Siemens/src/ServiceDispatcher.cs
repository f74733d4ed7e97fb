using Siemens.BT.Messaging;
using static Siemens.BT.Messaging.IBLTransport;

/// <summary>
/// Hands each request to the service routed under its service address. Requests for a service
/// that is not routed locally go to the registry route, which forwards them to the device.
/// </summary>
internal sealed class ServiceDispatcher : IVersionedService
{
    /// <summary>
    /// Name of the route that forwards to the device.
    /// </summary>
    private const string RemoteRoute = "BLServiceRegistry";

    private readonly ServiceRegistry registry;

    public ServiceDispatcher(ServiceRegistry registry)
    {
        this.registry = registry;
    }

    public string GetInterfaceVersion()
    {
        IVersionedService remote = registry.FindService(RemoteRoute);
        return remote != null ? remote.GetInterfaceVersion() : string.Empty;
    }

    public InvokeResult Invoke(InvokeRequest invokeRequest)
    {
        IVersionedService service = registry.FindService(invokeRequest.ServiceAddress) ?? registry.FindService(RemoteRoute);
        if (service != null)
        {
            return service.Invoke(invokeRequest);
        }

        return new InvokeResult
        {
            ResultCode = ResultHelper.CreateResult(VersionChecker.ResultCode.RESULT_NOT_FOUND, "No service for " + invokeRequest.ServiceAddress),
            ContentType = invokeRequest.ContentType,
        };
    }
}
