/*
 * Opens a network session through PlatformProxy, wraps it in a Thrift binary protocol and an
 * H1DebugClient, and issues debug calls over that client. Connect must run first: it marks the
 * session connected, tries to apply a request timeout, and counts the session as failed only when
 * the transport has no message handler. Each command runs only while IsConnected is true, sets
 * priority 534 on the transport before calling, and returns null if not connected or if the call
 * throws a Thrift exception. Disconnect and Dispose release the same fields and null them, so
 * whichever runs second skips what is already gone.
 */
using System;
using Siemens.BT.H1DG;
using static Siemens.BT.H1DG.H1DebugService;

sealed class H1DebugSession : IDisposable
{
    protected ISessionHandle transport;
    protected Thrift.Protocol.TProtocol protocol;
    public bool IsConnected;
    protected H1DebugClient debugService;

    bool disposed;

    public H1DebugSession(int hostPort, int hostIdentifier)
    {
        transport = PlatformProxy.GetInstance().NewNetworkSession(hostPort, hostIdentifier);
        protocol = new Thrift.Protocol.TBinaryProtocol((Thrift.Transport.TTransport)transport);
        debugService = new H1DebugClient(protocol);
    }

    // Verify if H1 debug mode is started and connection with host is fine.
    public bool Connect()
    {
        // The flag is raised before the timeout call so that exceptions swallowed below leave it
        // true; only the handler check can turn it false.
        IsConnected = true;

        try
        {
            transport.SetRequestTimeout();
        }
        // Transport exception occurs when server is not reached.
        catch (Thrift.Transport.TTransportException)
        {
        }
        // Socket Exception occurs when request timeout is applied to transport.
        catch (System.Net.Sockets.SocketException)
        {
        }

        // A missing handler is the sole failure signal; Disconnect then releases the transport and
        // client, so later commands return null.
        if (transport.TransportMessageHandler == null)
        {
            IsConnected = false;
            Disconnect();
        }
        return IsConnected;
    }

    public void Disconnect()
    {
        IsConnected = false;
        if (transport != null)
        {
            transport.Release();
            // Nulling the fields lets repeated Disconnect calls, and a later Dispose, skip objects
            // already released.
            transport = null;
        }
        if (debugService != null)
        {
            debugService.Dispose();
            debugService = null;
        }
    }

    // Driving of commands
    public string GetDebugText()
    {
        if (IsConnected)
        {
            try
            {
                transport.SetPriority(534);
                String result = debugService.GetInterfaceVersion();
                return result;
            }
            catch (Thrift.TException)
            {
            }
        }
        return null;
    }

    public FunctionBlockContentResult GetFunctionBlockContent(FunctionBlockContentData functionBlockData)
    {
        if (IsConnected)
        {
            try
            {
                transport.SetPriority(534);
                FunctionBlockContentResult result = debugService.GetFunctionBlockContent(functionBlockData);
                return result;
            }
            catch (Thrift.TException)
            {
            }
        }
        return null;
    }

    /// <summary>
    /// Dispose the object
    /// </summary>
    /// <param name="calledFromDispose"></param>
    protected void Dispose3(bool calledFromDispose)
    {
        // The disposed flag makes every call after the first a no-op; the protocol is only
        // disposed here, never by Disconnect.
        if (disposed)
            return;
        if (calledFromDispose)
        {
            if (transport != null)
            {
                transport.Dispose();
                transport = null;
            }

            if (debugService != null)
            {
                debugService.Dispose();
                debugService = null;
            }

            if (protocol != null)
            {
                protocol.Dispose();
                protocol = null;
            }
        }
        disposed = true;
    }

    public void Dispose()
    {
        Dispose3(true);
        GC.SuppressFinalize(this);
    }
}
