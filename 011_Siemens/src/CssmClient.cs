/*
 * Wraps two Thrift service clients, CSSM and authentication, built by Initialize on the protocol
 * of one shared notifier transport. Each service call first passes the target service string to
 * that transport through NotifyMessage, then calls the service and wraps the outcome in an
 * OpResult, catching only TException. Until Initialize succeeds, and again after Dispose, the
 * clients are null and each service call returns a failed OpResult with empty data instead of
 * throwing. Authenticate stores the session token and hands it to the transport through
 * NotifyError, and RefreshSession logs out and hands it an empty string. Dispose logs out only
 * when both the commit-session flag and the authenticated flag are set, then releases the clients
 * and disconnects the host.
 */
using System;
using System.Globalization;
using System.Security;
using Siemens.SelvoLor.Basics;
using Siemens.SelvoLor.Basics.Infrastructure;
using Siemens.SelvoLor.DeviceAccessTransports.Interfaces;
using Siemens.BT.authentication;
using static Siemens.BT.authentication.AuthenticationService;
using Siemens.BT.CSSM;
using Thrift;

internal sealed class CssmClient : IDisposable
{
    /// <summary>
    /// Obtained from the router in Initialize; both service clients use its protocol. It receives
    /// the service string before every call and the session token through NotifyError.
    /// </summary>
    private INotifier _transport = null;
    /// <summary>
    /// Null before Initialize and after Dispose; every CSSM method checks this before doing
    /// anything.
    /// </summary>
    private Siemens.BT.CSSM.CSSM.CssmClient _cssmClient = null;
    private Siemens.BT.authentication.AuthenticationService.AuthenticationClient _authentication = null;
    /// <summary>
    /// Stored by Initialize only so that Dispose can pass it to ServiceLocator2.Disconnect.
    /// </summary>
    private string _host = null;
    /// <summary>
    /// The initial value is passed to ReadPoint in Initialize, and only afterwards is it combined
    /// with the router address, so ReadPoint always sees the unformatted string.
    /// </summary>
    private string _cssmServiceURL = StringTable.GetString(1032881345);
    private string _authenticationServiceURL = StringTable.GetString(1032910271);
    /// <summary>
    /// Set only through SetAuthenticated and read through GetAuthenticated; it is separate from
    /// _isAuthenticated, and Dispose logs out only when both are true.
    /// </summary>
    private bool _isCssmCommitSessionInProgress = false;
    /// <summary>
    /// Holds the token from the last accepted Authenticate and is sent to Logout by RefreshSession,
    /// which does not reset this field.
    /// </summary>
    private string _authToken = null;
    /// <summary>
    /// Becomes true after an accepted Authenticate and false as soon as RefreshSession starts, even
    /// when the logout then throws.
    /// </summary>
    private bool _isAuthenticated = false;

    /// <summary>
    /// Creates no connection; Initialize must run before any service call can succeed.
    /// </summary>
    public CssmClient()
    {
    }

