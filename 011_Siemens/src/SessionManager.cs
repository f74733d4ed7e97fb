/*
 * Wraps two Thrift service clients, one for log and trace operations and one for authentication,
 * both built on the protocol of a notifier obtained in Connect. Connect must run first; until it
 * has built the clients, every call returns its initial failed result without contacting anything.
 * Each call passes the relevant service name to the notifier, invokes the client, and turns a
 * TException into a failed result carrying the exception and its message. LoginWithPassword keeps
 * a token and a logged-in flag that Logout and Dispose use. Dispose logs out, releases both
 * clients and disconnects the host, in that order.
 */
using Siemens.SelvoLor.Basics;
using Siemens.SelvoLor.Basics.Infrastructure;
using Siemens.SelvoLor.DeviceAccessTransports.Interfaces;
using Siemens.BT.authentication;
using Siemens.BT.BLLOGT;
using System;
using System.Globalization;
using System.Security;
using Thrift;

internal sealed class SessionManager : IDisposable
{
    /// <summary>
    /// Supplies the protocol both clients are built on; each service call first passes the relevant
    /// service name to it through NotifyMessage.
    /// </summary>
    private INotifier notifier;
    private Siemens.BT.BLLOGT.LogTraceService.LogTraceClient logTraceClient;
    private Siemens.BT.authentication.AuthenticationService.AuthenticationClient authenticationClient;
    private string host;
    /// <summary>
    /// Both service names may gain an address prefix in Connect, and later calls pass the prefixed
    /// forms to the notifier.
    /// </summary>
    private string logTraceServiceName = StringTable.Get(1032881381);
    private string authenticationServiceName = StringTable.Get(1032910271);
    /// <summary>
    /// Set only when a login returns a non-zero state and cleared by Logout; Dispose logs out only
    /// while it is set.
    /// </summary>
    private bool isLoggedIn;
    /// <summary>
    /// Sent to the service on Logout. It is not cleared there, so it keeps the last login's token.
    /// </summary>
    private string authenticationToken;
    private bool disposed;

    public SessionManager()
    {
    }

    public OpResult<string> GetLogTraceVersion()
    {
        // With no client yet, this failed result with empty data is returned as it is.
        OpResult<string> result = new OpResult<string>(false, string.Empty, string.Empty);
        if (logTraceClient != null)
        {
            try
            {
                notifier.NotifyMessage(logTraceServiceName);
                result = OpResult.GetSuccess(logTraceClient.GetInterfaceVersion(), string.Empty);
            }
            catch (TException exception)
            {
                // Only Thrift exceptions become failed results; other exceptions propagate to the
                // caller. The log and trace methods below follow the same pattern.
                result = OpResult.GetFailed<string>(string.Empty, exception, exception.Message);
            }
        }
        return result;
    }

    internal OpResult<DirectoryResult> GetDirectory()
    {
        OpResult<DirectoryResult> result = new OpResult<DirectoryResult>(false, null, string.Empty);
        if (logTraceClient != null)
        {
            try
            {
                notifier.NotifyMessage(logTraceServiceName);
                result = OpResult.GetSuccess(logTraceClient.GetDirectory(), string.Empty);
            }
            catch (TException exception)
            {
                result = OpResult.GetFailed<DirectoryResult>(null, exception, exception.Message);
            }
        }
        return result;
    }

    internal OpResult<OpenResult> OpenLog(OpenData data)
    {
        OpResult<OpenResult> result = new OpResult<OpenResult>(false, null, string.Empty);
        if (logTraceClient != null)
        {
            try
            {
                notifier.NotifyMessage(logTraceServiceName);
                result = OpResult.GetSuccess(logTraceClient.Open(data), string.Empty);
            }
            catch (TException exception)
            {
                result = OpResult.GetFailed<OpenResult>(null, exception, exception.Message);
            }
        }
        return result;
    }

    internal OpResult<CloseResult> CloseLog(CloseData data)
    {
        OpResult<CloseResult> result = new OpResult<CloseResult>(false, null, string.Empty);
        if (logTraceClient != null)
        {
            try
            {
                notifier.NotifyMessage(logTraceServiceName);
                result = OpResult.GetSuccess(logTraceClient.Close(data), string.Empty);
            }
            catch (TException exception)
            {
                result = OpResult.GetFailed<CloseResult>(null, exception, exception.Message);
            }
        }
        return result;
    }

