/*
 * Drives a firmware and application transfer to one BACnet device over two channels: card, for
 * configure, activate, file open, write and close, and restart calls, and vbbridge, for property
 * reads and writes. Activate or LoginWithContext must run first, because almost every other method
 * calls card or vbbridge. Activate also takes a slot from the shared ConcurrencyLimiter gate, and
 * disposal gives that slot back. Most steps log through progressMsg, return false on failure, and
 * then confirm the device state by polling the system status property in CheckForExpectedStatus.
 * The cancellation token stored at connect time is checked between steps and aborts the run with
 * OperationCanceledException.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Siemens.BT.H1CF;
using System.IO;
using Siemens.BT.BLFS;
using System.Threading;
using Siemens.SelvoLor.Services.DeviceAccessServices;
using EBACnetDeviceStatus = Siemens.SelvoLor.SDUDefinitions.BADefs.EBACnetDeviceStatus;

/// <summary>
/// Provides methods to access and manipulate a device on a BACnet network.
/// </summary>
internal sealed class FirmwareUpdateSession : IAuthenticatedSession, IDeviceSession, IDisposable
{
	#region Private Fields

	/// <summary>
	/// BACnet object type of a device
	/// </summary>
	private const uint ObjectTypeDevice = 8;
	/// <summary>
	/// Property holding the application software version
	/// </summary>
	private const int PropertyApplicationSoftwareVersion = 12;
	/// <summary>
	/// Property holding the device status
	/// </summary>
	private const int PropertySystemStatus = 112;
	/// <summary>
	/// Result code of a successful service call
	/// </summary>
	private const int ResultOk = 0;
	/// <summary>
	/// Result code of a not confirmed service call
	/// </summary>
	private const int ResultNotConfirmed = 3;

	/// <summary>
	/// Used for Activating and Deactivating the App()
	/// </summary>
	private IFirmwareUpdateService card;

	/// <summary>
	/// Used to access Bacnet services through App()
	/// </summary>
	private IPropertyWriter vbbridge;

	/// <summary>
	/// Network number of the remote device
	/// </summary>
	private int remoteNetworkNumber;
	/// <summary>
	/// Instance of the remote device
	/// </summary>
	private int deviceInstance;
	/// <summary>
	/// Object identifier of the remote device
	/// </summary>
	private int deviceOID;

	/// <summary>
	/// used to send progress messages ints period size
	/// </summary>
	private int progressMsgSendToleranceTime = 10;
	/// <summary>
	/// number of retries of FWWRITE
	/// </summary>
	private int fwrite3Retries = 3;
	/// <summary>
	/// current token
	/// </summary>
	private int currentToken = -1;
	/// <summary>
	/// Value written to reset the device
	/// </summary>
	private readonly string resetValue = StringTable.Get(1032908702);
	/// <summary>
	/// time to wait for device to restart. in seconds
	/// </summary>
	private int retryRestart = 120;

	/// <summary>
	/// Stays CancellationToken.None until Activate or LoginWithContext stores the caller's token.
	/// While it is None, AcquireDeviceSlot skips the gate and CheckCancellation never throws.
	/// </summary>
	private CancellationToken cancellationToken = CancellationToken.None;

	/// <summary>
	/// Belonging network ip address
	/// </summary>
	private string remoteNetworkIpAddress = string.Empty;
	/// <summary>
	/// Set by Dispose8, so a second Dispose call returns without deactivating the device again.
	/// </summary>
	private bool disposedValue;

	/// <summary>
	/// Whether a slot of the shared gate is held
	/// </summary>
	private bool slotAcquired;

	/// <summary>
	/// used to send progress messages
	/// </summary>
	private ToggleHandler progressMsgCb;

	/// <summary>
	/// used to send log messages
	/// </summary>
	private LogCallback logCallback;

	#endregion

	#region Constructor
	/// <summary>
	/// Initializes an instance of the FirmwareUpdateSession class.
	/// </summary>
	/// <param name="networkNumber"></param>
	/// <param name="deviceInstance"></param>
	/// <param name="networkIpAddress"></param>
	public FirmwareUpdateSession(int networkNumber, int deviceInstance, string networkIpAddress)
	{
		this.remoteNetworkNumber = networkNumber;
		this.deviceInstance = deviceInstance;
		this.remoteNetworkIpAddress = networkIpAddress;
		// The device object identifier is computed once here and used for every status and version
		// read. For example, instance 1234 gives 8 << 22 | 1234 = 33554432 + 1234 = 33555666.
		this.deviceOID = (int)MakeObjectId(ObjectTypeDevice, (uint)deviceInstance);
	}
	#endregion

	#region Public Methods
	public LogCallback GetLogCallback()
	{
		return logCallback;
	}

	public void SetLogCallback(LogCallback value)
	{
		logCallback = value;
	}

	/// <summary>
	/// Puts the object type in the bits from 22 upward and the instance in the low 22 bits. The two
	/// values are OR-ed, not masked, so the instance must stay below 4194304 or it overlaps the
	/// type bits.
	/// </summary>
	public static uint MakeObjectId(uint objectType, uint instance)
	{
		return objectType << 22 | instance;
	}

	/// <summary>
	/// Connects to a remote device. VerifyFile is called with an empty string, and the property
	/// client must then open. If either step fails, the failure is logged and ConnectionException
	/// is thrown.
	/// </summary>
	public void Activate(ToggleHandler progressCb, LogCallback logCallback, System.Threading.CancellationToken cancellationToken)
	{
		this.cancellationToken = cancellationToken;
		progressMsgCb = progressCb;
		SetLogCallback(logCallback);

		card = new RemoteDeviceAccess(remoteNetworkNumber, deviceInstance, default(CommunicationMode));

		if (!card.VerifyFile(string.Empty))
		{
			progressMsg(ErrorMessages.ActivatingDeviceFailed(), MessageSeverity.eERROR, null);
			throw new ConnectionException(ErrorMessages.ActivationFailed());
		}

		vbbridge = new BacnetThriftClient(remoteNetworkNumber, deviceInstance);
		if (!vbbridge.Open())
		{
			progressMsg(ErrorMessages.ConnectingDeviceFailed(), MessageSeverity.eERROR, null);
			throw new ConnectionException(ErrorMessages.ActivationFailed());
		}

		// Runs only after both checks pass, so a failed connect never holds a slot. It may block
		// until a slot frees or the token is cancelled.
		AcquireDeviceSlot();
	}

	/// <summary>
	/// Follows the same sequence as Activate, but uses local device access and passes defaultAdmin
	/// to VerifyFile. It takes no gate slot, so DeactivateDevice releases nothing for sessions
	/// opened this way.
	/// </summary>
	public void LoginWithContext(ToggleHandler progressCb, LogCallback logCallback, string appName, bool isMobileDevice, string defaultAdmin, ConnectionType connectionType, int comPort,string comPortName, System.Threading.CancellationToken cancellationToken, string masterIp = null)
	{
		this.cancellationToken = cancellationToken;
		progressMsgCb = progressCb;
		SetLogCallback(logCallback);

		card = new LocalDeviceAccess(appName, isMobileDevice, connectionType, comPort, comPortName, masterIp);

		if (!card.VerifyFile(defaultAdmin))
		{
			progressMsg(ErrorMessages.ActivatingDeviceFailed(), MessageSeverity.eERROR, null);
			throw new ConnectionException(ErrorMessages.ActivationFailed());
		}

		vbbridge = new BacnetThriftClient(remoteNetworkNumber, deviceInstance);
		if (!vbbridge.Open())
		{
			progressMsg(ErrorMessages.ConnectingDeviceFailed(), MessageSeverity.eERROR, null);
			throw new ConnectionException(ErrorMessages.ActivationFailed());
		}
	}

	/// <summary>
	/// Returns the version string of the device access object. card is null until a connect method
	/// has run, so calling this earlier throws NullReferenceException.
	/// </summary>
	public string GetSessionToken()
	{
		return card.GetVersion();
	}

	/// <summary>
	/// Replaces the log callback; the default of null silences progressMsg. It also replaces
	/// vbbridge with a newly opened client and throws ConnectionException if that client cannot
	/// open.
	/// </summary>
	public void UnregisterLogCallback(LogCallback logCallback = null)
	{
		SetLogCallback(logCallback);

		vbbridge = new BacnetThriftClient(remoteNetworkNumber, deviceInstance);
		if (!vbbridge.Open())
		{
			throw new ConnectionException(ErrorMessages.ConnectingDeviceFailed());
		}
	}

	/// <summary>
	/// Reads the application software version property of the device object. If vbbridge is null or
	/// the read fails, the error is logged and default(ConnectionString) is returned instead of an
	/// exception.
	/// </summary>
	public ConnectionString ReadConnectionString()
	{
		ConnectionString connection = default(ConnectionString);

		if (vbbridge != null)
		{
			try
			{
				BundleItem item = vbbridge.ReadPropertyValue(deviceInstance, deviceOID, PropertyApplicationSoftwareVersion);
				connection = new ConnectionString(item.GetValue());
			}
			catch (ConnectionException exp)
			{
				progressMsg(ErrorMessages.CommunicationFailed(), MessageSeverity.eERROR, exp.Message);
			}
			catch (ProtocolResultException exp)
			{
				progressMsg(ErrorMessages.ReadSoftwareVersionFailed(), MessageSeverity.eERROR, exp.Message);
			}
		}

		return connection;
	}

	/// <summary>
	/// Runs a chain in which each step runs only if the previous one succeeded: configure a Load
	/// context to get a handle, write the device properties, then activate with that handle. Any
	/// failed step ends in a ConnectionException asking for recovery. Cancellation throws
	/// OperationCanceledException instead.
	/// </summary>
	public void UploadApplication(string appName, string appVersion, IList<PropertyWriteArguments> deviceProperties, IList<PropertyWriteArguments> additionalProperties, AddressInfo mode)
	{
		bool success = true;
		if (progressMsgCb != null)
		{
			progressMsgCb.Invoke(true);
		}

		CheckCancellation();
		// -1 means no handle yet. ConfigureApp overwrites it only on success, and ActivateApp then
		// receives the returned handle.
		int contextHandle = -1;

		if (success)
		{
			progressMsg(ErrorMessages.ConfiguringApplication(), MessageSeverity.eNONE, null);
			success = ConfigureApp(AppContextType.Load, ref contextHandle);
		}

		if (success)
		{
			progressMsg(ErrorMessages.SendingDeviceInfo(), MessageSeverity.eNONE, null);
			success = SendDeviceInfo(deviceInstance, deviceProperties);
			SendDeviceInfo(deviceInstance, additionalProperties);
		}

		// In ConfigurationOnly mode the properties are written but the application is not
		// activated, so a successful write alone completes the upload.
		if (success && mode != AddressInfo.ConfigurationOnly)
		{
			progressMsg(ErrorMessages.ActivatingApplication(), MessageSeverity.eNONE, null);
			success = ActivateApp(appName, appVersion, contextHandle);
		}

		if (success)
		{
			progressMsg(ErrorMessages.UploadFinished(), null);
			return;
		}

		throw new ConnectionException(remoteNetworkIpAddress + StringTable.Get(1032900373) + ErrorMessages.RecoveryRequired());
	}

	/// <summary>
	/// A null or non-zero activation result is only logged. The return value comes from polling the
	/// status, which accepts Operational or RESTARTING.
	/// </summary>
	public bool ActivateApp(string appName, string appVersion, int contextHandle)
	{
		ActivateAppData aad = new ActivateAppData();
		aad.SetApplVersion(appVersion);
		aad.SetApplName(appName);
		aad.SetContextHdl(contextHandle);

		ActivateAppResult result = card.ActivateApp(aad);

		if ((result == null) || (result.ResultCode != ResultOk))
		{
			progressMsg(ErrorMessages.ActivateApplicationFailed(), MessageSeverity.eERROR, appName);
		}

		return CheckForExpectedStatus(EBACnetDeviceStatus.Operational, EBACnetDeviceStatus.RESTARTING);
	}

	/// <summary>
	/// Opens a CheckRestart context. delay stays -1 unless ConfigureApp succeeds, in which case it
	/// receives the returned context handle and the status poll decides the result.
	/// </summary>
	public bool CheckForRestart(out int delay)
	{
		delay = -1;
		return ConfigureApp(AppContextType.CheckRestart, ref delay);
	}

	/// <summary>
	/// Returns null without any call when vbbridge or properties is null. deviceInstance is the
	/// addressed device and deviceId the object to read. Errors are logged and rethrown.
	/// </summary>
	public byte[] Read(int deviceId, List<int> properties)
	{
		byte[] bytPropertyData = null;

		if (vbbridge != null && properties != null)
		{
			try
			{
				bytPropertyData = vbbridge.ReadPropertyMultipleRaw(deviceInstance, deviceId, properties);
			}
			catch (ProtocolResultException exp)
			{
				progressMsg(ErrorMessages.ReadPropertyFailed(), MessageSeverity.eERROR, exp.Message);
				throw;
			}
			catch (ConnectionException exp)
			{
				progressMsg(ErrorMessages.CommunicationFailed(), MessageSeverity.eERROR, exp.Message);
				throw;
			}
		}

		return bytPropertyData;
	}

	/// <summary>
	/// Unlike the list overload, a protocol error is logged as a warning and gives null. A
	/// connection error is still logged and rethrown.
	/// </summary>
	public BundleItem Read(int deviceId, int propertyID)
	{
		if (vbbridge != null)
		{
			try
			{
				return vbbridge.ReadPropertyValue(deviceInstance, deviceId, propertyID);
			}
			catch (ProtocolResultException exp)
			{
				progressMsg(ErrorMessages.ReadPropertyFailed(), MessageSeverity.eWARN, exp.Message);
			}
			catch (ConnectionException exp)
			{
				progressMsg(ErrorMessages.CommunicationFailed(), MessageSeverity.eERROR, exp.Message);
				throw;
			}
		}

		return null;
	}

	/// <summary>
	/// Behaves like the single-property Read, except that a protocol error is swallowed without
	/// logging. A null result therefore means either no property client or a failed read.
	/// </summary>
	public BundleItem FetchResponse(int deviceID, int propertyID)
	{
		if (vbbridge != null)
		{
			try
			{
				return vbbridge.ReadPropertyValue(deviceInstance, deviceID, propertyID);
			}
			catch (ProtocolResultException)
			{
			}
			catch (ConnectionException exp)
			{
				progressMsg(ErrorMessages.CommunicationFailed(), MessageSeverity.eERROR, exp.Message);
				throw;
			}
		}

		return null;
	}

	/// <summary>
	/// Writes the reset value to the ResetSequences property, logging and rethrowing any write
	/// error. It then polls until the device reports DownloadInProgress or Operational. Returns
	/// false if there is no property client or the poll times out.
	/// </summary>
	public bool Reset()
	{
		bool isDeviceOK = false;

		if (vbbridge != null)
		{
			try
			{
				vbbridge.WritePropertyValue(deviceInstance, PropertyValue.ResetSequences, resetValue);
			}
			catch (ProtocolResultException exp)
			{
				progressMsg(exp.Message, MessageSeverity.eERROR, null);
				throw;
			}
			catch (ConnectionException exp)
			{
				progressMsg(ErrorMessages.CommunicationFailed(), MessageSeverity.eERROR, exp.Message);
				throw;
			}

			isDeviceOK = CheckForExpectedStatus(EBACnetDeviceStatus.DownloadInProgress, EBACnetDeviceStatus.Operational);
		}

		return isDeviceOK;
	}

	/// <summary>
	/// Sends the firmware file to the device and restarts it.
	/// </summary>
	/// <param name="firmwarePath">Complete path of file </param>
	/// <param name="contextHandle">Context handle of the transfer</param>
	/// <param name="restartOption">Restart option passed to the device</param>
	/// <returns>Indicates whether the file was sent and the device restarted</returns>
	public bool FwUploadWithRestart(string firmwarePath, ref int contextHandle, int restartOption = 0)
	{
		// The device-side file name comes from the string table. A restart is attempted only after
		// the file was opened, fully sent and closed.
		bool result = GetCardAddition(firmwarePath, StringTable.Get(1032906325), ref contextHandle);
		if (result)
		{
			progressMsg(ErrorMessages.RestartingDevice(), MessageSeverity.eNONE, null);
			result = SetRestartToPTP(restartOption);
		}
		return result;
	}

	/// <summary>
	/// filename is the local path that is read, and fileName is the name opened on the device and
	/// shown in messages. A missing local file throws ConnectionException. Otherwise open, send and
	/// close run in order, each only if the previous step succeeded, and all use the handle from
	/// the open result.
	/// </summary>
	public bool GetCardAddition(string filename, string fileName, ref int contextHandle)
	{
		bool bResult = false;
		if (!File.Exists(filename))
		{
			progressMsg(string.Format(CultureInfo.CurrentCulture, ErrorMessages.FileNotFound(), fileName), null);
			throw new ConnectionException(remoteNetworkIpAddress + StringTable.Get(1032900373) + ErrorMessages.RecoveryRequired());
		}
		if (progressMsgCb != null)
		{
			progressMsgCb.Invoke(true);
		}

		CheckCancellation();
		FOpenResult openRes = OpenCardAddition(fileName, ref contextHandle);
		bResult = openRes != null;
		if (bResult)
		{
			progressMsg(ErrorMessages.SendingFile(), MessageSeverity.eNONE, null);
			bResult = SendCard(filename, openRes.GetFileHandle());
		}

		//Close card addition file
		if (bResult)
		{
			// Success requires the close to report ResultOk, because CloseCardAddition returns
			// null for any other outcome.
			bResult = CloseCardAddition(openRes.GetFileHandle(), fileName) != null;
		}
		return bResult;
	}

	/// <summary>
	/// Polls the system status every 5 seconds for up to retryRestart seconds. With 120 that is 24
	/// reads, at i = 0, 5, up to 115, with a 5-second sleep after each miss. Returns true as soon
	/// as a value matches an expected state. Returns false on a connection error, on timeout, or
	/// when vbbridge is null.
	/// </summary>
	public bool CheckForExpectedStatus(params EBACnetDeviceStatus[] expectedStatus)
	{
		if (vbbridge == null)
		{
			progressMsg(ErrorMessages.CommunicationFailed(), MessageSeverity.eERROR, null);
			return false;
		}

		int dStatus = -1;
		var delay = 5;
		// Check status of device
		for (int i = 0; i < retryRestart; i += delay)
		{
			try
			{
				CheckCancellation();
				BundleItem status = vbbridge.ReadPropertyValue(deviceInstance, deviceOID, PropertySystemStatus);

				// A value that does not parse as an integer counts as a miss, and polling
				// continues.
				if (int.TryParse(status.GetValue(), out dStatus))
				{
					foreach (EBACnetDeviceStatus expectedState in expectedStatus)
					{
						if (dStatus == (int)expectedState)
						{
							return true;
						}
					}
				}
			}
			catch (ProtocolResultException e)
			{
				// Other protocol errors count as a miss. This one ends the poll with false only
				// when all of these hold: it has no inner exception, its upper-cased message
				// contains the string-table text, and the counter i has reached
				// ConnectionTimeouts.ShortTimeoutMs - 5.
				if (e.InnerException == null && e.Message != null && e.Message.ToUpperInvariant().Contains(StringTable.Get(1032900382)) && i >= ConnectionTimeouts.ShortTimeoutMs - 5)
				{
					progressMsg(ErrorMessages.CommunicationFailed(), MessageSeverity.eERROR, e.Message);
					return false;
				}
			}
			catch (ConnectionException e)
			{
				progressMsg(ErrorMessages.CommunicationFailed(), MessageSeverity.eERROR, e.Message);
				return false;
			}

			// The counter advances by the same delay as this sleep, so it tracks waiting time only
			// and does not include the time spent on reads.
			Thread.Sleep(delay * 1000);
		}

		progressMsg(ErrorMessages.DeviceNotResponding(), MessageSeverity.eERROR, null);
		return false;
	}

	/// <summary>
	/// Requests a new context of the given type. A null result, a non-zero code or a handle of 0 or
	/// less logs a failure and returns false, leaving contextHandle unchanged. On success the
	/// handle is stored and the result depends on the device reaching DownloadInProgress. Transport
	/// exceptions give false; other exceptions propagate.
	/// </summary>
	public bool ConfigureApp(AppContextType contextType, ref int contextHandle)
	{
		try
		{
			ConfigureAppData configureParam = new ConfigureAppData();
			configureParam.Timeout = ConnectionTimeouts.ShortTimeoutMs;
			configureParam.LoadContextType = (int)contextType;
			configureParam.ChoiceDependency = 0;
			ConfigureAppResult result = card.ConfigureApp(configureParam);

			if (result == null || result.ResultCode != ResultOk || result.ContextHdl <= 0)
			{
				progressMsg(ErrorMessages.ConfigureApplicationFailed(), MessageSeverity.eERROR, null);
				return false;
			}

			progressMsg(ErrorMessages.ConfigureApplicationSucceeded(), MessageSeverity.eNONE, null);
			contextHandle = result.ContextHdl;
		}
		catch (Thrift.Transport.TTransportException te)
		{
			progressMsg(te.Message, MessageSeverity.eERROR, null);
			return false;
		}
		return CheckForExpectedStatus(EBACnetDeviceStatus.DownloadInProgress);
	}

	/// <summary>
	/// Works on an existing context by sending the incoming handle, the operation code and the
	/// reset flag as 1 or 0. On success the returned handle replaces the incoming one. Checks and
	/// polling match the other overload.
	/// </summary>
	public bool ConfigureApp(ContextOperation operation, ref int contextHandle, bool resetDefault = false)
	{
		try
		{
			ConfigureAppData configureParam = new ConfigureAppData();
			configureParam.ContextHdl = contextHandle;
			configureParam.Timeout = ConnectionTimeouts.ShortTimeoutMs;
			configureParam.LoadContextType = (int)operation;
			configureParam.ChoiceDependency = 0;
			configureParam.ResetDefault = resetDefault ? 1 : 0;
			ConfigureAppResult result = card.ConfigureApp(configureParam);

			if (result == null || result.ResultCode != ResultOk || result.ContextHdl <= 0)
			{
				progressMsg(ErrorMessages.ConfigureApplicationFailed(), MessageSeverity.eERROR, null);
				return false;
			}

			progressMsg(ErrorMessages.ConfigureApplicationSucceeded(), MessageSeverity.eNONE, null);
			contextHandle = result.ContextHdl;
		}
		catch (Thrift.Transport.TTransportException te)
		{
			progressMsg(te.Message, MessageSeverity.eERROR, null);
			return false;
		}
		return CheckForExpectedStatus(EBACnetDeviceStatus.DownloadInProgress);
	}

	/// <summary>
	/// Sends the device information.
	/// </summary>
	/// <returns>The device information.</returns>
	/// <param name="deviceID">Device I.</param>
	/// <param name="properties">Properties.</param>
	public bool SendDeviceInfo(int deviceID, IList<PropertyWriteArguments> properties)
	{
		// Writes each property in order and returns false at the first failure. Properties written
		// before the failure stay written. An empty list returns true, and cancellation between
		// writes throws.
		foreach (PropertyWriteArguments prop in properties)
		{
			try
			{
				CheckCancellation();
				vbbridge.WritePropertyBytes(deviceID, (int)prop.GetSlot(), prop.GetSequence(), prop.GetPayload(), ConnectionTimeouts.bufferCount);
			}
			catch (ConnectionException exp)
			{
				progressMsg(ErrorMessages.CommunicationFailed(), MessageSeverity.eERROR, exp.Message);
				return false;
			}
			catch (ProtocolResultException exp)
			{
				progressMsg(ErrorMessages.WritePropertyFailed(), MessageSeverity.eERROR, exp.Message);
				return false;
			}
		}
		return true;
	}

	public void Dispose()
	{
		Dispose8(true);
		GC.SuppressFinalize(this);
	}

	#endregion

	#region Private Methods

	/// <summary>
	/// Sets the restart property to the device which configured.
	/// </summary>
	/// <returns><c>true</c>, if restart to ptp was successfully set, <c>false</c> otherwise.</returns>
	private bool SetRestartToPTP(int restartOption)
	{
		// Sends the restart option to the device. A null or non-zero result returns false without
		// logging. A success still needs the status poll to see Operational or DownloadInProgress.
		try
		{
			ProcessFWAndRestartData prParam = new ProcessFWAndRestartData();
			prParam.SetIntrinsicBR(restartOption);
			ProcessFWAndRestartResult result = card.ProcessFirmwareAndRestart(prParam);

			if ((result == null) || (result.GetResultCode() != ResultOk))
			{
				return false;
			}
		}
		catch (Thrift.Transport.TTransportException te)
		{
			progressMsg(te.Message, MessageSeverity.eERROR, null);
			return false;
		}
		return CheckForExpectedStatus(EBACnetDeviceStatus.Operational, EBACnetDeviceStatus.DownloadInProgress);
	}

	/// <summary>
	/// Opens the card addition file.
	/// </summary>
	/// <returns>Return FOPEN result</returns>
	/// <param name="fileName">File name</param>
	/// <param name="currentToken">current token</param>
	private FOpenResult OpenCardAddition(string fileName, ref int currentToken)
	{
		FOpenResult result = null;
		try
		{
			FOpenData openParam = new FOpenData();
			openParam.SetFilename(fileName);
			openParam.SetMode(Mode.MODE_WRITE);
			openParam.SetTimeout(ConnectionTimeouts.PollSeconds);
			// The assignment stores the caller's handle in the currentToken field and passes the
			// same value on as the context handle.
			openParam.SetContextHandle(this.currentToken = currentToken);

			result = card.OpenFile(openParam);

			if ((result == null) || (result.GetResultCode() != ResultOk))
			{
				progressMsg(string.Format(CultureInfo.CurrentCulture, ErrorMessages.OpenFileFailed(), fileName), MessageSeverity.eERROR, null);
				result = null;
			}
			else
			{
				// On success the message also carries the description of result code 0.
				progressMsg(string.Format(CultureInfo.CurrentCulture, ErrorMessages.OpenFileSucceeded(), fileName), BundleTransferService.DescribeFileError((FileErrorCode)result.GetResultCode()));
			}
		}
		catch (ConnectionException exp)
		{
			progressMsg(exp.Message, MessageSeverity.eERROR, null);
			result = null;
		}
		return result;
	}

	/// <summary>
	/// Sends one chunk and repeats it while the device answers ResultNotConfirmed, up to retries
	/// attempts. After each such answer it sleeps PollSeconds * 1000 / retries ms, so with 3
	/// retries the waits add up to about PollSeconds. Only a ResultOk result is returned; anything
	/// else gives null. With retries of 0 the loop never runs and null is returned.
	/// </summary>
	private FWriteResult WriteCardAddition(FWriteData fWriteData, int retries)
	{
		FWriteResult result = null;
		try
		{
			for (int i = 0; i < retries; i++)
			{
				result = card.WriteFile(fWriteData);

				if ((result == null) || (result.ResultCode != ResultNotConfirmed))
				{
					break;
				}
				Thread.Sleep(ConnectionTimeouts.PollSeconds * 1000 / retries);
			}
			//CheckResponse
			if (result == null)
			{
				return result;
			}

			if (result.ResultCode == ResultOk)
			{
				return result;
			}
			else if (result.ResultCode == ResultNotConfirmed)
			{
				// Not confirmed response timeout
				progressMsg(ErrorMessages.SendTimeout(), MessageSeverity.eERROR, null);
			}
			else
			{
				progressMsg(ErrorMessages.SendDataFailed(), MessageSeverity.eERROR, BundleTransferService.DescribeFileError((FileErrorCode)result.ResultCode));
			}
			result = null;
		}
		catch (ConnectionException exp)
		{
			progressMsg(exp.Message, MessageSeverity.eERROR, null);
			result = null;
		}
		return result;
	}

	/// <summary>
	/// Closes the FCLOSE service for the device which activated bridge.
	/// </summary>
	/// <returns>Returns FClose result</returns>
	/// <param name="stream">Stream number</param>
	/// <param name="file">File name</param>
	private FCloseResult CloseCardAddition(int stream, string file)
	{
		// Returns the close result only for ResultOk. A null result, another code or a connection
		// error is logged and gives null.
		FCloseResult resultClose = null;
		try
		{
			FCloseData closeParameters = new FCloseData();
			closeParameters.SetFileHandle(stream);
			FCloseData fCloseObject = closeParameters;
			resultClose = card.CloseFile(fCloseObject);

			if (resultClose == null)
			{
				progressMsg(string.Format(CultureInfo.CurrentCulture, ErrorMessages.CloseFileFailed(), file), MessageSeverity.eERROR, null);
				return null;
			}

			if (resultClose.GetResultCode() == ResultOk)
			{
				progressMsg(string.Format(CultureInfo.CurrentCulture, ErrorMessages.CloseFileSucceeded(), file), BundleTransferService.DescribeFileError((FileErrorCode)resultClose.GetResultCode()));
			}
			else
			{
				progressMsg(string.Format(CultureInfo.CurrentCulture, ErrorMessages.CloseFileFailed(), file), MessageSeverity.eERROR, BundleTransferService.DescribeFileError((FileErrorCode)resultClose.GetResultCode()));
				resultClose = null;
			}
		}
		catch (ConnectionException exp)
		{
			progressMsg(exp.Message, MessageSeverity.eERROR, null);
			resultClose = null;
		}
		return resultClose;
	}

	/// <summary>
	/// Shortcut that logs with severity eNONE.
	/// </summary>
	private void progressMsg(string pText, string pValue)
	{
		progressMsg(pText, MessageSeverity.eNONE, pValue);
	}

	/// <summary>
	/// Dispays final progress message w/ progress msg type retreived based on its level
	/// </summary>
	/// <param name="pText"></param>
	/// <param name="msgType"></param>
	/// <param name="pValue"></param>
	private void progressMsg(string pText, MessageSeverity msgType, string pValue)
	{
		// Does nothing without a log callback. The string-table prefix plus pText forms the format
		// string, filled with remoteNetworkIpAddress and, when pValue is not empty, pValue.
		// Because pText is part of the format string, any braces in it are read as format items.
		if (GetLogCallback() != null)
		{
			int lvl = (int)msgType;
			if (string.IsNullOrEmpty(pValue))
			{
				GetLogCallback().Invoke(string.Format(CultureInfo.CurrentCulture, StringTable.Get(1032897533) + pText, remoteNetworkIpAddress), lvl);
			}
			else
			{
				GetLogCallback().Invoke(string.Format(CultureInfo.CurrentCulture, StringTable.Get(1032897533) + pText + StringTable.Get(1032897513), remoteNetworkIpAddress, pValue), lvl);
			}
		}
	}

	/// <summary>
	/// Sends the card.
	/// </summary>
	/// <returns><c>true</c>, if card was sent, <c>false</c> otherwise.</returns>
	/// <param name="fileToDownload">File to download.</param>
	/// <param name="handle">Handle.</param>
	private bool SendCard(string fileToDownload, int handle)
	{
		// Reads the local file in chunks of up to ConnectionTimeouts.ReplyTimeoutMs bytes and
		// writes each chunk at its running offset. It succeeds only if the confirmed byte count
		// equals the file length. An empty file stops the loop at once with 0 == 0 and returns
		// true. A failed chunk leaves the count short, and IOExceptions give false.
		bool success = false;
		try
		{
			FWriteData fwr_params = new FWriteData();
			fwr_params.FileHandle = handle;

			long count;
			string progressString;
			progressMsg(ErrorMessages.StartSendingData(), null);
			DateTime downloadItemStartTime = DateTime.Now;
			using (var readStreamData = File.OpenRead(fileToDownload))
			{
				count = 0;
				// The length is cast to int, so the file must stay below int.MaxValue bytes for
				// this count and the percentage to hold.
				int remaining = (int)readStreamData.Length;
				// Creates a new instance of BinaryReader
				using (BinaryReader reader = new BinaryReader(readStreamData))
				{
					while (true)
					{
						byte[] data = reader.ReadBytes(ConnectionTimeouts.ReplyTimeoutMs);
						int bytesread = data.Length;
						if (bytesread <= 0)
						{
							break;
						}
						fwr_params.Position = count;
						fwr_params.Count = bytesread;
						fwr_params.Data = data;

						CheckCancellation();

						if (WriteCardAddition(fwr_params, fwrite3Retries) == null)
						{
							break;
						}
						count += bytesread;
						// Send Progress Check Message

						if ((DateTime.Now - downloadItemStartTime).TotalSeconds >= progressMsgSendToleranceTime)
						{
							downloadItemStartTime = DateTime.Now;
							// Progress is sent at most every progressMsgSendToleranceTime seconds,
							// which is 10. For example, 300000 of 1200000 bytes gives 300000 * 100
							// / 1200000 = 25. count is long, so the product does not overflow int,
							// and 100 is never reported.
							int progress = (int)(count * 100 / remaining);
							if (progress < 100)
							{
								progressString = String.Format(CultureInfo.CurrentCulture, StringTable.Get(1032900364), ErrorMessages.TransferUnit(), progress);
								progressMsg(ErrorMessages.SendProgress(), progressString);
							}
						}
					}
				}

				if (count == remaining)
				{
					success = true;
				}
			}
		}
		catch (System.IO.IOException exp)
		{
			progressMsg(ErrorMessages.SendDataFailed(), MessageSeverity.eERROR, exp.Message.ToString(CultureInfo.CurrentCulture));
			success = false;
		}
		return success;
	}

	private void CheckCancellation()
	{
		// Logs a warning before throwing OperationCanceledException through the token, so a
		// cancelled step surfaces as an exception rather than as false.
		if (cancellationToken.IsCancellationRequested)
		{
			progressMsg(ErrorMessages.OperationCanceled(), MessageSeverity.eWARN, null);
			cancellationToken.ThrowIfCancellationRequested();
		}
	}

	/// <summary>
	/// Waits for a free slot of the shared gate unless the operation is cancelled
	/// </summary>
	private void AcquireDeviceSlot()
	{
		// Skipped when the token is None. Otherwise it blocks on both the gate and the token's
		// wait handle, and the slot counts as held only if index 0 signalled. WaitAny reports the
		// lowest index when both are signalled, so the gate wins a tie. A cancelled wait returns
		// without a slot and without throwing.
		if (cancellationToken != CancellationToken.None)
		{
			slotAcquired = false;
			if (ConcurrencyLimiter.Gate != null)
			{
				int signaled = WaitHandle.WaitAny(new WaitHandle[] { ConcurrencyLimiter.Gate, cancellationToken.WaitHandle });
				slotAcquired = signaled == 0;
			}
		}
	}

	/// <summary>
	/// Closes the activated device
	/// </summary>
	private void DeactivateDevice()
	{
		// Tears down in order: disposes the device access, closes the property client, then
		// releases the gate only if this session took a slot. A SemaphoreFullException from
		// Release is ignored.
		if (card != null)
		{
			card.Dispose();
			card = null;
		}

		if (vbbridge != null)
		{
			vbbridge.Close();
			vbbridge = null;
		}

		if (ConcurrencyLimiter.Gate != null && slotAcquired)
		{
			try
			{
				ConcurrencyLimiter.Gate.Release();
			}
			catch (SemaphoreFullException)
			{
			}
		}
	}

	private void Dispose8(bool disposing)
	{
		if (disposedValue)
		{
			return;
		}
		// Only the Dispose path, with disposing true, runs DeactivateDevice, and the flag makes
		// later calls return at once.
		if (disposing)
		{
			DeactivateDevice();
		}
		disposedValue = true;
	}
	#endregion
	#region IDeviceSession
	void IDeviceSession.RegisterLogCallback(LogCallback logCallback)
	{
		SetLogCallback(logCallback);
	}

	/// <summary>
	/// Always takes the remote path of Activate, including its gate slot.
	/// </summary>
	void IDeviceSession.Connect(ToggleHandler handler, LogCallback logCallback, CancellationToken cancellationToken)
	{
		Activate(handler, logCallback, cancellationToken);
	}

	void IDeviceSession.WritePropertiesTo(string address, string name, IList<PropertyWriteArguments> propertiesToWrite, IList<PropertyWriteArguments> additionalProperties, AddressInfo addressInfo)
	{
		// address and name become the application name and version.
		UploadApplication(address, name, propertiesToWrite, additionalProperties, addressInfo);
	}

	bool IDeviceSession.TryOpenSession(string address, string name, int timeout)
	{
		// timeout is passed as the context handle for activation.
		return ActivateApp(address, name, timeout);
	}

	bool IDeviceSession.TryGetContextHandle(out int contextHandle)
	{
		return CheckForRestart(out contextHandle);
	}

	byte[] IDeviceSession.ReadRaw(int contextHandle, List<int> indices)
	{
		// contextHandle is used as the id of the object to read.
		return Read(contextHandle, indices);
	}

	BundleItem IDeviceSession.GetBundleItem(int first, int second)
	{
		return Read(first, second);
	}

	bool IDeviceSession.OpenContext(string name, ref int contextHandle, int timeout)
	{
		// timeout is passed as the restart option.
		return FwUploadWithRestart(name, ref contextHandle, timeout);
	}

	bool IDeviceSession.OpenContext(AppContextType request, ref int contextHandle)
	{
		return ConfigureApp(request, ref contextHandle);
	}

	bool IDeviceSession.ExecuteContextOperation(ContextOperation operation, ref int contextHandle, bool force)
	{
		return ConfigureApp(operation, ref contextHandle, force);
	}

	bool IDeviceSession.OpenNamedContext(string address, string name, ref int contextHandle)
	{
		return GetCardAddition(address, name, ref contextHandle);
	}

	bool IDeviceSession.WriteProperties(int contextHandle, IList<PropertyWriteArguments> propertiesToWrite)
	{
		return SendDeviceInfo(contextHandle, propertiesToWrite);
	}

	bool IDeviceSession.SetDeviceStatuses(EBACnetDeviceStatus[] statuses)
	{
		return CheckForExpectedStatus(statuses);
	}
	#endregion
}
