using Siemens.SelvoLor.DeviceAccessTransports.Interfaces;
using Siemens.SelvoLor.Services.DeviceAccessServices;
using System;
using Thrift;
using Siemens.BT.authorization;
using Siemens.BT.authenticationBasic;
using System.Security;
using System.Globalization;
using Siemens.SelvoLor.Basics;

/// <summary>
/// Class to maintain Thrift API usage. 
/// </summary>
internal sealed class AuthSession : IDisposable
{
    #region variables

    /// <summary>
    /// Private Thrift client
    /// </summary>
    private INotifier _multiplexedthriftHandler;
    /// <summary>
    /// Authorization service client
    /// </summary>
    private Siemens.BT.authorization.AuthorizationService.AuthorizationClient authorizationservice;

    /// <summary>
    /// Authenticationbasic service client
    /// </summary>
    private Siemens.BT.authenticationBasic.AuthenticationBasicService.AuthenticationBasicClient authenticationbasicservice;

    /// <summary>
    /// Host name of PLC session
    /// </summary>
    private string plcName;

    /// <summary>
    /// To identify the if user is loggedin or not
    /// </summary>
    private bool isLoggedIn = false;

    /// <summary>
    /// Authentication token of the current session
    /// </summary>
    private string plcUserName;

    /// <summary>
    /// IM2 Services API Name
    /// </summary>
    private string umsnt10service = string.Concat("IM2", "Services", "API");

    /// <summary>
    /// UMS Authentication Service API Name
    /// </summary>
    private string authenticationServiceName = string.Concat("UMS", "Authentication", "Service","API");

    /// <summary>
    /// Disposal status
    /// </summary>
    private bool _disposed = false;

    #endregion //variables
    


    /// <summary>
    /// Validates if the user has write to modify the node values.
    /// </summary>
    /// <param name="authorizationData">Auth data holds required parameters which are used to make authorization request.</param>
    /// <returns>Returns the authorization result</returns>
    public Siemens.BT.authorization.AuthorizationResult Authorize(Siemens.BT.authorization.AuthorizationData authorizationData)
    {
        // Stays null when Login has not created the authorization client, so callers get null
        // rather than an exception.
        Siemens.BT.authorization.AuthorizationResult temp = null;

        try
        {
            if (authorizationservice != null)
            {
                // Every service call is preceded by NotifyMessage with the name of the service it
                // targets; after Login that name may carry the router address prefix.
                this._multiplexedthriftHandler.NotifyMessage(this.umsnt10service);
                temp = this.authorizationservice.Authorize(authorizationData);
            }
        }
        catch (TException ex)
        {
            // Thrift failures leave this method only as ConnectionException, with the original as
            // the inner exception.
            throw new ConnectionException(string.Format(CultureInfo.CurrentCulture, StringTable.GetString(1032897485), ErrorMessages.GetDeviceAccessError(), ex.Message), ex);
        }

        return temp;
    }

    /// <summary>
    /// This method will initialize the transport layer.
    /// </summary>
    /// <param name="url">Name of plc session</param>
    /// <param name="useSecure">True if a secure connection is used</param>
    /// <param name="connectionType">Type of the connection</param>
    /// <param name="port">Port of the connection</param>
    /// <param name="securitySetting">Security setting of the connection</param>
    /// <param name="securityProfile">Security profile of the connection</param>
    /// <returns>False if the connection could not be established.</returns>
    public bool Login(string url, bool useSecure, ConnectionType connectionType, int port, string securitySetting, string securityProfile)
    {
        // Only ConnectionException turns into a false result; any other exception from connecting
        // propagates.
        bool status = true;

        try
        {
            plcName = url;
            ConnectionRouter router = new ConnectionRouter();
            ConnectionConfig config = new ConnectionConfig(plcName, connectionType, port, securitySetting, securityProfile, true);
            config.SetUseSecure(useSecure);
            router.Connect(config);
            // ReadPoint receives the bare service name, because the names are prefixed with the
            // address only after it.
            this._multiplexedthriftHandler = router.ReadPoint(this.umsnt10service);
            string address = router.GetAddress();
            // The names are rewritten in place, so every later NotifyMessage uses the prefixed
            // form.
            if (!string.IsNullOrEmpty(address))
            {
                this.umsnt10service = string.Format(CultureInfo.InvariantCulture, StringTable.GetString(1032906695), address, this.umsnt10service);
                this.authenticationServiceName = string.Format(CultureInfo.InvariantCulture, StringTable.GetString(1032906695), address, this.authenticationServiceName);
            }

            // Both service clients share the protocol of the same multiplexed handler.
            authorizationservice = new Siemens.BT.authorization.AuthorizationService.AuthorizationClient(this._multiplexedthriftHandler.GetProtocol());
            authenticationbasicservice = new Siemens.BT.authenticationBasic.AuthenticationBasicService.AuthenticationBasicClient(this._multiplexedthriftHandler.GetProtocol());
        }
        catch (ConnectionException)
        {
            status = false;
        }
        return status;
    }