    public OpResult<GetDirectoryInfoResult> GetDirectoryInfo(GetDirectoryInfoData pArgs)
    {
        // The failed default with null data is what comes back when _cssmClient is null, so
        // callers must check IsSuccessful rather than expect an exception.
        OpResult<GetDirectoryInfoResult> returnValue = new OpResult<GetDirectoryInfoResult>(false, null, string.Empty);
        if (_cssmClient != null)
        {
            try
            {
                // The authentication methods pass a different service string to the same
                // transport, so every call must set the CSSM string again before calling the CSSM
                // client.
                _transport.NotifyMessage(_cssmServiceURL);
                returnValue = OpResult.GetSuccess<GetDirectoryInfoResult>(_cssmClient.GetDirectoryInfo(pArgs), string.Empty);
            }
            catch (TException ex)
            {
                // Only Thrift exceptions become a failed result; any other exception thrown by the
                // client or transport reaches the caller.
                returnValue = OpResult.GetFailed<GetDirectoryInfoResult>(null, ex, ex.Message);
            }
        }
        return returnValue;
    }
    /// <summary>
    /// Same pattern as GetDirectoryInfo: failed default when uninitialized, CSSM string to the
    /// transport, Thrift errors folded into the result.
    /// </summary>
    public OpResult<GetDeviceStatusResult> GetDeviceStatus(GetDeviceStatusData pArgs)
    {
        OpResult<GetDeviceStatusResult> returnValue = new OpResult<GetDeviceStatusResult>(false, null, string.Empty);
        if (_cssmClient != null)
        {
            try
            {
                _transport.NotifyMessage(_cssmServiceURL);
                returnValue = OpResult.GetSuccess<GetDeviceStatusResult>(_cssmClient.GetDeviceStatus(pArgs), string.Empty);
            }
            catch (TException ex)
            {
                returnValue = OpResult.GetFailed<GetDeviceStatusResult>(null, ex, ex.Message);
            }
        }
        return returnValue;
    }
    /// <summary>
    /// Same guarded pattern; the lock request is forwarded unchanged to the CSSM client.
    /// </summary>
    public OpResult<LockDeviceResult> LockDevice(LockDeviceData pArgs)
    {
        OpResult<LockDeviceResult> returnValue = new OpResult<LockDeviceResult>(false, null, string.Empty);
        if (_cssmClient != null)
        {
            try
            {
                _transport.NotifyMessage(_cssmServiceURL);
                returnValue = OpResult.GetSuccess<LockDeviceResult>(_cssmClient.LockDevice(pArgs), string.Empty);
            }
            catch (TException ex)
            {
                returnValue = OpResult.GetFailed<LockDeviceResult>(null, ex, ex.Message);
            }
        }
        return returnValue;
    }
    /// <summary>
    /// Same guarded pattern as LockDevice, forwarding the unlock request.
    /// </summary>
    public OpResult<UnlockDeviceResult> UnlockDevice(UnlockDeviceData pArgs)
    {
        OpResult<UnlockDeviceResult> returnValue = new OpResult<UnlockDeviceResult>(false, null, string.Empty);
        if (_cssmClient != null)
        {
            try
            {
                _transport.NotifyMessage(_cssmServiceURL);
                returnValue = OpResult.GetSuccess<UnlockDeviceResult>(_cssmClient.UnlockDevice(pArgs), string.Empty);
            }
            catch (TException ex)
            {
                returnValue = OpResult.GetFailed<UnlockDeviceResult>(null, ex, ex.Message);
            }
        }
        return returnValue;
    }
    /// <summary>
    /// Same guarded pattern; the restart request is forwarded unchanged.
    /// </summary>
    public OpResult<RestartDeviceResult> RestartDevice(RestartDeviceData pArgs)
    {
        OpResult<RestartDeviceResult> returnValue = new OpResult<RestartDeviceResult>(false, null, string.Empty);
        if (_cssmClient != null)
        {
            try
            {
                _transport.NotifyMessage(_cssmServiceURL);
                returnValue = OpResult.GetSuccess<RestartDeviceResult>(_cssmClient.RestartDevice(pArgs), string.Empty);
            }
            catch (TException ex)
            {
                returnValue = OpResult.GetFailed<RestartDeviceResult>(null, ex, ex.Message);
            }
        }
        return returnValue;
    }
    /// <summary>
    /// Same guarded pattern, forwarding the clear request.
    /// </summary>
    public OpResult<ClearAppResult> ClearApp(ClearAppData pArgs)
    {
        OpResult<ClearAppResult> returnValue = new OpResult<ClearAppResult>(false, null, string.Empty);
        if (_cssmClient != null)
        {
            try
            {
                _transport.NotifyMessage(_cssmServiceURL);
                returnValue = OpResult.GetSuccess<ClearAppResult>(_cssmClient.ClearApp(pArgs), string.Empty);
            }
            catch (TException ex)
            {
                returnValue = OpResult.GetFailed<ClearAppResult>(null, ex, ex.Message);
            }
        }
        return returnValue;
    }
    /// <summary>
    /// Forwards to the service method ProcessEvent; the wrapper name differs, but the guard and
    /// error handling match the other calls.
    /// </summary>
    public OpResult<EventResult> GetEvent(EventData pArgs)
    {
        OpResult<EventResult> returnValue = new OpResult<EventResult>(false, null, string.Empty);
        if (_cssmClient != null)
        {
            try
            {
                _transport.NotifyMessage(_cssmServiceURL);
                returnValue = OpResult.GetSuccess<EventResult>(_cssmClient.ProcessEvent(pArgs), string.Empty);
            }
            catch (TException ex)
            {
                returnValue = OpResult.GetFailed<EventResult>(null, ex, ex.Message);
            }
        }
        return returnValue;
    }
    /// <summary>
    /// Same guarded pattern, forwarding the poll request to PollDeviceState.
    /// </summary>
    public OpResult<PollDeviceStateResult> PollDeviceState(PollDeviceStateData pArgs)
    {
        OpResult<PollDeviceStateResult> returnValue = new OpResult<PollDeviceStateResult>(false, null, string.Empty);
        if (_cssmClient != null)
        {
            try
            {
                _transport.NotifyMessage(_cssmServiceURL);
                returnValue = OpResult.GetSuccess<PollDeviceStateResult>(_cssmClient.PollDeviceState(pArgs), string.Empty);
            }
            catch (TException ex)
            {
                returnValue = OpResult.GetFailed<PollDeviceStateResult>(null, ex, ex.Message);
            }
        }
        return returnValue;
    }
    /// <summary>
    /// Same guarded pattern, forwarding to UpdateLastAction.
    /// </summary>
    public OpResult<UpdateLastActionResult> UpdateLastAction(UpdateLastActionData pArgs)
    {
        OpResult<UpdateLastActionResult> returnValue = new OpResult<UpdateLastActionResult>(false, null, string.Empty);
        if (_cssmClient != null)
        {
            try
            {
                _transport.NotifyMessage(_cssmServiceURL);
                returnValue = OpResult.GetSuccess<UpdateLastActionResult>(_cssmClient.UpdateLastAction(pArgs), string.Empty);
            }
            catch (TException ex)
            {
                returnValue = OpResult.GetFailed<UpdateLastActionResult>(null, ex, ex.Message);
            }
        }
        return returnValue;
    }
    /// <summary>
    /// Same guarded pattern, forwarding to GetDeviceInfo.
    /// </summary>
    public OpResult<GetDeviceInfoResult> GetDeviceInfo(GetDeviceInfoData pArgs)
    {
        OpResult<GetDeviceInfoResult> returnValue = new OpResult<GetDeviceInfoResult>(false, null, string.Empty);
        if (_cssmClient != null)
        {
            try
            {
                _transport.NotifyMessage(_cssmServiceURL);
                returnValue = OpResult.GetSuccess<GetDeviceInfoResult>(_cssmClient.GetDeviceInfo(pArgs), string.Empty);
            }
            catch (TException ex)
            {
                returnValue = OpResult.GetFailed<GetDeviceInfoResult>(null, ex, ex.Message);
            }
        }
        return returnValue;
    }
    /// <summary>
    /// Same guarded pattern, forwarding to SetEvNotifInhibit.
    /// </summary>
    public OpResult<SetEvNotifInhibitResult> SetEvNotifInhibit(SetEvNotifInhibitData pArgs)
    {
        OpResult<SetEvNotifInhibitResult> returnValue = new OpResult<SetEvNotifInhibitResult>(false, null, string.Empty);
        if (_cssmClient != null)
        {
            try
            {
                _transport.NotifyMessage(_cssmServiceURL);
                returnValue = OpResult.GetSuccess<SetEvNotifInhibitResult>(_cssmClient.SetEvNotifInhibit(pArgs), string.Empty);
            }
            catch (TException ex)
            {
                returnValue = OpResult.GetFailed<SetEvNotifInhibitResult>(null, ex, ex.Message);
            }
        }
        return returnValue;
    }

