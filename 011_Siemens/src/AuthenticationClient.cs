/*
 * Wraps two Thrift authentication services, the NG service and the Basic one, which both run over
 * BACnet private transports built from the injected BACnet client and the cert string.
 * OpenAuthenticationSession must run before Login, ModifyPassword, GetPasswordPolicy and
 * LogoutAuthentication, and OpenBasicSession before the Basic methods, because the protocol
 * clients and the notifier stay null until then. Each Open method creates a transport and gets a
 * cached processor keyed by a name plus the device id. It registers a callback that hands that
 * transport back, then builds the service client from a session protocol. Dispose removes both
 * cache entries and releases the clients, transports and notifier.
 */
using System;
using System.Security;
using System.Text;
using Siemens.SelvoLor.Basics;
using Siemens.SelvoLor.Basics.Infrastructure;
using Siemens.BT.authentication;
using Siemens.BT.authenticationBasic;
using Thrift.Transport;

/// <summary>
/// Authentication Manager
/// </summary>
internal sealed class AuthenticationClient : ServiceClientBase, System.IDisposable
{
    private readonly IBacnetClient bacnetClient;
    private readonly string systemId;
    /// <summary>
    /// Appended to both cache keys, so each device gets its own pair of cached processors.
    /// </summary>
    private string deviceId;
    /// <summary>
    /// Stored so the status callback GetAuthenticationChannel can return it; null until
    /// OpenAuthenticationSession runs.
    /// </summary>
    private TTransport authenticationTransport;
    private TTransport authenticationBasicTransport;
    /// <summary>
    /// Created by OpenBasicSession; every Basic call first sends FeatureName through it, and Basic
    /// login tokens are passed to it.
    /// </summary>
    private INotifier notifier;
    private AuthenticationService.AuthenticationClient authenticationClient;
    private AuthenticationBasicService.AuthenticationBasicClient authenticationBasicClient;
    /// <summary>
    /// Guards Dispose so that repeated calls release nothing twice.
    /// </summary>
    private bool disposed;
    /// <summary>
    /// Token of the session the last successful login opened.
    /// </summary>
    private string sessionId;
    /// <summary>
    /// 连接协议
    /// </summary>
    private VersionChecker.ClientMode protocol = VersionChecker.ClientMode.WEBSOCKET;
    /// <summary>
    /// Initializes a new instance of the <see cref="AuthenticationClient"/> class.
    /// </summary>
    /// <param name="bacnetClient">The BACnet client.</param>
    /// <param name="cert">The cert.</param>
    /// <param name="deviceId">The device identifier.</param>
    internal AuthenticationClient(IBacnetClient bacnetClient, string cert, string deviceId)
    {
        this.bacnetClient = bacnetClient;
        // Kept as the system id that GetClientTransport passes to every new BACnet transport.
        systemId = cert;
        this.deviceId = deviceId;
    }

    #region Basic
    /// <summary>
    /// Always returns true. A Thrift exception from callback registration is logged, and setup
    /// still continues.
    /// </summary>
    internal bool OpenBasicSession(string sessionid)
    {
        authenticationBasicTransport = GetClientTransport();

        var processor = SessionCache.GetOrCreate(GetBasicFeatureName());

        try
        {
            // From now on, whenever the processor asks for a channel, it gets this instance's
            // basic transport through GetBasicChannel.
            processor.RegisterStatusCallback(new StatusCallback(GetBasicChannel), false);
        }
        catch (global::Thrift.TException exception)
        {
            ServiceLocator.GetLogWriter()?.LogError(FormattableString.Invariant($"[InitializeBasic]:{exception.Message}"), false);
        }

        // Unlike the NG path, this passes empty strings for the protocol name and the token.
        notifier = RequestFactory.CreateSession(processor.GetTransport(), string.Empty, protocol, string.Empty);

        // The Basic client is built on the notifier's protocol, which is why each Basic method
        // calls notifier.NotifyMessage before using it.
        authenticationBasicClient = new AuthenticationBasicService.AuthenticationBasicClient(notifier.GetProtocol());
        // 赋值
        if (!string.IsNullOrEmpty(sessionid))
        {
            // Only a non-empty id is passed on. With null or "", the notifier receives nothing
            // here.
            notifier.NotifyError(sessionid);
        }

        return true;
    }

    private string GetBasicFeatureName()
    {
        // The Basic cache key is the base-class FeatureName followed by the device id; with
        // deviceId "12" it is FeatureName + "12".
        return $"{FeatureName}{deviceId}";
    }

