using System;
using Siemens.SelvoLor.Services.DeviceAccessServices;
using static Siemens.BT.DICP.DICPEventService;

/// <summary>
/// This Class manages the Thrift transport server for the selected transport type,
/// which receives the identification events.
/// </summary>
internal sealed class TransportHost : IDisposable
{
    /// <summary>
    /// Transport server instance
    /// </summary>
    protected ThriftTransportServer transportServer;

    /// <summary>
    /// Handler which receives the identification events
    /// </summary>
    protected IdentificationEventHandler eventSink;

    /// <summary>
    /// transport protocol mode
    /// </summary>
    protected TransportType transportType;

    private string siteLibraryParentPath;

    private bool disposed = false;

    /// <summary>
    /// Initializes a new instance of the <see cref="TransportHost"/> class.
    /// </summary>
    /// <param name="siteLibraryPath">The site library path.</param>
    /// <param name="tpProtocol">The transport protocol mode</param>
    /// <param name="gHandler">The handler which receives the identification events</param>
    public TransportHost(string siteLibraryPath, TransportType tpProtocol, IdentificationEventHandler gHandler)
    {
        this.eventSink = gHandler;
        this.transportType = tpProtocol;
        this.siteLibraryParentPath = siteLibraryPath;
    }

    /// <summary>
    /// Creates and starts the transport server for the MS/TP and V0 protocols.
    /// </summary>
    /// <see cref="TransportType"/>
    public void StartTransport()
    {
        if (eventSink == null)
        {
            return;
        }

        // Other transport types do not get a server.
        if (transportType == TransportType.BACnetMstp
            || transportType == TransportType.ConnectionMSTPV6
            || transportType == TransportType.ConnectionV0)
        {
            if (transportServer == null)
            {
                int timeout = TransportSettings.ListenerTimeout;
                IdentificationProcessor processor = new IdentificationProcessor(eventSink);
                transportServer = new ThriftTransportServer(transportType, siteLibraryParentPath, processor, timeout, eventSink);
                // Only one server is created; later calls do nothing until DisposeTransport clears
                // it.
                transportServer.Listen();
            }
        }
    }

    /// <summary>
    /// Stops the transport server
    /// </summary>
    public void StopTransport()
    {
        if (transportServer != null)
        {
            transportServer.Stop();
        }
    }

    /// <summary>
    /// Shuts down and releases the transport server
    /// </summary>
    public void DisposeTransport()
    {
        if (transportServer != null)
        {
            transportServer.Shutdown();
            transportServer = null;
        }
    }

    /// <summary>
    /// The Dispose method which is implemented by the Dispose pattern
    /// </summary>
    /// <param name="disposing">The boolean param to be set true if this can be disposed</param>
    protected void Dispose2(bool disposing)
    {
        // Check to see if Dispose has already been called.
        if (!this.disposed)
        {
            if (disposing)
            {
                // Dispose managed resources.
                if (transportServer != null)
                {
                    transportServer.Dispose();
                }

                // Set only when disposing, so a call with false leaves the instance able to be
                // disposed later.
                disposed = true;
            }
        }
    }

    /// <summary>
    /// Dispose instance
    /// </summary>
    public void Dispose()
    {
        this.Dispose2(true);
        GC.SuppressFinalize(this);
    }
}
