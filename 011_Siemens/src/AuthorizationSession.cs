/*
 * Opens an authorization channel to one device over a private BACnet transport and checks access
 * tokens against it through a Thrift authorization client. The constructor stores the device
 * details and runs Initialize. Initialize builds the transport, fetches the cached request
 * processor keyed by the device name, registers CreateChannel as its status callback, and creates
 * the notifier and client on top of the processor's handler. VerifyAccess then sends each token
 * through that client. Dispose removes the cache entry and releases the client, the transport and
 * the notifier.
 */
using System;
using Thrift;
using Thrift.Transport;
using Siemens.BT.authorization;
using Siemens.SelvoLor.Basics;
using Siemens.SelvoLor.Basics.Infrastructure;
using static Siemens.BT.authorization.AuthorizationService;

/// <summary>
/// Authorization session of a device
/// </summary>
internal sealed class AuthorizationSession : IAuthorizationCheck, IDisposable
{
    /// <summary>
    /// The thrift information
    /// </summary>
    private IBacnetClient _clientContext;
    private string _deviceIp;
    private string _deviceName;
    private TTransport _authorizationThriftTransport;
    private INotifier _basClient;
    private AuthorizationClient _authorizationClient;
    /// <summary>
    /// Quality level passed both to RequestFactory and to every ClientConnection this session
    /// creates, so the notifier and its channels use one mode.
    /// </summary>
    private readonly VersionChecker.ClientMode SDUQuality = VersionChecker.ClientMode.En_QualityLvlBasic;

    /// <summary>
    /// Constructor of the authorization session
    /// </summary>
    /// <param name="clientContext"></param>
    public AuthorizationSession(IBacnetClient clientContext, string deviceIp, string deviceName, string securedKey)
    {
        _clientContext = clientContext;
        _deviceIp = deviceIp;
        _deviceName = deviceName;

        // Initialize reads the stored client context, IP and device name, so these fields must be
        // assigned before this call.
        Initialize(securedKey);
    }

    private void Initialize(string securedKey)
    {
        // The transport is assigned before CreateChannel is registered as the callback, so any
        // callback made after registration wraps this transport rather than null.
        _authorizationThriftTransport = GetTransport();

        var connectionSettings = SessionCache.GetOrCreate(GetCurrentAuthorizationInfo());
        try
        {
            // A TException here is only traced; initialization goes on and the notifier is still
            // created from the processor's handler.
            connectionSettings.RegisterStatusCallback(CreateChannel, false);
        }
        catch (TException ex)
        {
            ServiceLocator.GetLogWriter()?.Trace(string.Format("{0}", FormattableString.Invariant($"{nameof(Initialize)}: {ex.Message}")), false, Array.Empty<object>());
        }

        _basClient = RequestFactory.Create(connectionSettings.GetHandler(), string.Empty, SDUQuality, string.Empty);
        _authorizationClient = new AuthorizationClient(_basClient.GetProtocol());

        // This can only run after _basClient is assigned, because it is called on the newly
        // created notifier.
        _basClient.NotifyError(securedKey);
    }

    private TTransport GetTransport()
    {
        return new BacnetPrivateTransport(_clientContext, _deviceIp, 522, true);
    }

    public ClientConnection CreateChannel(string argument1, int argument2)
    {
        // Both arguments are ignored; the channel depends only on whether the transport field is
        // set, and after Dispose it wraps null.
        if (_authorizationThriftTransport != null)
        {
            return new ClientConnection(_authorizationThriftTransport, SDUQuality);
        }

        return new ClientConnection(null, SDUQuality);
    }

    public OpResult<AuthorizationResult> VerifyAccess(System.Security.SecureString deviceSecuredString)
    {
        AuthorizationData authorizationData = new AuthorizationData();
        authorizationData.SetAuthToken(deviceSecuredString.SecureStringToString());

        try
        {
            _basClient.NotifyMessage("AuthorizationService;");
            AuthorizationResult authorizationResult = _authorizationClient.Authorize(authorizationData);

            // Any result code other than 1 counts as success, so 0 or 2 both return the result; a
            // null result or code 1 fails with an empty message.
            if (authorizationResult != null && authorizationResult.GetResult() != 1)
            {
                return OpResult.GetSuccess(authorizationResult, string.Empty);
            }

            return OpResult.GetFailed<AuthorizationResult>(null, string.Empty);
        }
        catch (TException ex)
        {
            return OpResult.GetFailed<AuthorizationResult>(null, ex.Message);
        }
    }
    /// <summary>
    /// Get AuthorizationService Name
    /// </summary>
    private string GetCurrentAuthorizationInfo()
    {
        // Initialize and Dispose both use this key, so Dispose removes the same entry that
        // Initialize looked up; a device named Boiler gives AuthorizationService;Boiler.
        return "AuthorizationService;" + _deviceName;
    }
    /// <summary>
    /// Dispose all of object resource
    /// </summary>
    public void Dispose()
    {
        SessionCache.Remove(GetCurrentAuthorizationInfo());

        // Each field is disposed through a null-conditional call and then set to null, so a second
        // Dispose skips the releases; the notifier is released only when it is also a TTransport.
        _authorizationClient?.Dispose();
        _authorizationClient = null;

        _authorizationThriftTransport?.Dispose();
        _authorizationThriftTransport = null;

        (_basClient as TTransport)?.Dispose();
        _basClient = null;
    }
}