    /// <summary>
    /// Logs in with the given credentials and reports whether they were rejected.
    /// </summary>
    /// <param name="username">UserName for login</param>
    /// <param name="password">password for login</param>
    /// <returns>The transport error code of the login.</returns>
    public TransportErrorCode CheckCredentials(SecureString username, SecureString password)
    {
        TransportErrorCode errorCode = TransportErrorCode.Success;
        // Only Auth_Failed maps to AuthenticationFailed; every other state counts as Success.
        if (BasicLogin(username, password).GetAuthState() == Siemens.BT.authenticationBasic.AuthenticationState.AUTHSTAT_INVALID)
        {
            errorCode = TransportErrorCode.InvalidCredentials;
        }

        return errorCode;
    }

    /// <summary>
    /// Reads the session identity from the authorization service.
    /// </summary>
    /// <returns>The session identity, or null if it could not be read.</returns>
    public string GetSessionId()
    {
        if (authorizationservice != null)
        {
            try
            {
                // A TException is swallowed here and the method returns null, the same as when
                // Login never ran.
                this._multiplexedthriftHandler.NotifyMessage(this.umsnt10service);
                return this.authorizationservice.GetSessionId();
            }
            catch (TException)
            {
            }
        }

        return null;
    }

    /// <summary>
    /// Wrapper for AuthenticationBasicService login service.
    /// <param name="username">UserName for login</param>
    /// <param name="password">password for login</param>
    /// <returns><see cref="AuthenticationBasicResult"/> will be returned.</returns> 
    /// </summary>
    public AuthenticationBasicResult BasicLogin(SecureString username, SecureString password)
    {
        if (authenticationbasicservice != null)
        {
            AuthenticationBasicResult AuthenticationBasicResult = null;
            AUTHBPwdVal pwd = new AUTHBPwdVal();
            // The password is sent as Base64 of its UTF-8 bytes; for example "ab" is sent as
            // "YWI=".
            pwd.SetValue(Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(password.SecureStringToString()), Base64FormattingOptions.None));
            pwd.SetType(1);
            var loginStructData = new Siemens.BT.authenticationBasic.LoginStructData();
            loginStructData.SetPassword(pwd);
            loginStructData.SetUsername(username.SecureStringToString());
            try
            {
                this._multiplexedthriftHandler.NotifyMessage(this.authenticationServiceName);
                AuthenticationBasicResult = this.authenticationbasicservice.Login(loginStructData);
            }
            catch (TException ex)
            {
                throw new ConnectionException(string.Format(CultureInfo.CurrentCulture, StringTable.GetString(1032897485), ErrorMessages.GetDeviceAccessError(), ex.Message), ex);
            }

            // A null or failed result leaves the stored token and login state as they were.
            if (AuthenticationBasicResult != null && AuthenticationBasicResult.GetAuthState() != Siemens.BT.authenticationBasic.AuthenticationState.AUTHSTAT_INVALID)
            {
                // This field holds the auth token, which Logout sends back to end the session.
                this.plcUserName = AuthenticationBasicResult.GetAuthToken();
                this.isLoggedIn = true;

                // The handler receives the token after a successful login and an empty string
                // after logout.
                this._multiplexedthriftHandler.NotifyError(AuthenticationBasicResult.GetAuthToken());
            }

            return AuthenticationBasicResult;
        }

        return null;
    }

    /// <summary>
    /// Wrapper for AuthenticationBasicService logout service.
    /// <returns><see cref="AuthenticationBasicResult"/> will be returned.</returns> 
    /// </summary>
    public AuthenticationBasicResult Logout()
    {
        if (authenticationbasicservice != null)
        {
            AuthenticationBasicResult AuthenticationBasicResult;
            try
            {
                this._multiplexedthriftHandler.NotifyMessage(this.authenticationServiceName);
                var logoutStructData = new LogoutStructData();
                logoutStructData.SetAuthToken(this.plcUserName);
                // Cleared before the logout call, so a failed call still counts as logged out and
                // Dispose will not try again.
                this.isLoggedIn = false;
                AuthenticationBasicResult = this.authenticationbasicservice.Logout(logoutStructData);
                // Reached only when the logout call returned without a TException.
                this._multiplexedthriftHandler.NotifyError(string.Empty);
            }
            catch (TException ex)
            {
                throw new ConnectionException(string.Format(CultureInfo.CurrentCulture, StringTable.GetString(1032897485), ErrorMessages.GetDeviceAccessError(), ex.Message), ex);
            }

            return AuthenticationBasicResult;
        }

        return null;
    }

    #region IDisposable

    /// <summary>
    /// Dispose off the PLC instance.
    /// </summary>
    /// <param name="disposing"></param>
    private void Dispose(bool disposing)
    {
        // Only the first call does the work; later calls do nothing.
        if (!_disposed)
        {
            if (disposing)
            {
                // Logout runs before the clients are disposed and nulled because it needs the
                // authentication client and the handler. If it throws, Dispose exits before the
                // clients are released and before _disposed is set.
                if (this.isLoggedIn)
                {
                    Logout();
                }

                if (this._multiplexedthriftHandler != null)
                {
                    this._multiplexedthriftHandler = null;
                }

                if (authorizationservice != null)
                {
                    authorizationservice.Dispose();
                    authorizationservice = null;
                }

                if (this.authenticationbasicservice != null)
                {
                    authenticationbasicservice.Dispose();
                    authenticationbasicservice = null;
                }

                // Keyed by the url last passed to Login.
                ServiceLocator2.GetInstance().Disconnect(this.plcName);
            }
        }

        // Set even when disposing is false.
        _disposed = true;
    }

    /// <summary>
    /// Dispose off the PLC instance.
    /// </summary>
    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    #endregion
}
