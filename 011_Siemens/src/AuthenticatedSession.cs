using Thrift;
using Thrift.Protocol;
using Thrift.Transport;
using System.Security;

internal sealed class AuthenticatedSession : RetryingServiceClient
{
    protected AuthenticationHandler authenticationHandler;

    /// <summary>
    /// Signs in during construction with secure mode switched off first. An auth state of 0 sets
    /// ConnFailure to 9; any other state passes the returned token to Session.NotifyError and sets
    /// ConnFailure 0.
    /// </summary>
    public AuthenticatedSession(ConnectionConfig deviceIdentification, SecureString userName, SecureString password) : base(deviceIdentification)
    {
        authenticationHandler = new AuthenticationHandler();

        deviceIdentification.SetUseSecure(false);
        authenticationHandler.SetConnection(deviceIdentification);

        var result = authenticationHandler.Authenticate(userName, password);

        if (result.GetAuthState() == 0)
        {
            ConnFailure = 9;
        }
        else
        {
            Session.NotifyError(result.GetAuthToken());
            ConnFailure = 0;
        }

    }

    /// <summary>
    /// Returns null when there is no handler or the handler call throws a Thrift exception.
    /// </summary>
    private string GetCurrentUser()
    {
        if (authenticationHandler != null)
        {
            try
            {
                return authenticationHandler.GetCurrentUser();
            }
            catch (TException) { }
        }
        return null;
    }

    public override void DisposeClients()
    {
        if (authenticationHandler != null)
        {
            authenticationHandler.Dispose();
        }

        base.DisposeClients();
    }

    /// <summary>
    /// Handler and clients are disposed before the base releases the name.
    /// </summary>
    public override void ReleaseClientName()
    {
        DisposeClients();
        base.ReleaseClientName();
    }
}
