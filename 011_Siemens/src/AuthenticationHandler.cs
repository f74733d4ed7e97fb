using System;
using System.Security;
using System.Text;
using Siemens.SelvoLor.Basics;
using Siemens.BT.authenticationBasic;

/// <summary>
/// Basic authentication against a device: opens a session to the device's basic authentication
/// service, logs the user in (password Base64 over UTF-8) and changes passwords. The token of
/// the last successful login is kept.
/// </summary>
internal sealed class AuthenticationHandler : IDisposable
{
    /// <summary>
    /// Service address of the basic authentication service.
    /// </summary>
    private const string ServiceName = "authenticationBasic";

    private INotifier session;
    private AuthenticationBasicService.AuthenticationBasicClient client;
    private string currentUser;
    private string token;

    public void SetConnection(ConnectionConfig config)
    {
        Open(config);
    }

    /// <summary>
    /// Opens the session to the device the configuration names.
    /// </summary>
    public bool Open(ConnectionConfig config)
    {
        var router = new ConnectionRouter();
        router.Connect(config);
        session = router.ReadPoint(ServiceName);
        client = new AuthenticationBasicService.AuthenticationBasicClient(session.GetProtocol());
        return true;
    }

    public AuthenticationBasicResult Authenticate(SecureString userName, SecureString password)
    {
        var value = new AUTHBPwdVal();
        value.SetValue(Convert.ToBase64String(Encoding.UTF8.GetBytes(password.SecureStringToString() ?? string.Empty), Base64FormattingOptions.None));
        value.SetType(1);
        var data = new LoginStructData();
        data.SetUsername(userName.SecureStringToString());
        data.SetPassword(value);

        AuthenticationBasicResult result = client.Login(data);
        if (result != null && result.GetAuthState() != AuthenticationState.AUTHSTAT_INVALID)
        {
            currentUser = data.GetUsername();
            token = result.GetAuthToken();
            session.NotifyError(token);
        }

        return result;
    }

    public string GetCurrentUser()
    {
        return currentUser;
    }

    /// <summary>
    /// The token of the last successful login, which later requests carry.
    /// </summary>
    public string getSaltValue()
    {
        return token;
    }

    public PasswordPolicy PasswordPolicy()
    {
        return client.GetPasswordPolicy();
    }

    public AuthenticationBasicResult ChangePassword(ChangePasswordStructData data)
    {
        return client.ChangePassword(data);
    }

    public void Dispose()
    {
        client?.Dispose();
        client = null;
        (session as IDisposable)?.Dispose();
        session = null;
    }
}
