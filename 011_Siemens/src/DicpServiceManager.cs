using Siemens.BT.authentication;
using static Siemens.BT.authentication.AuthenticationService;
using Siemens.BT.DICP;
using static Siemens.BT.DICP.DICPServiceProxy;
using System;
using System.Globalization;
using Thrift;
using Thrift.Transport;

/// <summary>
/// Manager for the DICP and authentication services of a device
/// </summary>
internal sealed class DicpServiceManager : ServiceHandlerBase
{
	#region Fields

	/// <summary>
	/// identification proxy. 
	/// </summary>
	protected Siemens.BT.DICP.DICPServiceProxy.ServiceClient DicpClient;
	/// <summary>
	/// Authetication proxy.
	/// </summary>
	protected Siemens.BT.authentication.AuthenticationService.AuthenticationClient AuthClient;

	// key of the local object data cache instance
	private string _cacheKey;

	// notifier of the device to write the operation headers
	private INotifier _desDeviceObject;
	private string _authDestination;
	private string _desDestination;
	private bool _loginKeepAlive;
	private string _user;
	private string _password;
	private string _token;
	#endregion

	#region Constructors

	/// <summary>
	/// Initializes a new instance of the DicpServiceManager class
	/// </summary>
	/// <param name="config">connection configuration of the device</param>
	public DicpServiceManager(ConnectionConfig config)
	{
		// Both paths are relative until the constructor finds a non-empty address from the router;
		// then that address is put in front of each.
		_authDestination = "/svc/authenticationservice";
		_desDestination = "/svc/dicpservice";
		_user = string.Empty;
		_password = string.Empty;
		// The host is the key under which Close removes this device's cached entry from
		// ServiceLocator2.
		_cacheKey = config.GetHost();

		string destination = null;
		ConnectionRouter mapping = new ConnectionRouter();
		mapping.Connect(config);
		// When ReadPoint returns null, IsActive stays unset, but the GetProtocol calls below still
		// dereference the notifier and throw.
		_desDeviceObject = mapping.ReadPoint(_desDestination);
		if (_desDeviceObject != null)
		{
			IsActive = true;
		}
		destination = mapping.GetAddress();
		// An empty address keeps the relative paths, for example "/svc/dicpservice"; an address
		// "X" gives "X/svc/dicpservice".
		if (destination.Length > 0)
		{
			_desDestination = destination + _desDestination;
			_authDestination = destination + _authDestination;
		}
		// Both proxies share one protocol from the notifier, so DICP and authentication calls
		// travel over the same channel.
		DicpClient = new Siemens.BT.DICP.DICPServiceProxy.ServiceClient(_desDeviceObject.GetProtocol());
		AuthClient = new Siemens.BT.authentication.AuthenticationService.AuthenticationClient(_desDeviceObject.GetProtocol());

	}

	#endregion

	/// <summary>
	/// Dispose function of DicpServiceManager
	/// </summary>
	public override void Dispose()
	{
		// A live login is ended before the client reference is dropped, because Logout sends its
		// request over the shared protocol.
		if (_loginKeepAlive)
		{
			Logout();
		}
		if (DicpClient != null)
		{
			DicpClient = null;
		}
	}


	/// <summary>
	///  Close the service 
	/// </summary>
	public void Close()
	{
		if (_loginKeepAlive)
		{
			Logout();
		}
		// Close also logs out, so Dispose sees the flag already cleared and does not log out a
		// second time.
		ServiceLocator2.GetInstance().Disconnect(_cacheKey);
		Dispose();
	}

	/// <summary>
	/// Wink service of DICP service
	/// </summary>
	/// <param name="data">Wink service data</param>
	/// <param name="useCache">if use cache</param>
	/// <returns>wink service state</returns>
	public override int Wink(WinkServiceData data, bool useCache = false)
	{
		if (DicpClient != null)
		{
			try
			{
				// Every call first tells the notifier which service path the next message targets;
				// calls to DICP and to authentication switch this path.
				_desDeviceObject.NotifyMessage(_desDestination);
				DicpClient.Wink(data);
			}
			catch (TException te)
			{
				throw new ConnectionException(string.Format(
				  CultureInfo.CurrentCulture,
				  ExceptionMessage.InvokeFailed,
				  ErrorMessages.GetFunctionName(),
				  te.Message), te);
			}
		}
		// The return is 0 whether or not a request was sent; a missing client is not reported to
		// the caller.
		return 0;
	}