    #endregion Basic

    #region NG
    /// <summary>
    /// Opens the authentication session.
    /// </summary>
    /// <returns></returns>
    internal bool OpenAuthenticationSession(string token)
    {
        authenticationTransport = GetClientTransport();

        var processor = SessionCache.GetOrCreate(GetFeatureName());

        try
        {
            // The filter is set to null before the callback is registered, and both calls share
            // the same catch.
            processor.RegisterFilter(null);
            processor.RegisterStatusCallback(new StatusCallback(GetAuthenticationChannel), false);
        }
        catch (global::Thrift.TException exception)
        {
            ServiceLocator.GetLogWriter()?.LogError(FormattableString.Invariant($"[Initialize]:{exception.Message}"), false);
        }

        // The caller's token goes into the session. Only the session's protocol is kept, through
        // the client built on the next line.
        var baseSession = RequestFactory.CreateSession(processor.GetTransport(), AuthenticationService.ProtocolName, protocol, token);
        authenticationClient = new AuthenticationService.AuthenticationClient(baseSession.GetProtocol());

        return true;
    }

    private string GetFeatureName()
    {
        // This key uses AuthenticationService.ProtocolName as its prefix instead of FeatureName,
        // so the NG key differs from the Basic one.
        return $"{AuthenticationService.ProtocolName}{deviceId}";
    }
    #endregion NG

    /// <summary>
    /// Matches the StatusCallback signature; ipAddress and port are ignored. Before
    /// OpenAuthenticationSession runs, it returns a connection with a null transport in WEBSOCKET
    /// mode.
    /// </summary>
    public ClientConnection GetAuthenticationChannel(string ipAddress, int port)
    {
        if (authenticationTransport != null)
        {
            return new ClientConnection(authenticationTransport, protocol);
        }

        return new ClientConnection(null, VersionChecker.ClientMode.WEBSOCKET);
    }

    /// <summary>
    /// Same as GetAuthenticationChannel, but it returns the transport that OpenBasicSession
    /// created.
    /// </summary>
    public ClientConnection GetBasicChannel(string ipAddress, int port)
    {
        if (authenticationBasicTransport != null)
        {
            return new ClientConnection(authenticationBasicTransport, protocol);
        }

        return new ClientConnection(null, VersionChecker.ClientMode.WEBSOCKET);
    }

    /// <summary>
    /// Get the current session id
    /// </summary>
    /// <returns>sessionId</returns>
    public string GetCurrentSessionId()
    {
        // Returns null until OpenAuthenticationSession has built the NG client. After that it
        // returns the token of the last successful Login, or null if none has succeeded yet.
        if (authenticationClient != null)
        {
            try
            {
                return sessionId;
            }
            catch (global::Thrift.TException)
            {
            }
        }
        return null;
    }

    /// <summary>
    /// AUTH-16
    /// Login by user id and password
    /// </summary>
    /// <param name="userId">User bid</param>
    /// <param name="password">Passord</param>
    /// <returns>OldResult 登录结果</returns>
    public OpResult<AuthenticationResult> Login(SecureString userId, SecureString password)
    {
        // Missing or empty credentials fail at once, with no request sent to the server.
        if (userId.IsNullOrEmpty() || password.IsNullOrEmpty())
        {
            return OpResult.GetFailed<AuthenticationResult>(null);
        }
        var pw = new PasswordValue();
        // The password becomes plain text, then UTF-8 bytes, then one Base64 line; for example,
        // "abc" is sent as "YWJj".
        pw.SetValue(Convert.ToBase64String(Encoding.UTF8.GetBytes(password.SecureStringToString()), Base64FormattingOptions.None));
        pw.SetType(PasswordType.PW_BASE64);
        // The user id is sent as plain text. Only the password is encoded.
        var result = authenticationClient.LoginStruct(userId.SecureStringToString(), pw);

        // A failed login leaves sessionId unchanged, so GetCurrentSessionId keeps returning the
        // earlier token.
        if (!result.GetValid())
        {
            return OpResult.GetFailed<AuthenticationResult>(null);
        }

        // The token saved here is what GetCurrentSessionId returns.
        sessionId = result.GetAuthenticationToken();
        return OpResult.GetSuccess(result);
    }

