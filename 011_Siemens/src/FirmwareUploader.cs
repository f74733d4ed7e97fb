/*
 * Loads a firmware file onto a BACnet device and restarts it, using Thrift services carried over a
 * BacnetPrivateTransport. The constructor builds one transport and one binary protocol, which a
 * configuration client and a file client share, so both use a single channel and a single port
 * setting. ExecuteWithCallback runs the upload in ExecuteSimple, then calls RestartDevice, which
 * asks the device to process the firmware, waits and polls its status. Dispose releases the two
 * clients and then the transport.
 */
using Siemens.SelvoLor.Basics.Infrastructure;
using Siemens.BT.BLFS;
using static Siemens.BT.BLFS.BLFSService;
using Siemens.BT.H1CF;
using static Siemens.BT.H1CF.H1ConfigService;
using Siemens.BT.H1LS;
using PrepBundle_Status = Siemens.BT.BLLS.PrepBundle_Status;
using ProcessBundle_Status = Siemens.BT.BLLS.ProcessBundle_Status;
using System;
using System.Globalization;
using System.IO;
using System.Threading;
using Thrift.Protocol;
using Thrift.Transport;

internal sealed class FirmwareUploader : IDeviceOperations, IDisposable
{
	/// <summary>
	/// Null if the supplied client does not implement IBacnetExtendedClient, because it is obtained
	/// with an as cast.
	/// </summary>
	private readonly IBacnetExtendedClient client;

	private readonly string address;

	private readonly uint protocolId;

	private readonly NetworkEndpoint endpoint;

	private Siemens.BT.H1CF.H1ConfigService.ServiceClient configClient;

	private ClientBase fileClient;

	private TTransport transport;

	private bool disposed = false;

	public FirmwareUploader(IBacnetClient bacnetClient, NetworkEndpoint networkEndpoint)
	{
		client = bacnetClient as IBacnetExtendedClient;
		address = networkEndpoint.GetFullAddress();
		protocolId = (uint)networkEndpoint.GetProtocolId();
		endpoint = networkEndpoint;
		CreateClients();
	}

	/// <summary>
	/// Always returns true, and the constructor ignores the result.
	/// </summary>
	private bool CreateClients()
	{
		transport = CreateTransport();
		TBinaryProtocol protocol = new TBinaryProtocol(transport);
		configClient = new Siemens.BT.H1CF.H1ConfigService.ServiceClient(protocol);
		fileClient = new ClientBase(protocol);
		return true;
	}

	public OpResult<TransferStatus> ExecuteGuarded(int? slot, bool activate, ref int retries, Func<bool> isCancelled)
	{
		// Delegates to ConfigureAndActivate, which receives retries by reference and so can change
		// the caller's count.
		return ConfigServiceExtensions.ConfigureAndActivate(configClient, client, 0, activate, protocolId, address, ref retries, null, isCancelled);
	}

	public OpResult<TransferStatus> ExecuteOperation(string name, string version, int timeout, Func<bool> isCancelled)
	{
		return ConfigServiceExtensions.ActivateApp(configClient, client, name, version, timeout, protocolId, address, isCancelled);
	}

	public OpResult<TransferStatus> ExecuteWithCallback(string filePath, string targetName, Func<bool> isCancelled, int timeout = -1, OperationStatus status = null)
	{
		// The restart only follows a successful upload, and any upload failure, whatever its
		// status, is reported as Unknown.
		if (ExecuteSimple(filePath, targetName, timeout, status).IsSuccessful)
		{
			return RestartDevice(status, isCancelled);
		}
		return OpResult.GetFailed(TransferStatus.Unknown);
	}

	/// <summary>
	/// The transport is set to port 527 before each file-service call. It goes back to 528, the
	/// port it was created with, once the sequence ends or the open fails, so later configuration
	/// calls run on 528.
	/// </summary>
	public OpResult<TransferStatus> ExecuteSimple(string filePath, string targetName, int timeout = -1, OperationStatus status = null)
	{
		BacnetPrivateTransport privateTransport = transport as BacnetPrivateTransport;
		if (privateTransport != null)
		{
			privateTransport.SetPort(527);
			// Only the file name part of filePath is sent to the device, while WriteFile reads
			// from the full path.
			FOpenResult fOpenResult = FileServiceExtensions.OpenFile(fileClient, Path.GetFileName(filePath), targetName, -1);
			if (fOpenResult != null && fOpenResult.GetResultCode() == 0)
			{
				privateTransport.SetPort(527);
				// The block size comes from the largest APDU length the endpoint accepts.
				if (FileServiceExtensions.WriteFile(fileClient, filePath, fOpenResult.GetFileHandle(), client.GetMaxBlockSize(ApduExtensions.GetMaxApduLength(endpoint)), status, ResourceStrings2.GetEntry29()).IsSuccessful)
				{
					privateTransport.SetPort(527);
					FCloseResult fCloseResult = FileServiceExtensions.CloseFile(fileClient, fOpenResult.GetFileHandle());
					privateTransport.SetPort(528);
					// A zero result code means success, both here and for the open.
					if (fCloseResult.GetResultCode() == 0)
					{
						return OpResult.GetSuccess(TransferStatus.OK);
					}
					return OpResult.GetFailed(TransferStatus.FileClose);
				}
			}
			else
			{
				privateTransport.SetPort(528);
				return OpResult.GetFailed(TransferStatus.FileOpen);
			}
			// Reached when writing fails: the port is restored and the result falls through to
			// Unknown.
			privateTransport.SetPort(528);
		}
		else
		{
			// Without the private transport, the upload is reported as an open-connection failure.
			return OpResult.GetFailed(TransferStatus.OpenConnection);
		}
		return OpResult.GetFailed(TransferStatus.Unknown);
	}