	/// <summary>
	/// Discover service of DICP service
	/// </summary>
	/// <param name="data">Discover service data</param>
	/// <returns>discover service state</returns>
	public override int Discover(DiscoverServiceData data)
	{
		if (DicpClient != null)
		{
			try
			{
				_desDeviceObject.NotifyMessage(_desDestination);
				DicpClient.Discover(data);
			}
			catch (TException te)
			{
				throw new ConnectionException(string.Format(
				  CultureInfo.CurrentCulture,
				  ExceptionMessage.InvokeFailed,
				  ErrorMessages.GetFunctionName(),
				  te.Message), te);
			}
		}
		return 0;
	}

	/// <summary>
	/// Configure service of DICP service
	/// </summary>
	/// <param name="data">Configure service data</param>
	/// <param name="useCache">if use cache</param>
	/// <returns>configure service state</returns>
	public override int Configure(ConfigureServiceData data, bool useCache = false)
	{
		if (DicpClient != null)
		{
			try
			{
				_desDeviceObject.NotifyMessage(_desDestination);
				DicpClient.Configure(data);
			}
			catch (TException te)
			{
				throw new ConnectionException(string.Format(
				  CultureInfo.CurrentCulture,
				  ExceptionMessage.InvokeFailed,
				  ErrorMessages.GetFunctionName(),
				  te.Message), te);
			}
		}
		return 0;
	}

	/// <summary>
	/// Unconfigure service of DICP service
	/// </summary>
	/// <param name="data">Unconfigure service data</param>
	/// <param name="useCache">if use cache</param>
	/// <returns>Unconfigure service state</returns>
	public override int Unconfigure(UnconfigureServiceData data, bool useCache = false)
	{
		if (DicpClient != null)
		{
			try
			{
				_desDeviceObject.NotifyMessage(_desDestination);
				DicpClient.Unconfigure(data);
			}
			catch (TException te)
			{
				throw new ConnectionException(string.Format(
				  CultureInfo.CurrentCulture,
				  ExceptionMessage.InvokeFailed,
				  ErrorMessages.GetFunctionName(),
				  te.Message), te);
			}
		}
		return 0;
	}

	/// <summary>
	/// SetTime service of DICP service
	/// </summary>
	/// <param name="data">SetTime service data</param>
	/// <param name="useCache">if use cache</param>
	/// <returns>SetTime service state</returns>
	public override int SetTime(SetTimeServiceData data, bool useCache = false)
	{
		if (DicpClient != null)
		{
			try
			{
				_desDeviceObject.NotifyMessage(_desDestination);
				DicpClient.SetTime(data);
			}
			catch (TException te)
			{
				throw new ConnectionException(string.Format(
				  CultureInfo.CurrentCulture,
				  ExceptionMessage.InvokeFailed,
				  ErrorMessages.GetFunctionName(),
				  te.Message), te);
			}
		}
		return 0;
	}

	/// <summary>
	/// SetPassword service of DICP service
	/// </summary>
	/// <param name="data">SetPassword service data</param>
	/// <returns>SetPassword service state</returns>
	public override int SetPassword(SetPasswordServiceData data)
	{
		if (DicpClient != null)
		{
			try
			{
				_desDeviceObject.NotifyMessage(_desDestination);
				DicpClient.SetPassword(data);
			}
			catch (TException te)
			{
				throw new ConnectionException(string.Format(
				  CultureInfo.CurrentCulture,
				  ExceptionMessage.InvokeFailed,
				  ErrorMessages.GetFunctionName(),
				  te.Message), te);
			}
		}
		return 0;
	}