    /// <summary>
    /// Login the authentication basic.
    /// </summary>
    /// <param name="userId">The user id.</param>
    /// <param name="password">The password.</param>
    /// <returns>
    /// AuthenticationBasicResult
    /// </returns>
    public OpResult<AuthenticationBasicResult> LoginBasic(SecureString userId, SecureString password)
    {
        if (userId.IsNullOrEmpty() || password.IsNullOrEmpty())
        {
            return OpResult.GetFailed<AuthenticationBasicResult>(null);
        }

        // 密码结构对象
        var pw = new AUTHBPwdVal();
        // PW编码
        pw.SetValue(Convert.ToBase64String(Encoding.UTF8.GetBytes(password.SecureStringToString()), Base64FormattingOptions.None));
        // 编码格式
        pw.SetType(1);

        // Each Basic method sends FeatureName through the notifier before calling the Basic
        // client.
        notifier.NotifyMessage(FeatureName);

        var loginData = new LoginStructData();
        loginData.SetPassword(pw);
        loginData.SetUsername(userId.SecureStringToString());

        var res = authenticationBasicClient.Login(loginData);

        // Success means any state other than AUTHSTAT_INVALID. A null result counts as failure.
        if (res != null && res.GetAuthState() != Siemens.BT.authenticationBasic.AuthenticationState.AUTHSTAT_INVALID)
        {
            // The returned token is handed to the notifier in the same way OpenBasicSession passes
            // a caller's session id.
            notifier.NotifyError(res.GetAuthToken());
            return OpResult.GetSuccess(res);
        }

        return OpResult.GetFailed<AuthenticationBasicResult>(null);
    }

    /// <summary>
    /// Modifies the password basic.
    /// </summary>
    /// <param name="userId">The user id.</param>
    /// <param name="oldPassword">The old password.</param>
    /// <param name="newPassword">The new password.</param>
    /// <returns></returns>
    public OpResult<AuthenticationBasicResult> ModifyPasswordBasic(string userId, SecureString oldPassword, SecureString newPassword)
    {
        if (string.IsNullOrEmpty(userId) || oldPassword.IsNullOrEmpty() || newPassword.IsNullOrEmpty())
        {
            return OpResult.GetFailed<AuthenticationBasicResult>(null);
        }

        var changePasswordData = new ChangePasswordStructData();
        // The userId string is placed in the auth-token field of the request.
        changePasswordData.SetAuthToken(userId);

        var oldPw = new AUTHBPwdVal();
        oldPw.SetValue(Convert.ToBase64String(Encoding.UTF8.GetBytes(oldPassword.SecureStringToString()), Base64FormattingOptions.None));
        oldPw.SetType(1);
        changePasswordData.SetOldPassword(oldPw);

        var newPw = new AUTHBPwdVal();
        newPw.SetValue(Convert.ToBase64String(Encoding.UTF8.GetBytes(newPassword.SecureStringToString()), Base64FormattingOptions.None));
        newPw.SetType(1);
        changePasswordData.SetNewPassword(newPw);

        notifier.NotifyMessage(FeatureName);
        var status = authenticationBasicClient.ChangePassword(changePasswordData);

        // Only PWCHANGEREQUIRED, RENEWED and VALID count as success; for any other state, the
        // server result is dropped and a failure is returned.
        if (status.GetAuthState() == Siemens.BT.authenticationBasic.AuthenticationState.AUTHSTAT_PWCHANGEREQUIRED ||
            status.GetAuthState() == Siemens.BT.authenticationBasic.AuthenticationState.AUTHSTAT_RENEWED ||
            status.GetAuthState() == Siemens.BT.authenticationBasic.AuthenticationState.AUTHSTAT_VALID)
        {
            return OpResult.GetSuccess(status);
        }

        return OpResult.GetFailed<AuthenticationBasicResult>(null);
    }

    /// <summary>
    /// Modifies the password.
    /// </summary>
    /// <param name="userId">The user id.</param>
    /// <param name="oldPassword">The old password.</param>
    /// <param name="newPassword">The new password.</param>
    /// <returns></returns>
    public OpResult<AuthenticationResult> ModifyPassword(string userId, SecureString oldPassword, SecureString newPassword)
    {
        // Same validation as the Basic variant. Here, though, the user id goes to the server as a
        // user id rather than as a token.
        if (string.IsNullOrEmpty(userId) || oldPassword.IsNullOrEmpty() || newPassword.IsNullOrEmpty())
        {
            return OpResult.GetFailed<AuthenticationResult>(null);
        }

        var pwOld = new PasswordValue();
        pwOld.SetValue(Convert.ToBase64String(Encoding.UTF8.GetBytes(oldPassword.SecureStringToString()), Base64FormattingOptions.None));
        pwOld.SetType(PasswordType.PW_BASE64);

        var pwNew = new PasswordValue();
        pwNew.SetValue(Convert.ToBase64String(Encoding.UTF8.GetBytes(newPassword.SecureStringToString()), Base64FormattingOptions.None));
        pwNew.SetType(PasswordType.PW_BASE64);

        var status = authenticationClient.ChangePasswordStruct(userId, pwOld, pwNew);
        // Uses the same three accepted states as ModifyPasswordBasic, but they come from the NG
        // enum.
        if (status.GetState() == Siemens.BT.authentication.AuthenticationState.PWCHANGEREQUIRED ||
            status.GetState() == Siemens.BT.authentication.AuthenticationState.RENEWED ||
            status.GetState() == Siemens.BT.authentication.AuthenticationState.VALID)
        {
            return OpResult.GetSuccess(status);
        }

        return OpResult.GetFailed<AuthenticationResult>(null);
    }

