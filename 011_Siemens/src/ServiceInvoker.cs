/*
 * Implements IVersionedService by forwarding each InvokeRequest through a connection obtained from
 * a StatusCallback. Invoke can strip the first address segment, resolves a service name, asks the
 * callback for a connection with a padded timeout, and sends the request through a ProtocolPair
 * built from that connection's transport and protocol. The pair is built once, cached, and reused
 * by later calls until Dispose releases it. Thrift application errors become a bad-request result,
 * while system exceptions are traced and rethrown.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using Thrift;
using Thrift.Transport;
using static Siemens.BT.Messaging.IBLTransport;
using Siemens.BT.Messaging;
using Thrift.Protocol;

internal sealed class ServiceInvoker : IVersionedService, IDisposable
{
    protected StatusCallback connectionFactory;
    protected StringMapper nameMapper;
    protected string defaultName;

    protected bool stripNamespace;
    /// <summary>
    /// Added to a positive TimeToLive in Invoke; the four-argument constructors overwrite it with
    /// their receiveTimeout argument.
    /// </summary>
    protected int extraAttempts = 3;

    private ProtocolPair clientProtocol;
    private bool disposed;

    public ServiceInvoker(StatusCallback client, bool isFramed, string serviceName = "")
    {
        connectionFactory = client;
        this.defaultName = serviceName;
        stripNamespace = isFramed;
    }

    public ServiceInvoker(StatusCallback client, bool isFramed, string serviceName, int receiveTimeout)
    {
        connectionFactory = client;
        this.defaultName = serviceName;
        stripNamespace = isFramed;
        extraAttempts = receiveTimeout;
    }

    /// <summary>
    /// Chains to the four-argument constructor with an empty service name, so receiveTimeout ends
    /// up in extraAttempts.
    /// </summary>
    public ServiceInvoker(StatusCallback client, bool isFramed, int receiveTimeout) : this(client, isFramed, string.Empty, receiveTimeout) { }
    public static string DefaultEndpoint = "BLTransportDispatcher";
    

    protected ClientConnection CreateConnection(StatusCallback factory, string name, int timeout)
    {
        if (factory != null)
        {
            return factory(name, timeout);
        }
        return null;
    }

    /// <summary>
    /// Precedence: a non-empty address is passed to nameMapper, or yields an empty name when no
    /// mapper is set; otherwise a non-empty defaultName is used; otherwise the address itself, null
    /// or empty, is returned. For example, defaultName "Svc" with an empty address gives "Svc".
    /// </summary>
    protected string ResolveName(string address)
    {
        string name = address;

        if (!string.IsNullOrEmpty(defaultName))
        {
            name = defaultName;
        }

        if (!string.IsNullOrEmpty(address))
        {
            if (nameMapper != null)
            {
                name = nameMapper(address);
            }
            else
            {
                name = string.Empty;
            }
        }
        return name;
    }

    /// <summary>
    /// Dispatches the request to the appropriate service and sends back the result. 
    /// Underlying Thrift protocol is used to fetch the request and returing its result.
    /// </summary>
    public InvokeResult Invoke(InvokeRequest request)
    {


        if (request == null)
        {
            throw new ArgumentNullException("request");
        }

        string address = request.ServiceAddress;

        // When constructed with isFramed, the first segment is dropped and the request itself is
        // rewritten to carry only the remainder.
        if (stripNamespace)
        {
            string firstSegment, remainder;
            AddressBuilder.SplitFirstSegment(address, out firstSegment, out remainder);
            address = remainder;
            request.ServiceAddress = address;

        }

        var resolvedName = ResolveName(address);

        var result = new InvokeResult();
        // A placeholder code that each completed path below replaces.
        result.ResultCode = ResultHelper.CreateResult(VersionChecker.ResultCode.RESULT_NOT_IMPLEMENTED, "Please implement Dispatcher");

        try
        {
            // Wait for a response based on the timeout in the InvokeRequest. InvokeRequest can also still decide
            // to wait forever so timeout isn't guaranteed.
            int timeout = 0;
            if (request.TimeToLive > 0)
            {
                // For example, TimeToLive 5000 with extraAttempts 3 gives 5003; a TimeToLive of
                // zero or less passes 0.
                timeout = request.TimeToLive + extraAttempts; // Some extra time after the main time to live to give the server a bit more leeway for responding.
            }
            var connection = CreateConnection(connectionFactory, resolvedName, timeout);

            TTransport transport = connection.GetTransport();
            if (transport != null)
            {
                // Built only on the first call that reaches this point; later calls reuse this
                // pair.
                if (clientProtocol == null)
                {
                    
                        var protocolFactory = new ProtocolFactory(ProtocolFactory.ToContentType(connection.GetProtocol()));
                        var protocol = protocolFactory.GetProtocol(transport);
                        clientProtocol = new ProtocolPair(protocol);
                    
                }
                
                result = clientProtocol.Invoke(request);
            }
            else
            {
                result.ResultCode = ResultHelper.CreateResult(VersionChecker.ResultCode.RESULT_SERVICE_UNAVAILABLE, "Service not available");
            }
        }
        catch (TApplicationException ex)
        {
            Trace.WriteLine(string.Format(CultureInfo.InvariantCulture, "TApplicationException : {0}", ex.Message));

            result.ResultCode = ResultHelper.CreateResult(VersionChecker.ResultCode.RESULT_BAD_REQUEST, ex.Message);
        }
        catch (SystemException ex)
        {
            Trace.WriteLine(string.Format(CultureInfo.InvariantCulture, "SystemException : {0}", ex.Message));

            result.ResultCode = ResultHelper.CreateResult(VersionChecker.ResultCode.RESULT_BAD_GATEWAY, ex.Message);
            // The result code set above is lost because the exception is rethrown.
            throw;
        }

        return result;
    }

    public string GetInterfaceVersion()
    {
        return StringTable.GetString(1032897805);
    }

    protected void DisposeResources(bool disposing)
    {
        // The flag makes repeated Dispose calls harmless, and the cached pair is released only
        // when disposing is true.
        if (!disposed)
        {
            if (disposing)
            {
                clientProtocol?.Dispose();
            }
            disposed = true;
        }
    }

    public void Dispose()
    {
        this.DisposeResources(true);
        GC.SuppressFinalize(this);
    }
}