	/// <summary>
	/// GetIdentifications service of DICP service
	/// </summary>
	/// <param name="data">GetIdentifications service data</param>
	/// <returns>GetIdentifications service state</returns>
	public GetIdentificationsResult GetIdentifications(GetIdentificationsData data)
	{
		if (DicpClient != null)
		{
			try
			{
				_desDeviceObject.NotifyMessage(_desDestination);
				return DicpClient.GetIdentifications(data);
			}
			catch (TTransportException te)
			{
				// A timeout is not thrown; it comes back as a result with error 1, so callers
				// polling for identifications can tell it apart from other transport failures.
				if (te.Type == TTransportException.ExceptionType.TimedOut)
				{
					GetIdentificationsResult result = new GetIdentificationsResult();
					result.SetError(1);
					return result;
				}
				throw new ConnectionException(string.Format(
				  CultureInfo.CurrentCulture,
				  ExceptionMessage.InvokeFailed,
				  ErrorMessages.GetFunctionName(),
				  te.Message), te);
			}
			catch (TException te)
			{
				throw new ConnectionException(string.Format(
				  CultureInfo.CurrentCulture,
				  ExceptionMessage.InvokeFailed,
				  ErrorMessages.GetFunctionName(),
				  te.Message), te);
			}
		}

		// Null means no client is present, which differs from the timeout result above.
		return null;
	}

	/// <summary>
	/// Interface version of DICP service
	/// </summary>
	/// <returns>The interface version</returns>
	public string GetServiceVersion()
	{
		string sayHelloMessage;
		if (DicpClient != null)
		{
			try
			{
				_desDeviceObject.NotifyMessage(_desDestination);
				sayHelloMessage = DicpClient.GetInterfaceVersion();
			}
			catch (TException te)
			{
				throw new ConnectionException(string.Format(
				  CultureInfo.CurrentCulture,
				  ExceptionMessage.InvokeFailed,
				  ErrorMessages.GetFunctionName(),
				  te.Message), te);
			}
		}
		else
		{
			return null;
		}
		return sayHelloMessage;
	}

	/// <summary>
	/// WhoAreYou service of DICP service
	/// </summary>
	/// <param name="data">WhoAreYou service data</param>
	/// <returns>WhoAreYou service state</returns>
	public WhoAreYouResult WhoAreYou(WhoAreYouServiceData data)
	{
		WhoAreYouResult whoAreYouResult;
		if (DicpClient != null)
		{
			try
			{
				_desDeviceObject.NotifyMessage(_desDestination);
				whoAreYouResult = DicpClient.WhoAreYou(data);
			}
			catch (TException te)
			{
				throw new ConnectionException(string.Format(
				  CultureInfo.CurrentCulture,
				  ExceptionMessage.InvokeFailed,
				  ErrorMessages.GetFunctionName(),
				  te.Message), te);
			}
		}
		else
		{
			return null;
		}
		return whoAreYouResult;
	}

	/// <summary>
	/// SetMSTPBaudRate service of DICP service
	/// </summary>
	/// <param name="baudRate">mstp baud rate</param>
	/// <param name="PerminentTransition"> perminent transition</param>
	/// <returns>SetMSTPBaudRate service state</returns>
	public int SetMstpBaudRate(int baudRate, bool PerminentTransition)
	{
		if (DicpClient != null)
		{
			try
			{
				SetMSTPBaudRateData sMSTPBaudRateData = new SetMSTPBaudRateData();
				sMSTPBaudRateData.SetBaudRate(baudRate);
				sMSTPBaudRateData.SetAutoBaud(PerminentTransition);
				_desDeviceObject.NotifyMessage(_desDestination);
				return DicpClient.SetMSTPBaudRate(sMSTPBaudRateData);
			}
			catch (TException te)
			{
				throw new ConnectionException(string.Format(
				  CultureInfo.CurrentCulture,
				  ExceptionMessage.InvokeFailed,
				  ErrorMessages.GetFunctionName(),
				  te.Message), te);
			}
		}
		else
		{
			// -1 marks a missing client; otherwise the device's own return code is passed through.
			return -1;
		}
	}

	/// <summary>
	/// SetMSTPMaxMaster service of DICP service
	/// </summary>
	/// <param name="maxMaster">mstp max master</param>
	/// <returns>SetMSTPMaxMaster service state</returns>
	public int SetMstpMaxMaster(int maxMaster)
	{
		if (DicpClient != null)
		{
			try
			{
				SetMSTPMaxMasterData sMTSPMaxMasterData = new SetMSTPMaxMasterData();
				sMTSPMaxMasterData.SetMaxMaster(maxMaster);
				_desDeviceObject.NotifyMessage(_desDestination);
				return DicpClient.SetMSTPMaxMaster(sMTSPMaxMasterData);
			}
			catch (TException te)
			{
				throw new ConnectionException(string.Format(
				  CultureInfo.CurrentCulture,
				  ExceptionMessage.InvokeFailed,
				  ErrorMessages.GetFunctionName(),
				  te.Message), te);
			}
		}
		else
		{
			return -1;
		}
	}