    /// <summary>
    /// Returns the commit-session flag, not _isAuthenticated.
    /// </summary>
    internal bool GetAuthenticated()
    {
        return _isCssmCommitSessionInProgress;
    }

    /// <summary>
    /// The only writer of the commit-session flag; Dispose logs out only if this was set to true
    /// and a login was also accepted.
    /// </summary>
    internal void SetAuthenticated(bool isCssmCommitSessionInProgress)
    {
        _isCssmCommitSessionInProgress = isCssmCommitSessionInProgress;
    }

    /// <summary>
    /// Starts from a successful result and replaces it only when a ConnectionException is thrown;
    /// other exceptions propagate. If the failure comes late, _host and possibly _transport are
    /// already set while the clients stay null.
    /// </summary>
    public OpResult<bool> Initialize(ConnectionConfig config)
    {
        OpResult<bool> returnResult = new OpResult<bool>(true, true, string.Empty);
        try
        {
            _host = config.GetHost();
            // A fresh router is made on each call and not kept; only the notifier it yields and
            // its address are used.
            ConnectionRouter router = new ConnectionRouter();
            router.Connect(config);
            _transport = router.ReadPoint(_cssmServiceURL);
            string address = router.GetAddress();
            // With a null or empty address, both service strings keep their initial values.
            if (!string.IsNullOrEmpty(address))
            {
                _cssmServiceURL = string.Format(CultureInfo.InvariantCulture, StringTable.GetString(1032881356), address, _cssmServiceURL);
                _authenticationServiceURL = string.Format(CultureInfo.InvariantCulture, StringTable.GetString(1032881356), address, _authenticationServiceURL);
            }
            // Both clients are built on the same protocol object, so they share one underlying
            // connection and depend on NotifyMessage to select the service.
            _cssmClient = new Siemens.BT.CSSM.CSSM.CssmClient(_transport.GetProtocol());
            _authentication = new Siemens.BT.authentication.AuthenticationService.AuthenticationClient(_transport.GetProtocol());
        }
        catch (ConnectionException ex)
        {
            returnResult = OpResult.GetFailed<bool>(false, ex, ex.Message);
        }
        return returnResult;
    }
    /// <summary>
    /// Maps Authenticate onto a transport code: a failed call gives NotConnected, carrying the
    /// exception and message; a call that succeeds with state INVALID gives Security; anything else
    /// gives Success. Before Initialize this therefore yields NotConnected, and an accepted login
    /// also stores the token as a side effect.
    /// </summary>
    public OpResult<TransportErrorCode> ValidateCredentials(SecureString username, SecureString password)
    {
        OpResult<TransportErrorCode> returnValue = new OpResult<TransportErrorCode>(true, TransportErrorCode.Success, string.Empty);
        OpResult<AuthenticationResult> authenticationResult = Authenticate(username, password);
        if (authenticationResult.IsSuccessful)
        {
            if (authenticationResult.ResultData.GetState() == AuthenticationState.INVALID)
            {
                returnValue = OpResult.GetFailed<TransportErrorCode>(TransportErrorCode.Security, string.Empty);
            }
        }
        else
        {
            returnValue = OpResult.GetFailed<TransportErrorCode>(TransportErrorCode.NotConnected, authenticationResult.Exception, authenticationResult.Message);
        }
        return returnValue;
    }
    /// <summary>
    /// Unlike the other CSSM calls, the data on failure is string.Empty rather than null.
    /// </summary>
    public OpResult<string> GetServerVersion()
    {
        OpResult<string> returnValue = new OpResult<string>(false, string.Empty, string.Empty);
        if (_cssmClient != null)
        {
            try
            {
                _transport.NotifyMessage(_cssmServiceURL);
                returnValue = OpResult.GetSuccess<string>(_cssmClient.GetInterfaceVersion(), string.Empty);
            }
            catch (TException ex)
            {
                returnValue = OpResult.GetFailed<string>(string.Empty, ex, ex.Message);
            }
        }
        return returnValue;
    }
    /// <summary>
    /// Used only by Authenticate to choose between the plain and the structured login call.
    /// </summary>
    private OpResult<string> GetAuthenticationInterfaceVersion()
    {
        OpResult<string> returnValue = new OpResult<string>(false, string.Empty, string.Empty);
        if (_authentication != null)
        {
            try
            {
                _transport.NotifyMessage(_authenticationServiceURL);
                returnValue = OpResult.GetSuccess<string>(_authentication.GetInterfaceVersion(), string.Empty);
            }
            catch (TException ex)
            {
                returnValue = OpResult.GetFailed<string>(string.Empty, ex, ex.Message);
            }
        }
        return returnValue;
    }
    /// <summary>
    /// Returns success whenever the service answers, even with state INVALID, so callers must
    /// inspect the state; only a Thrift failure gives a failed result.
    /// </summary>
    public OpResult<AuthenticationResult> Authenticate(SecureString username, SecureString password)
    {
        AuthenticationResult authenticationResult;
        OpResult<AuthenticationResult> returnValue = new OpResult<AuthenticationResult>(false, null, string.Empty);


        if (_authentication != null)
        {
            authenticationResult = null;
            PasswordValue pwVal;
            OpResult<string> interfaceVersion = GetAuthenticationInterfaceVersion();
            // The plain string call is used only when the version query succeeds and reports an
            // older version; if the query itself fails, the structured Base64 form is chosen.
            if (interfaceVersion.IsSuccessful && !VersionChecker.IsVersionAtLeast(interfaceVersion.ResultData, ProtocolSettings.DefaultIdentifier, true))
            {
                try
                {
                    _transport.NotifyMessage(_authenticationServiceURL);
                    authenticationResult = _authentication.AuthenticateUsernamePassword(username.SecureStringToString(), password.SecureStringToString());
                    returnValue = OpResult.GetSuccess<AuthenticationResult>(authenticationResult, string.Empty);
                }
                catch (TException ex)
                {
                    returnValue = OpResult.GetFailed<AuthenticationResult>(null, ex, ex.Message);
                }
            }
            else
            {
                pwVal = new PasswordValue();
                // The password travels as Base64 of its UTF-8 bytes; for example "abc" becomes
                // bytes 61 62 63, encoded as "YWJj".
                pwVal.SetValue(System.Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(password.SecureStringToString()), Base64FormattingOptions.None));
                pwVal.SetType(PasswordType.PW_BASE64);

                try
                {
                    _transport.NotifyMessage(_authenticationServiceURL);
                    authenticationResult = _authentication.AuthenticateUsernamePasswordStruct(username.SecureStringToString(), pwVal);
                    returnValue = OpResult.GetSuccess<AuthenticationResult>(authenticationResult, string.Empty);
                }
                catch (TException ex)
                {
                    returnValue = OpResult.GetFailed<AuthenticationResult>(null, ex, ex.Message);
                }
            }
            // authenticationResult stays null after a caught Thrift exception. An INVALID result
            // leaves the stored token and _isAuthenticated as they were from any earlier login.
            if (authenticationResult != null && authenticationResult.GetState() != AuthenticationState.INVALID)
            {
                _authToken = authenticationResult.GetAuthenticationToken();
                _isAuthenticated = true;
                // The token reaches the transport through NotifyError; RefreshSession later sends
                // an empty string the same way.
                _transport.NotifyError(authenticationResult.GetAuthenticationToken());
            }
        }
        return returnValue;
    }
    /// <summary>
    /// Performs a logout of the current token rather than renewing it. If Logout throws,
    /// _isAuthenticated is already false, but the empty string is never sent to the transport,
    /// which keeps the old token.
    /// </summary>
    public OpResult<AuthenticationResult> RefreshSession()
    {
        OpResult<AuthenticationResult> returnValue = new OpResult<AuthenticationResult>(false, null, string.Empty);
        if (_authentication != null)
        {
            try
            {
                _transport.NotifyMessage(_authenticationServiceURL);
                _isAuthenticated = false;
                // the session is logged out below...
                AuthenticationResult res = _authentication.Logout(_authToken);
                // ...therefore the token has to be cleared here afterwards.
                _transport.NotifyError(string.Empty);
                returnValue = OpResult.GetSuccess<AuthenticationResult>(res, string.Empty);
            }
            catch (TException ex)
            {
                returnValue = OpResult.GetFailed<AuthenticationResult>(null, ex, ex.Message);
            }
        }
        return returnValue;
    }
    /// <summary>
    /// Same guarded pattern as the other CSSM calls, forwarding to ProgramChangeRequest.
    /// </summary>
    public OpResult<ProgramChangeRequestResult> ProgramChangeRequest(ProgramChangeRequestData pArgs)
    {
        OpResult<ProgramChangeRequestResult> returnValue = new OpResult<ProgramChangeRequestResult>(false, null, string.Empty);
        if (_cssmClient != null)
        {
            try
            {
                _transport.NotifyMessage(_cssmServiceURL);
                returnValue = OpResult.GetSuccess<ProgramChangeRequestResult>(_cssmClient.ProgramChangeRequest(pArgs), string.Empty);
            }
            catch (TException ex)
            {
                returnValue = OpResult.GetFailed<ProgramChangeRequestResult>(null, ex, ex.Message);
            }
        }
        return returnValue;
    }

    #region IDisposable
    /// <summary>
    /// Makes a second Dispose do nothing, because the body runs only while this is false.
    /// </summary>
    private bool disposed = false;
    /// <summary>
    /// The logout runs first because RefreshSession needs _authentication and _transport, both of
    /// which are cleared afterwards. Disconnect is called with _host even if Initialize never ran,
    /// in which case _host is null.
    /// </summary>
    protected void Dispose6(bool disposing)
    {
        if (!disposed)
        {
            if (disposing)
            {
                if (_isAuthenticated && GetAuthenticated())
                {
                    RefreshSession();
                }

                // The notifier is only dereferenced here, not disposed.
                if (_transport != null)
                {
                    _transport = null;
                }
                if (_cssmClient != null)
                {
                    _cssmClient.Dispose();
                    _cssmClient = null;
                }
                if (_authentication != null)
                {
                    _authentication.Dispose();
                    _authentication = null;
                }
                // Runs after both clients are disposed, so the connection is released last.
                ServiceLocator2.GetInstance().Disconnect(_host);
            }
        }

        disposed = true;
    }

    /// <summary>
    /// Runs the managed cleanup once and suppresses finalization, since the class has no finalizer
    /// work of its own.
    /// </summary>
    public void Dispose()
    {
        Dispose6(true);
        GC.SuppressFinalize(this);
    }
    #endregion
}
