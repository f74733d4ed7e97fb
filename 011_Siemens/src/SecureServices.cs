/*
 * Serializes and deserializes Thrift objects, applying zlib deflate only when the content type is
 * ZLIB_COMPRESSED_THRIFT_BINARY, and runs an authentication session against a remote
 * authentication service. The constructor builds the service path, creates a client on the
 * session's protocol and logs in at once, setting the status from the result. The token from a
 * successful login is kept and later passed to Logout by RenewToken, which the dispose and release
 * paths call while the session is still marked authenticated.
 */
using System;
using System.Globalization;
using System.IO;
using System.Security;
using System.Text;
using Siemens.SelvoLor.Basics;
using Siemens.BT.authentication;
using Siemens.BT.Messaging;
using static Siemens.BT.authentication.AuthenticationService;
using Thrift;
using Thrift.Protocol;
using Thrift.Transport;

internal static partial class ThriftSerializer
{
    /// <summary>
    /// Reads one T from the buffer through the protocol chosen for cType; the buffer must already
    /// be uncompressed, so compressed input goes through DeserializeCompressed.
    /// </summary>
    public static T Deserialize<T>(byte[] buffer, ContentType cType) where T : TBase, new()
    {
        var result = default(T);

        using (var memStream = new MemoryStream(buffer))
        {
            using (var transport = new TStreamTransport(memStream, memStream))
            {
                var protocol = new ProtocolFactory(cType).GetProtocol(transport);
                result = new T();
                result.Read(protocol);
            }
        }

        return result;
    }

    public static byte[] Serialize<T>(T thriftObj, ContentType cType) 
        where T : TBase
    {
        // Only the zlib content type compresses; the plain serialized bytes are deflated
        // afterwards, and every other type returns them unchanged.
        if (cType == ContentType.ZLIB_COMPRESSED_THRIFT_BINARY)
        {
            var asByteArray = SerializePlain<T>(thriftObj, cType);
            return DeflateHelper.Compress(asByteArray);
        }
        else
        {
            return SerializePlain<T>(thriftObj, cType);
        }
    }

    public static T DeserializeCompressed<T>(byte[] buffer, ContentType cType)
        where T : TBase, new()
    {
        if (cType == ContentType.ZLIB_COMPRESSED_THRIFT_BINARY)
        {
            var
                decompressedStream = DeflateHelper.Decompress(buffer)
                ;

            return Deserialize<T>(decompressedStream, cType);
        }
        else
        {
            return Deserialize<T>(buffer, cType);
        }
    }

    public static byte[] ToBytes(MemoryStream memStream, ContentType cType)
    {
        // Rewinds so compression reads the stream from its start; ToArray copies the whole
        // contents whatever the position.
        memStream.Seek(0, SeekOrigin.Begin);
        if (cType == ContentType.ZLIB_COMPRESSED_THRIFT_BINARY)
        {
            return DeflateHelper.Compress(memStream);
        }
        else
        {
            return memStream.ToArray();
        }
    }

    /// <summary>
    /// Returns a stream positioned at its start, or null when DecompressInto reports failure, so
    /// callers must check for null.
    /// </summary>
    public static MemoryStream Deserialize(byte[] inputBuffer, ContentType cType)
    {
        if (cType == ContentType.ZLIB_COMPRESSED_THRIFT_BINARY)
        {
            Stream stream = new MemoryStream();
            if(DeflateHelper.DecompressInto(inputBuffer, stream))
            {
                stream.Seek(0, SeekOrigin.Begin);
                // The cast holds because the stream was created as a MemoryStream just above.
                return (MemoryStream)stream;
            }
            else
            {
                return null;
            }
        }
        else
        {
            // Wraps the caller's buffer as a read-only stream instead of copying it.
            return new MemoryStream(inputBuffer, false);
        }
    }
}

/// <summary>
/// Each instance owns one authentication client and remembers the token of its last successful
/// login.
/// </summary>
internal sealed class AuthenticationSession : RetryingServiceClient
{
    protected Siemens.BT.authentication.AuthenticationService.AuthenticationClient authClient = null;
    private string BaseURL = string.Empty;
    private const string AUTHSVC_PATH = "/authentication/secure/AuthenticationService";
    private bool _isAuthenticated = false;
    private string _authId = String.Empty;
    private bool _disposed = false;

