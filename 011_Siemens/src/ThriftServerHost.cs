using Siemens.SelvoLor.Basics.Basics.Net;
using Siemens.SelvoLor.Basics.XML;
using static Siemens.BT.DICP.DICPEventService;
using Thrift.Server;
using Thrift.Transport;

/// <summary>
/// Hosts the Thrift server which receives the identification events.
/// </summary>
internal sealed class ThriftServerHost : DeviceOperationBase
{
    private TServer _server;
    private readonly NetworkInformation _networkInfo;
    private readonly string _id;
    private readonly TTransport _transport;
    private readonly IIdentificationService _dicpESService;

    /// <summary>
    /// Initializes a new instance of the <see cref="ThriftServerHost"/> class.
    /// </summary>
    /// <param name="networkInformation">The network information.</param>
    /// <param name="dicpESService">The Handler for DICP callback function</param>
    /// <param name="id">The Identifier of Server</param>
    /// <param name="transport">The transport</param>
    public ThriftServerHost(NetworkInformation networkInformation, IIdentificationService dicpESService, string id, TTransport transport)
    {
        _networkInfo = networkInformation;
        _id = id;
        this._transport = transport;
        this._dicpESService = dicpESService;
    }

    /// <summary>
    /// Start server
    /// </summary>
    public override void Start()
    {
        // Without a handler no server is created, and StartWithDelay then does nothing.
        if (this._dicpESService == null)
        {
            return;
        }

        if (_server == null)
        {
            IdentificationProcessor processor = new IdentificationProcessor(this._dicpESService);

            // Create TServer
            // If the local connection is network based
            if (_networkInfo.IsNetworkConnection())
            {
                // Listens for UDP on the event port (30001); a null id is replaced by an empty string.
                _server = new UdpServer(processor, TransportSettings.EventPort, _id ?? string.Empty, 100);
                return;
            }

            if (_networkInfo.IsUsbConnection())
            {
                _server = new DicpEventServer(processor, 100, this._transport);
                return;
            }

            if (_networkInfo.IsMSTPConnection())
            {
                _server = new DicpEventServer(processor, 100, this._transport);
            }
        }
    }

    /// <summary>
    /// Stop server
    /// </summary>
    public override void Stop()
    {
        if (_server != null)
        {
            // Stop keeps the instance, so StartWithDelay can serve it again; Reset drops it so
            // Start creates a new one.
            _server.Stop();
        }
    }

    /// <summary>
    /// Shut down server
    /// </summary>
    public override void Reset()
    {
        if (_server != null)
        {
            _server.Stop();
            _server = null;
        }
    }

    /// <summary>
    /// Serves the requests
    /// </summary>
    /// <param name="delay">Not used.</param>
    public override void StartWithDelay(int delay)
    {
        if (_server != null)
        {
            // Serve runs on the calling thread, and delay is ignored.
            _server.Serve();
        }
    }
}
