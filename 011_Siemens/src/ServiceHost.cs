/*
 * Hosts a service registry and a dispatcher built over it, and registers handlers in that registry
 * under service names and tags. Processors, filters and callbacks are wrapped in Thrift invocation
 * handlers or ServiceInvoker clients and passed to RouteMessage, and its boolean result is
 * returned. ProcessRequest separately asks the service at ServiceUri for a diagnostics string
 * through a Thrift protocol pair. Registry and Transport expose the registry and the dispatcher
 * that the constructor creates.
 */
using static Siemens.BT.Messaging.IBLTransport;
using static Siemens.BT.Messaging.IBLServiceRegistry;
using System;
using System.Linq;
using Thrift.Transport;

internal sealed class ServiceHost : IRequestProcessor
{
    private readonly string serviceUri;
    private ServiceDispatcher TransportLayer;
    private ServiceRegistry BLserviceRegistry = new ServiceRegistry();
    public ServiceHost(string uri)
    {
        // The dispatcher is given the same registry instance that the Register methods add routes
        // to.
        TransportLayer = new ServiceDispatcher(BLserviceRegistry);
        serviceUri = uri;
    }

    public IMessageRouter Registry
    {
        get { return BLserviceRegistry; }
    }

    public IVersionedService Transport
    {
        get { return TransportLayer; }
    }

    public string ServiceUri
    {
        get { return serviceUri; }
    }

    public bool RegisterFilter(ContextFilter filter = null)
    {
        string serviceName = "Configure";
        string serviceTag = "BLServiceRegistry";

        // The registry is wrapped three layers deep: a handler over BLserviceRegistry, inside a
        // generated service processor, inside an invocation handler that also receives the
        // optional filter.
        ThriftInvocationHandler handler = new ThriftInvocationHandler(new Siemens.BT.Messaging.IBLServiceRegistry.ServiceProcessor(new ServiceRegistryHandler(BLserviceRegistry)), filter);

        return BLserviceRegistry.RouteMessage(serviceName, handler, serviceTag, false, false);
    }

    public bool RegisterStatusCallback(StatusCallback callback, bool isTransportFramed = false)
    {
        ServiceInvoker client = ClientFactory.Create(callback, isTransportFramed);
        // The service name is fixed and ServiceInvoker.DefaultEndpoint is the tag; unlike
        // RegisterNamedCallback, the last argument here is always false.
        return BLserviceRegistry.RouteMessage("BLServiceRegistry", client, ServiceInvoker.DefaultEndpoint, isTransportFramed, false);
    }

    public bool RegisterNamedCallback(string serviceName, StatusCallback callback, bool isTransportFramed = false, bool ignoreIsRemoteReachable = false)
    {
        ServiceInvoker client = ClientFactory.Create(callback, isTransportFramed);
        return BLserviceRegistry.RouteMessage(serviceName, client, ServiceInvoker.DefaultEndpoint, isTransportFramed, ignoreIsRemoteReachable);
    }

    public bool RegisterProcessor(string serviceName, string serviceTag, Thrift.TProcessor processor, ContextFilter filter = null)
    {
        ThriftInvocationHandler client = new ThriftInvocationHandler(processor, filter);
        return BLserviceRegistry.RouteMessage(serviceName, client, serviceTag, false, false);
    }

    public string ProcessRequest(string serviceName)
    {
        string diagnostics = string.Empty;

        try
        {
            INotifier notifier = RequestFactory.Create(ServiceUri, string.Empty, VersionChecker.ClientMode.BLSChecksService, string.Empty);
            // The message name is the service name followed by ".GetDiagnostics", for example
            // "Configure.GetDiagnostics".
            notifier.NotifyMessage(string.Concat(serviceName, ".GetDiagnostics"));

            using (ProtocolPair protocolPair = new ProtocolPair(notifier.GetProtocol()))
            {
                notifier.NotifyCode(6);

                diagnostics = protocolPair.GetInterfaceVersion();
            }
        }
        catch (TTransportException ex)
        {
            string message = ex.Message;
            // Only the first line of the transport message is kept; a newline at index 0, or no
            // newline, leaves the message whole.
            if (message.IndexOf(System.Environment.NewLine, StringComparison.OrdinalIgnoreCase) > 0)
            {
                message = message.Substring(0, message.IndexOf(System.Environment.NewLine, StringComparison.OrdinalIgnoreCase));
            }
            System.Diagnostics.Trace.WriteLine(string.Format(System.Globalization.CultureInfo.InvariantCulture, "Transport Exception : {0} \n Message : {1}", ex.Type, message));
        }
        catch (Thrift.TApplicationException ex)
        {
            System.Diagnostics.Trace.WriteLine(string.Format(System.Globalization.CultureInfo.InvariantCulture, "TApplicationException : {0}", ex.Message));
        }
        // An empty string is returned when either caught exception occurs; exceptions of other
        // types propagate to the caller.
        return diagnostics;
    }

    public IVersionedService GetTransport()
    {
        return Transport;
    }

    public string GetHandler()
    {
        return ServiceUri;
    }

    public string GetProcessorName()
    {
        string result = string.Empty;
        // The constructor sets TransportLayer, so the empty default is returned only if it is
        // null.
        if (Transport != null)
            result = Transport.GetInterfaceVersion();

        return result;
    }
}