    /// <summary>
    /// Gets the password policy basic.
    /// </summary>
    /// <returns></returns>
    public OpResult<Siemens.BT.authenticationBasic.PasswordPolicy> GetPasswordPolicyBasic()
    {
        // Performs no checks. It wraps whatever the server returns as a success, and exceptions
        // from the call reach the caller.
        notifier.NotifyMessage(FeatureName);
        return OpResult.GetSuccess(authenticationBasicClient.GetPasswordPolicy());
    }

    /// <summary>
    /// Gets the password policy.
    /// </summary>
    /// <returns></returns>
    public OpResult<Siemens.BT.authentication.PasswordPolicy> GetPasswordPolicy()
    {
        // Also always reports success. It needs OpenAuthenticationSession to have run first.
        return OpResult.GetSuccess(authenticationClient.GetPasswordPolicy());
    }

    #region IDisposable Support

    /// <summary>
    /// When called with false from the finalizer, this only sets the flag; managed resources are
    /// released only when fDisposing is true.
    /// </summary>
    protected void Dispose(bool fDisposing)
    {
        if (!disposed)
        {
            if (fDisposing)
            {
                // Removes the cache entries for this device id under both keys before the clients
                // and transports behind them are released.
                SessionCache.Remove(GetBasicFeatureName());
                SessionCache.Remove(GetFeatureName());

                authenticationClient?.Dispose();
                authenticationClient = null;
                authenticationBasicClient?.Dispose();
                authenticationBasicClient = null;

                authenticationTransport?.Dispose();
                authenticationTransport = null;
                authenticationBasicTransport?.Dispose();
                authenticationBasicTransport = null;

                (notifier as TTransport)?.Dispose();
                // The notifier is also cleared, so any Basic call after Dispose finds null fields.
                notifier = null;
            }

            // Set on both paths, so any later Dispose call returns without doing anything.
            disposed = true;
        }
    }

    /// <summary>
    /// Runs only if Dispose was never called, because Dispose suppresses finalization.
    /// </summary>
    ~AuthenticationClient()
    {
        // You should not change code here. 
        Dispose(false);
    }

    public void Dispose()
    {
        Dispose(true);
        // Finalization is not needed once managed cleanup is done, so the finalizer is skipped.
        GC.SuppressFinalize(this);
    }
    #endregion

    /// <summary>
    /// Gets the client transport.
    /// </summary>
    /// <returns></returns>
    private TTransport GetClientTransport()
    {
        // Each call creates a new transport, and both Open methods overwrite their transport field
        // with it.
        return new BacnetPrivateTransport(bacnetClient, systemId, 522, true);
    }

    /// <summary>
    /// Logouts the basic.
    /// </summary>
    /// <param name="userId">The user id.</param>
    /// <returns></returns>
    public AuthenticationBasicResult LogoutBasic(SecureString userId)
    {
        // Uses the Basic client captured at the time of the call, so OpenBasicSession must have
        // run first.
        notifier.NotifyMessage(FeatureName);
        var client = authenticationBasicClient;
        var args = new LogoutStructData();
        // The SecureString is converted to plain text and sent as the logout auth token.
        args.SetAuthToken(userId.SecureStringToString());

        return client.Logout(args);
    }

    /// <summary>
    /// Logout the NG by user id
    /// </summary>
    /// <param name="userId">User id</param>
    /// <returns>Result of Logout</returns>
    public AuthenticationResult LogoutAuthentication(SecureString userId)
    {
        // The NG logout sends the user id as plain text and returns the server result unchecked.
        var result = authenticationClient.Logout(userId.SecureStringToString());
        return result;
    }
}