	public OpResult<int> GetCount()
	{
		// No count is tracked, so -1 is returned as a successful result.
		return OpResult.GetSuccess(-1);
	}

	/// <summary>
	/// This uploader opens no load context, so there is none to close.
	/// </summary>
	public OpResult<int> CloseLoadContext(int loadId)
	{
		return OpResult.GetSuccess(loadId);
	}

	public OpResult<int> GetUploadStatusById(int id)
	{
		return OpResult.GetSuccess(-1);
	}

	public OpResult<int> GetStatus(int id)
	{
		throw new NotImplementedException(StringTable.bnp(1032909242));
	}

	public OpResult<ProcessBundle_Status> ProcessComplete(int id)
	{
		throw new NotImplementedException(StringTable.bnp(1032909242));
	}

	public OpResult<int> GetValue(int id)
	{
		throw new NotImplementedException(StringTable.bnp(1032909242));
	}

	public OpResult<PrepBundle_Status> PrepareComplete(int id)
	{
		throw new NotImplementedException(StringTable.bnp(1032909242));
	}

	public OpResult<int> GetState(int id)
	{
		throw new NotImplementedException(StringTable.bnp(1032909242));
	}

	public OpResult<RestorePrevStep_Status> RestorePreviousStepComplete(int id)
	{
		throw new NotImplementedException(StringTable.bnp(1032909242));
	}

	public OpResult<int> SetOption(string name, int? value = null, bool? enabled = null)
	{
		throw new NotImplementedException(StringTable.bnp(1032909242));
	}

	/// <summary>
	/// Starts on port 528, the port that ExecuteSimple restores after file transfers.
	/// </summary>
	private TTransport CreateTransport()
	{
		return new BacnetPrivateTransport(client, address, 528, false);
	}

	private OpResult<TransferStatus> RestartDevice(OperationStatus status, Func<bool> isCancelled)
	{
		try
		{
			ProcessFWAndRestartResult processFWAndRestartResult = configClient.ProcessFWAndRestart(new ProcessFWAndRestartData());
			// A null result and a nonzero result code both count as a failed restart command.
			if (processFWAndRestartResult == null || processFWAndRestartResult.GetResultCode() != 0)
			{
				return new OpResult<TransferStatus>(false, TransferStatus.FWRestartCommand, string.Empty);
			}
		}
		catch (TTransportException ex)
		{
			// Only transport errors are logged and turned into a failed result; other exceptions
			// propagate to the caller.
			ServiceLocator.GetLogWriter().PrintLog(string.Format(CultureInfo.InvariantCulture, StringTable.bnp(1032908927), ex.Message), false);
			return new OpResult<TransferStatus>(false, TransferStatus.FWRestartCommand, string.Empty);
		}
		status?.Report3(95, ResourceStrings2.GetEntry27(), null);
		ServiceLocator.GetLogWriter().PrintLog(StringTable.bnp(1032908905));
		// Blocks the calling thread for 60 seconds before polling, and isCancelled is not
		// consulted during this wait.
		Thread.Sleep(60000);
		// The device status is then polled through WaitForDeviceStatus, which does receive
		// isCancelled.
		return BacnetReadExtensions.WaitForDeviceStatus(client, null, protocolId, address, isCancelled, 3, null);
	}

	protected void ReleaseResources(bool disposing)
	{
		// The disposed flag makes repeated calls do nothing, including the finalizer after
		// Dispose.
		if (!disposed)
		{
			// The clients and the shared transport are released only on the Dispose path. The
			// clients go first because they use the transport.
			if (disposing)
			{
				configClient?.Dispose();
				configClient = null;
				fileClient?.Dispose();
				fileClient = null;
				transport?.Dispose();
				transport = null;
			}
			disposed = true;
		}
	}

	~FirmwareUploader()
	{
		ReleaseResources(false);
	}

	public void Dispose()
	{
		ReleaseResources(true);
		// The finalizer is suppressed because everything has already been released.
		GC.SuppressFinalize(this);
	}
}