    internal OpResult<StartResult> StartLog(StartData data)
    {
        OpResult<StartResult> result = new OpResult<StartResult>(false, null, string.Empty);
        if (logTraceClient != null)
        {
            try
            {
                notifier.NotifyMessage(logTraceServiceName);
                result = OpResult.GetSuccess(logTraceClient.Start(data), string.Empty);
            }
            catch (TException exception)
            {
                result = OpResult.GetFailed<StartResult>(null, exception, exception.Message);
            }
        }
        return result;
    }

    internal OpResult<StopResult> StopLog(StopData data)
    {
        OpResult<StopResult> result = new OpResult<StopResult>(false, null, string.Empty);
        if (logTraceClient != null)
        {
            try
            {
                notifier.NotifyMessage(logTraceServiceName);
                result = OpResult.GetSuccess(logTraceClient.Stop(data), string.Empty);
            }
            catch (TException exception)
            {
                result = OpResult.GetFailed<StopResult>(null, exception, exception.Message);
            }
        }
        return result;
    }

    internal OpResult<ReadResult> ReadLog(ReadData data)
    {
        OpResult<ReadResult> result = new OpResult<ReadResult>(false, null, string.Empty);
        if (logTraceClient != null)
        {
            try
            {
                notifier.NotifyMessage(logTraceServiceName);
                // Reading goes through the client's Read2 operation.
                result = OpResult.GetSuccess(logTraceClient.Read2(data), string.Empty);
            }
            catch (TException exception)
            {
                result = OpResult.GetFailed<ReadResult>(null, exception, exception.Message);
            }
        }
        return result;
    }

    /// <summary>
    /// Initializes the service clients.
    /// </summary>
    internal OpResult<bool> Connect(ConnectionConfig config)
    {
        // The result starts out successful, and only a ConnectionException turns it into a
        // failure. Fields assigned before the throw, such as host, stay set.
        OpResult<bool> result = new OpResult<bool>(true, true, string.Empty);
        try
        {
            host = config.GetHost();
            ConnectionRouter router = new ConnectionRouter();
            router.Connect(config);
            // The notifier is requested under the unprefixed log and trace name, before the
            // address is applied below.
            notifier = router.ReadPoint(logTraceServiceName);
            string address = router.GetAddress();
            if (!string.IsNullOrEmpty(address))
            {
                // When the router reports an address, both names are rebuilt from one format
                // string that takes the address and the current name.
                logTraceServiceName = string.Format(CultureInfo.InvariantCulture, StringTable.Get(1032881356), address, logTraceServiceName);
                authenticationServiceName = string.Format(CultureInfo.InvariantCulture, StringTable.Get(1032881356), address, authenticationServiceName);
            }
            // Both clients take their protocol from the same notifier.
            logTraceClient = new Siemens.BT.BLLOGT.LogTraceService.LogTraceClient(notifier.GetProtocol());
            authenticationClient = new Siemens.BT.authentication.AuthenticationService.AuthenticationClient(notifier.GetProtocol());
        }
        catch (ConnectionException exception)
        {
            result = OpResult.GetFailed<bool>(false, exception, exception.Message);
        }
        return result;
    }

    internal OpResult<TransportErrorCode> VerifyCredentials(SecureString userName, SecureString password)
    {
        // A login call that fails gives NotOpened with the login's exception and message. A login
        // that succeeds but returns state 0 gives InvalidCredentials. Any other state leaves this
        // successful result with the default code.
        OpResult<TransportErrorCode> result = new OpResult<TransportErrorCode>(true, default(TransportErrorCode), string.Empty);
        OpResult<AuthenticationResult> login = LoginWithPassword(userName, password);
        if (login.IsSuccessful)
        {
            if (login.ResultData.GetState() == 0)
            {
                result = OpResult.GetFailed<TransportErrorCode>(TransportErrorCode.InvalidCredentials, string.Empty);
            }
        }
        else
        {
            result = OpResult.GetFailed<TransportErrorCode>(TransportErrorCode.NotOpened, login.Exception, login.Message);
        }
        return result;
    }

    /// <summary>
    /// Queried on every login to choose between the plain and the structured authentication call.
    /// </summary>
    private OpResult<string> GetAuthenticationVersion()
    {
        OpResult<string> result = new OpResult<string>(false, string.Empty, string.Empty);
        if (authenticationClient != null)
        {
            try
            {
                notifier.NotifyMessage(authenticationServiceName);
                result = OpResult.GetSuccess(authenticationClient.GetInterfaceVersion(), string.Empty);
            }
            catch (TException exception)
            {
                result = OpResult.GetFailed<string>(string.Empty, exception, exception.Message);
            }
        }
        return result;
    }