	/// <summary>
	/// GetBaudRateErrors service of DICP service
	/// </summary>
	/// <returns>GetBaudRateErrors service state</returns>
	public GetBaudRateErrorsResult GetBaudRateErrors()
	{
		GetBaudRateErrorsData gBaudRateErrorsData;
		GetBaudRateErrorsResult result;
		if (DicpClient != null)
		{
			try
			{
				_desDeviceObject.NotifyMessage(_desDestination);
				gBaudRateErrorsData = new GetBaudRateErrorsData();
				result = DicpClient.GetBaudRateErrors(gBaudRateErrorsData);
			}
			catch (TException te)
			{
				// This message takes its function name from GetBacnetErrorFunctionName, unlike the
				// other methods.
				throw new ConnectionException(string.Format(
				  CultureInfo.CurrentCulture,
				  ExceptionMessage.InvokeFailed,
				  ErrorMessages.GetBacnetErrorFunctionName(),
				  te.Message), te);
			}
		}
		else
		{
			return null;
		}
		return result;
	}

	/// <summary>
	/// GetMaxMasterErrors service of DICP service
	/// </summary>
	/// <returns>GetMaxMasterErrors service state</returns>
	public GetMaxMasterErrorsResult GetMaxMasterErrors()
	{
		GetMaxMasterErrorsData gMaxErrorsData;
		GetMaxMasterErrorsResult result;
		if (DicpClient != null)
		{
			try
			{
				_desDeviceObject.NotifyMessage(_desDestination);
				gMaxErrorsData = new GetMaxMasterErrorsData();
				result = DicpClient.GetMaxMasterErrors(gMaxErrorsData);
			}
			catch (TException te)
			{
				throw new ConnectionException(string.Format(
				  CultureInfo.CurrentCulture,
				  ExceptionMessage.InvokeFailed,
				  ErrorMessages.GetFunctionName(),
				  te.Message), te);
			}
		}
		else
		{
			return null;
		}
		return result;
	}

	/// <summary>
	/// GetMSTPInfo service of DICP service
	/// </summary>
	/// <returns>GetMSTPInfo service state</returns>
	public GetMSTPInfoResult GetMstpInfo()
	{
		if (DicpClient != null)
		{
			try
			{
				_desDeviceObject.NotifyMessage(_desDestination);
				GetMSTPInfoData gMSTPInfoData = new GetMSTPInfoData();
				// Transport errors are swallowed here, so null stands both for a missing client
				// and for a failed call.
				return DicpClient.GetMSTPInfo(gMSTPInfoData);
			}
			catch (TException)
			{
			}
		}
		return null;
	}

	/// <summary>
	/// WhoIs service of DICP service
	/// </summary>
	/// <param name="data">WhoIs service data</param>
	/// <returns>WhoIs service state</returns>
	public WhoIsResult WhoIs(WhoIsData data)
	{
		// The default result has status 1 and no info; it is returned only when no client exists,
		// and a successful call replaces it.
		WhoIsResult result = new WhoIsResult();
		result.SetStatus(1);
		result.SetResultInfo(null);
		if (DicpClient != null)
		{
			try
			{
				_desDeviceObject.NotifyMessage(_desDestination);
				result = DicpClient.WhoIs(data);
			}
			catch (TException te)
			{
				throw new ConnectionException(string.Format(
				  CultureInfo.CurrentCulture,
				  ExceptionMessage.InvokeFailed,
				  ErrorMessages.GetFunctionName(),
				  te.Message), te);
			}
		}
		return result;
	}

	/// <summary>
	/// get the interface version of the authentication service.
	/// </summary>
	/// <returns>The interface version of the authentication service.</returns>
	private string GetAccessRight()
	{
		if (AuthClient != null)
		{
			try
			{
				// The interface version of the authentication service decides which login call is
				// used below; null means the query failed.
				_desDeviceObject.NotifyMessage(_authDestination);
				return AuthClient.GetInterfaceVersion();
			}
			catch (TException)
			{
			}
		}
		return null;
	}

