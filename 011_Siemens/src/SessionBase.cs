/*
 * Drives an AuthSession for one plug-in: Login creates the session, connects, and then checks the
 * credentials. A Security result makes it write two error log lines and throw ConnectionException,
 * while any other credential result still lets it return the connect outcome. GetSessionToken and
 * Authorize delegate to the session, so they need a prior Login and must not be called after
 * Dispose.
 */
using System;
using System.Globalization;
using System.Security;
using Siemens.SelvoLor.DeviceAccessTransports.Interfaces;
using Siemens.BT.authorization;

internal sealed class SessionBase : IAuthorizationService, IDisposable
{
    private readonly string _plugInName;
    private LogCallback _log;

    private AuthSession _authorizationClient = null;

    public SessionBase(string plugInName)
    {
        _plugInName = plugInName;
    }

    /// <summary>
    /// When the connection attempt returns false, the credentials are never checked, and false is
    /// returned.
    /// </summary>
    public bool Login(LogCallback log, string server, bool useSSL, SecureString username, SecureString password, Siemens.SelvoLor.Services.DeviceAccessServices.ConnectionType connectionType, int port, string instance, string _plugin = null)
    {
        _log = log;
        _authorizationClient = new AuthSession();

        bool result = _authorizationClient.Login(server, useSSL, connectionType, port, instance, _plugin);

        if (result)
        {
            // Only Security is treated as an error; any other code, including NotConnected, falls
            // through to return true.
            TransportErrorCode resultState = _authorizationClient.CheckCredentials(username, password);
            if (resultState == TransportErrorCode.Security)
            {
                Log(ErrorMessages.InsufficientUserPrivileges(), MessageSeverity.Error, null);
                Log(ErrorMessages.Authorization(), MessageSeverity.Error, null);
                throw new ConnectionException(ErrorMessages.ServerUnknown());
            }
        }

        return result;
    }

    /// <summary>
    /// Does nothing until Login has stored a callback. The format string from StringTable is placed
    /// before the message, and the plug-in name fills its first placeholder.
    /// </summary>
    private void Log(string message, MessageSeverity severity, string details)
    {
        if (_log != null)
        {
            int logType = (int)severity;
            if (string.IsNullOrEmpty(details))
            {
                _log(string.Format(CultureInfo.CurrentCulture, StringTable.GetString(1032897533) + message, _plugInName), logType);
                return;
            }
            // With details present, a second StringTable fragment is appended and the details fill
            // the second placeholder.
            _log(string.Format(CultureInfo.CurrentCulture, StringTable.GetString(1032897533) + message + StringTable.GetString(1032897513), _plugInName, details), 1);
        }
    }

    public string GetSessionToken()
    {
        return _authorizationClient.GetSessionId();
    }
    public AuthorizationResult Authorize(AuthorizationData data)
    {
        return _authorizationClient.Authorize(data);
    }

    private void ResetAuthorizationClient()
    {
        if (_authorizationClient != null)
        {
            _authorizationClient.Dispose();
            _authorizationClient = null;
        }
    }

    #region IDisposable
    private bool disposed = false;
    /// <summary>
    /// Releases the authorization session once; later calls do nothing because disposed stays true.
    /// </summary>
    protected void Dispose5(bool disposing)
    {
        if (!disposed)
        {
            if (disposing)
            {
                ResetAuthorizationClient();
            }

            disposed = true;
        }
    }

    public void Dispose()
    {
        Dispose5(true);
        GC.SuppressFinalize(this);
    }
    #endregion
}