    public AuthenticationSession(ConnectionConfig conn,
       SecureString user, SecureString password) : base(conn)
    {
        // With Prefix "/api", BaseURL becomes "/api/authentication/secure/AuthenticationService";
        // an empty prefix leaves the bare path.
        BaseURL = AUTHSVC_PATH;
        if (!string.IsNullOrEmpty(Prefix))
        {
            BaseURL = Prefix + BaseURL;
        }

        authClient =
        new Siemens.BT.authentication.AuthenticationService.AuthenticationClient(Session.GetProtocol());

        // A state of 0 counts as failed login, the same rule Authenticate uses before storing a
        // token.
        if ((int)Authenticate(user, password).GetState() == 0)
        {
            _mStatus = Status.CommunicationError;
        }
        else
        {
            _mStatus = Status.Up;
        }
    }

    protected override void DisposeResources(bool disposing)
    {
        // The _disposed flag turns repeated calls into no-ops; the client is disposed only on the
        // managed (disposing) path.
        if (!_disposed)
        {

            if (disposing)
            {
                if (authClient != null)
                {
                    authClient.Dispose();
                    authClient = null;
                }
            }

            base.DisposeResources(disposing);
            _disposed = true;
        }
    }

    public override void DisposeClients()
    {
        // Logs out first while a token is held, then drops the client reference without disposing
        // it.
        if (_isAuthenticated)
        {
            RenewToken();
        }

        if(authClient != null)
        {
            authClient = null;
        }

        base.DisposeClients();
    }

    public override void ReleaseClientName()
    {
        // RenewToken clears _isAuthenticated, so the DisposeClients call below does not send a
        // second Logout.
        if (_isAuthenticated)
        {
            RenewToken();
        }

        DisposeClients();

        base.ReleaseClientName();
    }

    /// <summary>
    /// Returns null when there is no client or the version call throws TException; Authenticate
    /// treats null as an older service.
    /// </summary>
    private string GetServiceVersion()
    {
        if (authClient != null)
        {
            try
            {
                Session.NotifyMessage(BaseURL);
                return authClient.GetInterfaceVersion();
            }
            catch (TException)
            {
            }
        }
        return null;
    }

    public AuthenticationResult Authenticate(SecureString user, SecureString password)
    {
        if (authClient != null)
        {
            AuthenticationResult result = null;
            string conVer = GetServiceVersion();

            // A missing version, or one below ProtocolSettings.DefaultIdentifier, uses the plain
            // username/password call; newer services get the structured call with a typed
            // password.
            if (conVer == null || (conVer !=null && !VersionChecker.IsVersionAtLeast(conVer, ProtocolSettings.DefaultIdentifier, true)))
            {
                try
                {
                    Session.NotifyMessage(BaseURL);
                    result = authClient.AuthenticateUsernamePassword(user.SecureStringToString(), password.SecureStringToString());
                }
                catch (TException ex)
                {
                    throw new ConnectionException(String.Format(CultureInfo.CurrentCulture,
                        MobileApiResources.ServiceNotAvailable, ErrorMessages.axy(),
                        ex.Message), ex);
                }
            }
            else
            {
                PasswordValue v = new PasswordValue();
                // The password is UTF-8 encoded, then Base64 encoded: "abc" gives bytes 61 62 63
                // and the value "YWJj".
                v.SetValue(Convert.ToBase64String(Encoding.UTF8.GetBytes(password.SecureStringToString()), Base64FormattingOptions.None));
                v.SetType(PasswordType.PW_BASE64);

                try
                {
                    Session.NotifyMessage(BaseURL);
                    result = authClient.AuthenticateUsernamePasswordStruct(user.SecureStringToString(), v);
                }
                catch (TException ex)
                {
                    throw new ConnectionException(String.Format(CultureInfo.CurrentCulture,
                        MobileApiResources.ServiceNotAvailable, ErrorMessages.axy(),
                        ex.Message), ex);
                }
            }

            // A nonzero state means success; the token is stored for the later Logout call in
            // RenewToken.
            if (result != null && (int)result.GetState() != 0)
            {
                _authId = result.GetAuthenticationToken();
                _isAuthenticated = true;

                // authentication successful
                Session.NotifyError(result.GetAuthenticationToken());
            }

            return result;
        }
        return null;
    }

    /// <summary>
    /// Sends Logout with the stored token and returns its result; TException is rethrown as
    /// ConnectionException, and without a client the method returns null.
    /// </summary>
    public AuthenticationResult RenewToken()
    {
        if (authClient != null)
        {
            try
            {
                Session.NotifyMessage(BaseURL);
                // The flag is cleared before the remote call, so the session is marked
                // unauthenticated even when Logout throws.
                _isAuthenticated = false;

                AuthenticationResult result = authClient.Logout(_authId);
                Session.NotifyError(string.Empty);
                return result;
            }
            catch (TException ex)
            {
                throw new ConnectionException(String.Format(CultureInfo.CurrentCulture,
                    MobileApiResources.ServiceNotAvailable, ErrorMessages.axy(),
                    ex.Message), ex);
            }
        }
        return null;
    }
}
