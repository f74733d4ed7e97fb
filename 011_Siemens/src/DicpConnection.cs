/*
 * Opens a local DICP link over a network, USB or MS/TP connection and uses it both to send DICP
 * requests and to serve incoming calls. Open picks the transport from the network information,
 * builds a DICPClient on a binary protocol over it and opens the transport. It then starts a
 * periodic worker running a ThriftServerHost on that same transport. Close and Dispose stop the
 * worker, then close the transport and client. The send methods rely on a successful Open.
 */
using Siemens.SelvoLor.Basics.Basics.Net;
using Siemens.SelvoLor.Basics.Infrastructure;
using Siemens.BT.DICP;
using static Siemens.BT.DICP.DICPEventService;
using static Siemens.BT.DICP.DICPService;
using System;
using System.Net;
using System.Net.NetworkInformation;
using System.Text;
using System.Threading;
using Thrift.Protocol;
using Thrift.Transport;

/// <summary>
/// Local DICP connection over network, USB or MS/TP
/// </summary>
internal sealed class DicpConnection : IDicpService, IDisposable
{
	private readonly NetworkInformation _networkInfo;
	private readonly IIdentificationService _identificationService;
	private TTransport _transport;
	private DICPClient _client;
	private PeriodicWorker _worker;
	private bool _verbose;
	private bool _disposed;

	/// <summary>
	/// Initializes a new instance of the DicpConnection class
	/// </summary>
	/// <param name="networkInfo">network information of the connection</param>
	/// <param name="identificationService">service receiving the identifications</param>
	public DicpConnection(NetworkInformation networkInfo, IIdentificationService identificationService)
	{
		_networkInfo = networkInfo;
		_identificationService = identificationService;
	}

	public bool GetVerbose()
	{
		return _verbose;
	}

	public void SetVerbose(bool value)
	{
		_verbose = value;
	}

	/// <summary>
	/// Opens the transport and starts the server host
	/// </summary>
	/// <returns>The result of the operation</returns>
	public OpResult<OperationCode> Open()
	{
		try
		{
			// If none of the three connection kinds matches, _transport stays null, the next steps
			// throw, and the catch returns a failed result with the exception message.
			if (_networkInfo.IsNetworkConnection())
			{
				IPEndPoint endPoint = new IPEndPoint(IPAddress.Parse(TransportSettings.ServerGroupAddress), TransportSettings.ServerPort);
				_transport = new UdpTransport(_networkInfo.IpAddress, TransportSettings.ServerPort, 100, endPoint);
			}
			else if (_networkInfo.IsUsbConnection())
			{
				_transport = new QueuedBufferTransport(TransportSettings.ServerGroupAddress, 515, false);
			}
			else if (_networkInfo.IsMSTPConnection())
			{
				_transport = new QueuedBufferTransport(TransportSettings.ServerGroupAddress, 515, false);
			}
			TProtocol protocol = new TBinaryProtocol(_transport);
			_client = new DICPClient(protocol);
			_transport.Open();
			// The server host is given the transport that was just opened, shared with the client,
			// and the worker runs it with a period of 100.
			_worker = new PeriodicWorker(new ThriftServerHost(_networkInfo, _identificationService, IPAddress.Any.ToString(), _transport), 100);
			_worker.Start(ThreadPriority.Normal);
		}
		catch (Exception ex)
		{
			return OpResult.GetFailed<OperationCode>(OperationCode.Failed, string.Concat("Failed to open the DICP connection: ", ex.Message));
		}
		return OpResult.GetSuccess<OperationCode>(OperationCode.Success, string.Empty);
	}

	/// <summary>
	/// Stops the server host and closes the transport
	/// </summary>
	public void Close()
	{
		// The worker is stopped before the transport it uses is closed. Each field is nulled
		// afterwards, so a repeated Close does nothing.
		if (_worker != null)
		{
			_worker.Stop();
			_worker = null;
		}
		if (_transport != null)
		{
			_transport.Close();
			_transport.Dispose();
			_transport = null;
		}
		if (_client != null)
		{
			_client.Dispose();
			_client = null;
		}
	}

	/// <summary>
	/// Passes the data to the client and always returns 0. Unlike SetTime, it does not catch
	/// exceptions from the client.
	/// </summary>
	public int Wink(WinkServiceData data)
	{
		_client.Handle(data);
		return 0;
	}

	public int Discover(DiscoverServiceData data)
	{
		_client.Handle(data);
		return 0;
	}

	public int Configure(ConfigureServiceData data)
	{
		_client.Handle(data);
		return 0;
	}

	public int Unconfigure(UnconfigureServiceData data)
	{
		_client.Handle(data);
		return 0;
	}

	/// <summary>
	/// Returns -1 when the connection is not open or the send throws, and 0 otherwise.
	/// </summary>
	public int SetTime(SetTimeServiceData data)
	{
		if (_client == null)
		{
			return -1;
		}
		try
		{
			_client.SendSetTime(data);
		}
		catch (Exception)
		{
			return -1;
		}
		return 0;
	}

	/// <summary>
	/// Checks whether an address can be reached
	/// </summary>
	/// <param name="address">address to check</param>
	/// <returns>The status of the ping</returns>
	public IPStatus PingAddress(IPAddress address)
	{
		if (address == null)
		{
			throw new ArgumentNullException(nameof(address));
		}
		PingReply reply;
		using (Ping ping = new Ping())
		{
			PingOptions options = new PingOptions() { DontFragment = true };
			byte[] buffer = Encoding.ASCII.GetBytes("dicp ping");
			// Sends the ASCII payload without fragmentation and waits at most 240 milliseconds.
			// Exceptions from Send reach the caller.
			reply = ping.Send(address, 240, buffer, options);
		}
		return reply.Status;
	}

	private void Dispose(bool disposing)
	{
		if (_disposed)
		{
			return;
		}
		// Only an explicit Dispose releases the worker and transport; the finalizer path just
		// marks the object disposed.
		if (disposing)
		{
			ReleaseResources();
		}
		_disposed = true;
	}

	~DicpConnection()
	{
		Dispose(false);
	}

	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
	}

	private void ReleaseResources()
	{
		Close();
	}
}