	/// <summary>
	/// Authenciate the username and password.
	/// </summary>
	/// <param name="username">The username.</param>
	/// <param name="password">The password.</param>
	/// <returns>The authentication result.</returns>
	public AuthenticationResult Authenticate(string username, string password)
	{
		if (AuthClient != null)
		{
			AuthenticationResult result = null;
			// If login keep alive is not expaired, then return.
			if (_loginKeepAlive)
			{
				if (_user != username || _password != password)
				{
					this.Logout();
				}
				else
				{
					result = new AuthenticationResult();
					result.SetState(AuthenticationState.VALID);
					// The stored token is passed to the notifier again so later messages carry it.
					_desDeviceObject.NotifyError(_token);
					return result;
				}
			}

			string accessRight = GetAccessRight();
			// Devices that give no version or one older than the default identifier get the plain
			// username and password call; newer ones get the structured call.
			if (accessRight == null || (accessRight != null && !VersionChecker.IsVersionAtLeast(accessRight, ProtocolSettings.DefaultIdentifier, true)))
			{
				try
				{
					_desDeviceObject.NotifyMessage(_authDestination);
					result = AuthClient.AuthenticateUsernamePassword(username, password);
				}
				catch (TException te)
				{
					throw new ConnectionException(string.Format(
					  CultureInfo.CurrentCulture,
					  ExceptionMessage.InvokeFailed,
					  ErrorMessages.GetFunctionName(),
					  te.Message), te);
				}
			}
			else
			{
				PasswordValue basicPassword = new PasswordValue();
				// The password is sent as Base64 of its UTF-8 bytes, for example "ab" becomes
				// "YWI=".
				basicPassword.SetValue(System.Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(password)));
				basicPassword.SetType(PasswordType.PW_BASE64);
				try
				{
					_desDeviceObject.NotifyMessage(_authDestination);
					result = AuthClient.AuthenticateUsernamePasswordStruct(username, basicPassword);
				}
				catch (TException te)
				{
					throw new ConnectionException(string.Format(
					  CultureInfo.CurrentCulture,
					  ExceptionMessage.InvokeFailed,
					  ErrorMessages.GetFunctionName(),
					  te.Message), te);
				}
			}
			// if this is a valid authentication, then store the authentication information.
			if (result != null && result.GetState() != AuthenticationState.INVALID)
			{
				_token = result.GetAuthenticationToken();
				_loginKeepAlive = true;
				_user = username;
				_password = password;
				_desDeviceObject.NotifyError(result.GetAuthenticationToken());
			}

			return result;
		}
		return null;
	}

	/// <summary>
	/// Unauthenticate the username and passord.
	/// </summary>
	/// <returns>The result.</returns>
	public AuthenticationResult Logout()
	{
		if (AuthClient != null)
		{
			try
			{
				_desDeviceObject.NotifyMessage(_authDestination);
				// The keep-alive state is cleared before the request, so a failed logout still
				// leaves the manager logged out locally.
				_loginKeepAlive = false;
				_user = string.Empty;
				_password = string.Empty;
				AuthenticationResult result = AuthClient.Logout(_token);
				_token = string.Empty;
				// An empty token tells the notifier to stop sending the old token.
				_desDeviceObject.NotifyError(string.Empty);
				return result;
			}
			catch (TException te)
			{
				throw new ConnectionException(string.Format(
				  CultureInfo.CurrentCulture,
				  ExceptionMessage.InvokeFailed,
				  ErrorMessages.GetFunctionName(),
				  te.Message), te);
			}
		}
		return null;
	}
	/// <summary>
	/// Only a channel that is a LocalDeviceTransport has a serial client to release; other channel
	/// types are ignored.
	/// </summary>
	public void ReleaseSession()
	{
		if (PrimaryChannel != null)
		{
			LocalDeviceTransport mstpDevice = PrimaryChannel as LocalDeviceTransport;
			if (mstpDevice != null)
			{
				mstpDevice.ExistMstpClient();
			}
		}
	}

}