    /// <summary>
    /// Perform authentication and receive the authentication token if authentication succeeded.
    /// </summary>
    internal OpResult<AuthenticationResult> LoginWithPassword(SecureString userName, SecureString password)
    {
        AuthenticationResult authentication;
        OpResult<AuthenticationResult> result = new OpResult<AuthenticationResult>(false, null, string.Empty);
        // Without an authentication client nothing is sent, and the initial failed result is
        // returned.
        if (authenticationClient != null)
        {
            authentication = null;
            OpResult<string> version = GetAuthenticationVersion();
            // The plain call is used only when the version is known and older than
            // ProtocolSettings.DefaultIdentifier. A failed version query, or a version at least
            // that new, selects the structured call.
            if (version.IsSuccessful && !VersionChecker.IsVersionAtLeast(version.ResultData, ProtocolSettings.DefaultIdentifier, true))
            {
                try
                {
                    notifier.NotifyMessage(authenticationServiceName);
                    authentication = authenticationClient.AuthenticateUsernamePassword(userName.SecureStringToString(), password.SecureStringToString());
                    result = OpResult.GetSuccess(authentication, string.Empty);
                }
                catch (TException exception)
                {
                    result = OpResult.GetFailed<AuthenticationResult>(null, exception, exception.Message);
                }
            }
            else
            {
                PasswordValue passwordValue = new PasswordValue();
                // The password is sent Base64-encoded from its UTF-8 bytes: abc becomes the bytes
                // 61 62 63 and then YWJj.
                passwordValue.SetValue(Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(password.SecureStringToString()), Base64FormattingOptions.None));
                passwordValue.SetType(PasswordType.PW_BASE64);
                try
                {
                    notifier.NotifyMessage(authenticationServiceName);
                    authentication = authenticationClient.AuthenticateUsernamePasswordStruct(userName.SecureStringToString(), passwordValue);
                    result = OpResult.GetSuccess(authentication, string.Empty);
                }
                catch (TException exception)
                {
                    result = OpResult.GetFailed<AuthenticationResult>(null, exception, exception.Message);
                }
            }
            // A state of 0 counts as rejected: the result is still returned as successful, but no
            // token is kept and the logged-in flag is left unchanged. For any other state the
            // token is stored and also handed to the notifier through NotifyError.
            if (authentication != null && authentication.GetState() != 0)
            {
                authenticationToken = authentication.GetAuthenticationToken();
                isLoggedIn = true;
                notifier.NotifyError(authentication.GetAuthenticationToken());
            }
        }
        return result;
    }

    internal OpResult<AuthenticationResult> Logout()
    {
        OpResult<AuthenticationResult> result = new OpResult<AuthenticationResult>(false, null, string.Empty);
        if (authenticationClient != null)
        {
            try
            {
                notifier.NotifyMessage(authenticationServiceName);
                // The flag is cleared before the remote call, so a Logout that throws still leaves
                // the session marked as logged out, and Dispose will not try again.
                isLoggedIn = false;
                AuthenticationResult authentication = authenticationClient.Logout(authenticationToken);
                // The notifier gets an empty string once logout returns, where login gave it the
                // token.
                notifier.NotifyError(string.Empty);
                result = OpResult.GetSuccess(authentication, string.Empty);
            }
            catch (TException exception)
            {
                result = OpResult.GetFailed<AuthenticationResult>(null, exception, exception.Message);
            }
        }
        return result;
    }

    /// <summary>
    /// Cleanup resource by releasing handler's transport resource.
    /// </summary>
    protected void Dispose(bool disposing)
    {
        // Repeated calls do nothing. A call with disposing false releases nothing but still marks
        // the object disposed.
        if (!disposed)
        {
            if (disposing)
            {
                if (isLoggedIn)
                {
                    // Logout runs first because it needs the authentication client, which is
                    // disposed and cleared below.
                    Logout();
                }
                if (notifier != null)
                {
                    notifier = null;
                }
                if (logTraceClient != null)
                {
                    logTraceClient.Dispose();
                    logTraceClient = null;
                }
                if (authenticationClient != null)
                {
                    authenticationClient.Dispose();
                    authenticationClient = null;
                }
                // Disconnects the host recorded in Connect; if Connect never ran, host is still
                // null here.
                ServiceLocator2.GetInstance().Disconnect(host);
            }
        }
        disposed = true;
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}
