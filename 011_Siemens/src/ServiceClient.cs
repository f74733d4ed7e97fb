/*
 * Wraps a set of Thrift service clients (load, file, application selection, authentication,
 * configuration and BA) that reach a device through notifier transports obtained from a
 * ConnectionRouter. Initialize must run first. It connects, takes one transport for the file
 * service and a second one shared by all other clients, and prefixes most service paths with the
 * router's address. Before each remote call, a method hands its service path to the transport
 * through NotifyMessage, and most methods rethrow a Thrift TException as ConnectionException.
 * Authenticate stores the session token, passes it to both transports and derives the value the
 * configuration service sends. Logout, ReleaseServices, EndSession and Dispose take this apart
 * again.
 */
using System;
using System.Globalization;
using System.Security;
using System.Text;
using Thrift;
using Thrift.Transport;
using Siemens.SelvoLor.Basics;
using Siemens.SelvoLor.Common.Pbfunc;
using Siemens.SelvoLor.DeviceAccessTransports.Interfaces;
using Siemens.BT.authentication;

internal sealed class ServiceClient : IDisposable
{
    #region some fields declarations
    /// <summary>
    /// Host taken from the connection config in Initialize; EndSession later disconnects through
    /// ServiceLocator2 by this name.
    /// </summary>
    private String _ComPortName;

    public TTransport Transport = null;
    protected Siemens.BT.BLFS.BLFSService.ClientBase FileService = null;
    protected Siemens.BT.BLLS.LoadService.Client LoadService = null;
    protected Siemens.BT.BLLS.ApplSelection.Client ApplSelectionService = null;
    protected Siemens.BT.authentication.AuthenticationService.AuthenticationClient _BLLSAuthenticationServiceClient = null;
    protected Siemens.BT.DICP.DICPServiceProxy.ServiceClient DicpService = null;
    protected Siemens.BT.BA.BaService.BaClient BaService = null;
    /// <summary>
    /// Carries every service except the file service; Authenticate and Logout also hand the session
    /// token to it through NotifyError.
    /// </summary>
    private INotifier _transport = null;
    /// <summary>
    /// Used only by the file methods; it receives the same session token as _transport.
    /// </summary>
    private INotifier _transportForFileDownload = null;

    /// <summary>
    /// These paths start relative. Initialize prefixes the load, file, authentication,
    /// application-selection and BA paths with the router's address when it has one, and
    /// NotifyMessage receives the resulting path before each call.
    /// </summary>
    private String m_BLLSLoadServiceURI = "/BLLS/LoadService";
    private String m_BLLSApplSelectionServiceURI = "/BLLS/ApplSelectionService";
    private String m_BLFSServiceURI = "/BLFS/BLFSService";
    private String m_BLLSAuthenticationServiceURI = "/BLLS/AuthenticationService";
    private String m_DICPConfigServiceURI = "/DICP/DICPServiceProxy";
    private String m_BaPptServiceURI = "/BA/BaService";
    /// <summary>
    /// Set only after a successful Authenticate and cleared at the start of Logout; ReleaseServices
    /// and EndSession log out only while it is set.
    /// </summary>
    private Boolean m_IsAuthenticated = false;
    /// <summary>
    /// Session token from the last successful authentication, sent with ReadProperty and Logout; it
    /// is null until then.
    /// </summary>
    private String m_TokenValue;
    /// <summary>
    /// Value derived from the credentials in Authenticate and attached to unconfigure requests as
    /// AuthToken.
    /// </summary>
    private String m_Auth;
    /// <summary>
    /// Guards Dispose(bool) so that the clients are disposed at most once.
    /// </summary>
    private bool disposed;

    #endregion
    #region initialization
    public ServiceClient()
    {
    }

    /// <summary>
    /// Returns InvalidCredentials only for the INVALID state, and any other state counts as
    /// success. Initialize must have run first, because a null result from Authenticate has no
    /// state to read.
    /// </summary>
    public TransportErrorCode ValidateCredentials(System.Security.SecureString username,
        System.Security.SecureString password)
    {
        var authResult = Authenticate(username, password);
        if (authResult.GetState() == AuthenticationState.INVALID)
            return TransportErrorCode.InvalidCredentials;
        else
            return TransportErrorCode.Success;
    }

    /// <summary>
    /// Call once per instance, because a second call would prefix the service paths a second time.
    /// </summary>
    public void Initialize(ConnectionConfig dat)
    {

        _ComPortName = dat.GetHost();
        ConnectionRouter router = new ConnectionRouter();
        router.Connect(dat);
        // Both transports are looked up by the unprefixed paths, before the prefix is applied
        // below.
        _transport = router.ReadPoint(m_BLLSLoadServiceURI);
        _transportForFileDownload = router.ReadPoint(m_BLFSServiceURI);
        String prefix = router.GetAddress();
        if (!String.IsNullOrEmpty(prefix))
        {
            m_BLLSLoadServiceURI = String.Concat(prefix, m_BLLSLoadServiceURI);
            m_BLFSServiceURI = String.Concat(prefix, m_BLFSServiceURI);
            m_BLLSAuthenticationServiceURI = String.Concat(prefix, m_BLLSAuthenticationServiceURI);
            m_BLLSApplSelectionServiceURI = String.Concat(prefix, m_BLLSApplSelectionServiceURI);
            m_BaPptServiceURI = String.Concat(prefix, m_BaPptServiceURI);
        }

        // All clients except FileService share the load transport's protocol; FileService uses the
        // file-download transport.
        LoadService = new Siemens.BT.BLLS.LoadService.Client(_transport.GetProtocol());
        FileService = new Siemens.BT.BLFS.BLFSService.ClientBase(_transportForFileDownload.GetProtocol());
        ApplSelectionService = new Siemens.BT.BLLS.ApplSelection.Client(_transport.GetProtocol());
        _BLLSAuthenticationServiceClient = new Siemens.BT.authentication.AuthenticationService.AuthenticationClient(_transport.GetProtocol());
        DicpService = new Siemens.BT.DICP.DICPServiceProxy.ServiceClient(_transport.GetProtocol());
        BaService = new Siemens.BT.BA.BaService.BaClient(_transport.GetProtocol());
    }

    /// <summary>
    /// Drops only the load and file clients, and only while FileService is still set; the other
    /// clients stay usable. Afterwards the file methods return result code -1 and the load methods
    /// return null.
    /// </summary>
    public void ReleaseServices()
    {
        if (m_IsAuthenticated)
        {
            Logout();
        }
        if (FileService != null)
        {
            FileService = null;
            LoadService = null;
        }
    }

    /// <summary>
    /// Logs out, then disconnects the stored port, then releases the clients. Logout clears
    /// m_IsAuthenticated before its remote call, so ReleaseServices does not log out a second time.
    /// </summary>
    public void EndSession()
    {
        if (m_IsAuthenticated)
        {
            Logout();
        }
        ServiceLocator2.GetInstance().Disconnect(_ComPortName);
        ReleaseServices();
    }

    /// <summary>
    /// The finalizer passes false, so it only marks the object disposed and leaves the managed
    /// clients untouched.
    /// </summary>
    ~ServiceClient()
    {
        Dispose(false);
    }

    /// <summary>
    /// Disposes and nulls each client that is still set; clients already nulled by ReleaseServices
    /// are skipped.
    /// </summary>
    private void Dispose(bool disposing)
    {
        if (!disposed)
        {
            if (disposing)
            {

                if (ApplSelectionService != null)
                {
                    ApplSelectionService.Dispose();
                    ApplSelectionService = null;
                }
                if (_BLLSAuthenticationServiceClient != null)
                {
                    _BLLSAuthenticationServiceClient.Dispose();
                    _BLLSAuthenticationServiceClient = null;
                }

                if (BaService != null)
                {
                    BaService.Dispose();
                    BaService = null;
                }


                if (FileService != null)
                {
                    FileService.Dispose();
                    FileService = null;
                }
                if (LoadService != null)
                {
                    LoadService.Dispose();
                    LoadService = null;
                }
                if (DicpService != null)
                {
                    DicpService.Dispose();
                    DicpService = null;
                }
            }
            disposed = true;
        }
    }

    public void Dispose()
    {
        Dispose(true);
        // Once the clients are disposed explicitly, the finalizer has nothing left to do, so it is
        // suppressed.
        GC.SuppressFinalize(this);
    }

    protected void ReleaseServicesBase()
    {
        ReleaseServices();
    }

    protected void OnInitialized()
    {
    }
    #endregion

    #region BaService

    /// <summary>
    /// Method used to Read Property from Device
    /// </summary>
    /// <param name="oId">Object ID</param>
    /// <param name="propertyType">Property Type</param>
    /// <returns></returns>
    public String GetProperty(Siemens.BT.Type.Object_Id oId, Siemens.BT.Type.Property_Type propertyType)
    {
        String result;
        // Without a BA client, String.Empty is returned and the device is not queried. The read
        // carries m_TokenValue, which is null before authentication.
        if (BaService != null)
        {
            try
            {
                _transport.NotifyMessage(m_BaPptServiceURI);
                result = BaService.ReadProperty(m_TokenValue, oId, propertyType);
            }
            catch (TException te)
            {
                // Thrift failures become ConnectionException, formatted with a caller name and the
                // original message, with the TException kept as the inner exception; the methods
                // below follow the same pattern.
                throw new ConnectionException(String.Format(CultureInfo.CurrentCulture,
                     ErrorMessages.TRPT_TPORT_ERR_BACNET_REQ_FAILED, ErrorMessages.ServiceCaller(),
                        te.Message), te);
            }
        }
        else
        {
            return String.Empty;
        }
        return result;
    }


    #endregion

    #region DICPConfigService

    /// <summary>
    /// Method used to Unconfigure Device
    /// </summary>
    /// <param name="dat">Data</param>
    /// <returns></returns>
    public int UnconfigureService(Siemens.BT.DICP.UnconfigureServiceData dat)
    {
        // Returns 0 in every case that does not throw, including when no configuration client
        // exists and nothing is sent.
        if (DicpService != null)
        {
            try
            {
                // The request carries m_Auth, the credential-derived value from Authenticate, not
                // the session token.
                dat.AuthToken = m_Auth;
                _transport.NotifyMessage(m_DICPConfigServiceURI);
                DicpService.Unconfigure(dat);
            }
            catch (TException te)
            {
                throw new ConnectionException(String.Format(CultureInfo.CurrentCulture,
                     ErrorMessages.TRPT_TPORT_ERR_BACNET_REQ_FAILED, ErrorMessages.ServiceCaller(),
                        te.Message), te);
            }
        }
        return 0;
    }
    #endregion

    #region AuthenticationService

    /// <summary>
    /// Returns null both when no authentication client exists and when the version query fails,
    /// since a TException is swallowed here; Authenticate then takes the older login path.
    /// </summary>
    private String GetAuthenticationVersion()
    {
        if (_BLLSAuthenticationServiceClient != null)
        {
            try
            {
                _transport.NotifyMessage(m_BLLSAuthenticationServiceURI);
                return _BLLSAuthenticationServiceClient.GetInterfaceVersion();
            }
            catch (TException)
            {
            }
        }
        return null;
    }

    /// <summary>
    /// Method to authenticate the user at the device
    /// </summary>
    /// <param name="username">User name</param>
    /// <param name="password">Password</param>
    /// <returns>Authentication result</returns>
    public AuthenticationResult Authenticate(SecureString username, SecureString password)
    {
        if (_BLLSAuthenticationServiceClient != null)
        {
            AuthenticationResult result = null;
            String authVersion = GetAuthenticationVersion();
            // Uses the plain username/password call when the version is unknown or, by major and
            // minor number, older than ProtocolSettings.DefaultIdentifier; newer services receive
            // the password in a structured form.
            if (authVersion == null || !VersionChecker.IsVersionAtLeast(authVersion, ProtocolSettings.DefaultIdentifier, true))
            {
                try
                {
                    _transport.NotifyMessage(m_BLLSAuthenticationServiceURI);
                    // Both credentials are turned back into ordinary strings and sent as plain
                    // parameters.
                    result = _BLLSAuthenticationServiceClient.AuthenticateUsernamePassword(
                        ExtensionMethods.SecureStringToString(username), ExtensionMethods.SecureStringToString(password));
                }
                catch (TException te)
                {
                    throw new ConnectionException(String.Format(CultureInfo.CurrentCulture,
                         ErrorMessages.TRPT_TPORT_ERR_BACNET_REQ_FAILED, ErrorMessages.ServiceCaller(),
                            te.Message), te);
                }
            }
            else
            {
                // The password is sent as Base64 of its UTF-8 bytes and tagged PW_BASE64; for
                // example, a password of abc is sent as YWJj.
                PasswordValue passwordValue = new PasswordValue();
                passwordValue.SetValue(Convert.ToBase64String(Encoding.UTF8.GetBytes(
                    ExtensionMethods.SecureStringToString(password)), Base64FormattingOptions.None));
                passwordValue.SetType(PasswordType.PW_BASE64);
                try
                {
                    _transport.NotifyMessage(m_BLLSAuthenticationServiceURI);
                    result = _BLLSAuthenticationServiceClient.AuthenticateUsernamePasswordStruct(
                        ExtensionMethods.SecureStringToString(username), passwordValue);
                }
                catch (TException te)
                {
                    throw new ConnectionException(String.Format(CultureInfo.CurrentCulture,
                         ErrorMessages.TRPT_TPORT_ERR_BACNET_REQ_FAILED, ErrorMessages.ServiceCaller(),
                            te.Message), te);
                }
            }
            // Only a non-null result whose state is not INVALID starts a session. The token is
            // stored and given to both transports, and m_Auth is derived from the credentials
            // through Pbfunction.ToPbFunc with the PBKDF2 selector. A rejected login returns its
            // result and leaves the stored state unchanged.
            if (result != null && result.GetState() != AuthenticationState.INVALID)
            {
                m_TokenValue = result.GetAuthenticationToken();
                m_IsAuthenticated = true;
                _transport.NotifyError(result.GetAuthenticationToken());
                _transportForFileDownload.NotifyError(result.GetAuthenticationToken());
                m_Auth = Pbfunction.ToPbFunc(Pbfunction.Func.PBKDF2,
                    ExtensionMethods.SecureStringToString(username), ExtensionMethods.SecureStringToString(password));
            }
            return result;
        }
        // Null means no authentication client exists, as before Initialize.
        return null;
    }

    /// <summary>
    /// Method to log out from the device
    /// </summary>
    /// <returns>Authentication result</returns>
    public AuthenticationResult Logout()
    {
        AuthenticationResult result;
        if (_BLLSAuthenticationServiceClient != null)
        {
            try
            {
                _transport.NotifyMessage(m_BLLSAuthenticationServiceURI);
                // The flag is cleared before the remote call, so it stays false even when Logout
                // throws.
                m_IsAuthenticated = false;
                AuthenticationResult logoutResult = _BLLSAuthenticationServiceClient.Logout(m_TokenValue);
                // Once the device has answered, an empty token clears the session on both
                // transports; m_TokenValue itself keeps the old token.
                _transport.NotifyError(String.Empty);
                _transportForFileDownload.NotifyError(String.Empty);
                result = logoutResult;
            }
            catch (TException te)
            {
                throw new ConnectionException(String.Format(CultureInfo.CurrentCulture,
                     ErrorMessages.TRPT_TPORT_ERR_BACNET_REQ_FAILED, ErrorMessages.ServiceCaller(),
                        te.Message), te);
            }
        }
        else
        {
            // With no authentication client, null is returned and m_IsAuthenticated is left as it
            // was.
            return null;
        }
        return result;
    }
    #endregion

    #region LoadService

    /// <summary>
    /// Method to get the interface version of the load service
    /// </summary>
    /// <returns>Interface version</returns>
    public String GetLoadStatus()
    {
        // Null when the load client is absent or has been dropped by ReleaseServices.
        String result = null;
        if (LoadService != null)
        {
            try
            {
                _transport.NotifyMessage(m_BLLSLoadServiceURI);
                result = LoadService.GetInterfaceVersion();
            }
            catch (TException te)
            {
                throw new ConnectionException(String.Format(CultureInfo.CurrentCulture,
                     ErrorMessages.TRPT_TPORT_ERR_BACNET_REQ_FAILED, ErrorMessages.LoadStatusCaller(),
                        te.Message), te);
            }
        }
        return result;
    }


    /// <summary>
    /// Method to Get Device Information
    /// </summary>
    /// <param name="dat">Data</param>
    /// <returns></returns>
    public Siemens.BT.BLLS.GetDeviceInfoResult GetDeviceInfo(Siemens.BT.BLLS.GetDeviceInfoData dat)
    {
        Siemens.BT.BLLS.GetDeviceInfoResult result = null;
        // Like the other load methods, this returns null without contacting the device when the
        // load client is absent, so callers must handle null.
        if (LoadService != null)
        {
            try
            {
                _transport.NotifyMessage(m_BLLSLoadServiceURI);
                result = LoadService.GetDeviceInfo(dat);
            }
            catch (TException te)
            {
                throw new ConnectionException(String.Format(CultureInfo.CurrentCulture,
                     ErrorMessages.TRPT_TPORT_ERR_BACNET_REQ_FAILED, ErrorMessages.DeviceInfoCaller(),
                        te.Message), te);
            }
        }
        return result;
    }

    /// <summary>
    /// Method to Restart device
    /// </summary>
    /// <param name="dat">Data</param>
    /// <returns></returns>
    public Siemens.BT.BLLS.RestartDeviceResult RestartDevice(Siemens.BT.BLLS.RestartDeviceData dat)
    {
        Siemens.BT.BLLS.RestartDeviceResult result = null;
        if (LoadService != null)
        {
            try
            {
                _transport.NotifyMessage(m_BLLSLoadServiceURI);
                result = LoadService.RestartDevice(dat);

            }
            catch (TTransportException ttpt)
            {
                // A timeout, or a transport error whose message equals
                // ErrorMessages.UnexpectedEndOfFile, is reported as a successful restart with
                // result code 0; any other transport error becomes a ConnectionException.
                if (ttpt.Type == TTransportException.ExceptionType.TimedOut || ttpt.Message == ErrorMessages.UnexpectedEndOfFile)
                {
                    result = new Siemens.BT.BLLS.RestartDeviceResult();
                    result.SetResultCode(0);
                }
                else
                {
                    //cannot restart the BACnet device
                    var exception = new ConnectionException(String.Format(CultureInfo.CurrentCulture,
                            ErrorMessages.TRPT_TPORT_ERR_BACNET_REQ_FAILED,
                            ErrorMessages.RestartDeviceCaller(), ttpt.Message), ttpt);
                    throw exception;
                }
            }
            catch (TException te)
            {
                // Reached only for TException kinds other than TTransportException, which the
                // handler above receives first.
                throw new ConnectionException(String.Format(CultureInfo.CurrentCulture,
                     ErrorMessages.TRPT_TPORT_ERR_BACNET_REQ_FAILED, ErrorMessages.RestartDeviceCaller(),
                        te.Message), te);
            }
        }
        return result;
    }

    /// <summary>
    /// Method to open a load context
    /// </summary>
    /// <param name="dat">Data</param>
    /// <returns></returns>
    public Siemens.BT.BLLS.OpenLoadContextResult OpenLoadContext(Siemens.BT.BLLS.OpenLoadContextData dat)
    {
        Siemens.BT.BLLS.OpenLoadContextResult result = null;
        if (LoadService != null)
        {
            try
            {
                _transport.NotifyMessage(m_BLLSLoadServiceURI);
                // Open and close of a load context follow the same pattern: path notification,
                // then the call, with null when no load client exists.
                result = LoadService.OpenLoadContext(dat);
            }
            catch (TException te)
            {
                throw new ConnectionException(String.Format(CultureInfo.CurrentCulture,
                     ErrorMessages.TRPT_TPORT_ERR_BACNET_REQ_FAILED, ErrorMessages.OpenLoadContextCaller(),
                        te.Message), te);
            }
        }
        return result;
    }

    /// <summary>
    /// Method to close a load context
    /// </summary>
    /// <param name="dat">Data</param>
    /// <returns></returns>
    public Siemens.BT.BLLS.CloseLoadContextResult CloseLoadContext(Siemens.BT.BLLS.CloseLoadContextData dat)
    {
        Siemens.BT.BLLS.CloseLoadContextResult result = null;
        if (LoadService != null)
        {
            try
            {
                _transport.NotifyMessage(m_BLLSLoadServiceURI);
                result = LoadService.CloseLoadContext(dat);
            }
            catch (TException te)
            {
                throw new ConnectionException(String.Format(CultureInfo.CurrentCulture,
                     ErrorMessages.TRPT_TPORT_ERR_BACNET_REQ_FAILED, ErrorMessages.CloseLoadContextCaller(),
                        te.Message), te);
            }
        }
        return result;
    }

    /// <summary>
    /// send processbundle
    /// </summary>
    /// <param name="dat">Data</param>
    /// <returns></returns>
    public Siemens.BT.BLLS.ProcessBundleResult ProcessBundle(Siemens.BT.BLLS.ProcessBundleData dat)
    {
        Siemens.BT.BLLS.ProcessBundleResult result = null;
        if (LoadService != null)
        {
            try
            {
                _transport.NotifyMessage(m_BLLSLoadServiceURI);
                // Maps to the service's ProcessLoadBundle operation; ProcessBundleState maps to
                // ProcessLoadBundleState.
                result = LoadService.ProcessLoadBundle(dat);
            }
            catch (TException te)
            {
                throw new ConnectionException(String.Format(CultureInfo.CurrentCulture,
                     ErrorMessages.TRPT_TPORT_ERR_BACNET_REQ_FAILED, ErrorMessages.ProcessBundleCaller(),
                        te.Message), te);
            }
        }
        return result;
    }

    /// <summary>
    /// Method to send Process bundle state
    /// </summary>
    /// <param name="dat">Data</param>
    /// <returns></returns>
    public Siemens.BT.BLLS.ProcessBundleStateResult ProcessBundleState(Siemens.BT.BLLS.ProcessBundleStateData dat)
    {
        Siemens.BT.BLLS.ProcessBundleStateResult result = null;
        if (LoadService != null)
        {
            try
            {
                _transport.NotifyMessage(m_BLLSLoadServiceURI);
                result = LoadService.ProcessLoadBundleState(dat);
            }
            catch (TException te)
            {
                throw new ConnectionException(String.Format(CultureInfo.CurrentCulture,
                     ErrorMessages.TRPT_TPORT_ERR_BACNET_REQ_FAILED, ErrorMessages.ProcessBundleStateCaller(),
                        te.Message), te);
            }
        }
        return result;
    }

    /// <summary>
    /// Method to prepare bundleProcess
    /// </summary>
    /// <param name="dat">Data</param>
    /// <returns></returns>
    public Siemens.BT.BLLS.PrepBundleResult PrepBundle(Siemens.BT.BLLS.PrepBundleData dat)
    {
        Siemens.BT.BLLS.PrepBundleResult result = null;
        if (LoadService != null)
        {
            try
            {
                _transport.NotifyMessage(m_BLLSLoadServiceURI);
                // PrepBundle and PrepBundleState call the backup-bundle operations
                // PrepBackupBundle and PrepBackupBundleState.
                result = LoadService.PrepBackupBundle(dat);
            }
            catch (TException te)
            {
                throw new ConnectionException(String.Format(CultureInfo.CurrentCulture,
                     ErrorMessages.TRPT_TPORT_ERR_BACNET_REQ_FAILED, ErrorMessages.PrepBundleCaller(),
                        te.Message), te);
            }
        }
        return result;
    }

    /// <summary>
    /// Method to prepare bundle state
    /// </summary>
    /// <param name="dat">Data</param>
    /// <returns></returns>
    public Siemens.BT.BLLS.PrepBundleStateResult PrepBundleState(Siemens.BT.BLLS.PrepBundleStateData dat)
    {
        Siemens.BT.BLLS.PrepBundleStateResult result = null;
        if (LoadService != null)
        {
            try
            {
                _transport.NotifyMessage(m_BLLSLoadServiceURI);
                result = LoadService.PrepBackupBundleState(dat);
            }
            catch (TException te)
            {
                throw new ConnectionException(String.Format(CultureInfo.CurrentCulture,
                     ErrorMessages.TRPT_TPORT_ERR_BACNET_REQ_FAILED, ErrorMessages.PrepBundleStateCaller(),
                        te.Message), te);
            }
        }
        return result;
    }

    #endregion

    #region ApplSelection

    /// <summary>
    /// Method to Get BIDD List
    /// </summary>
    /// <param name="dat">Data</param>
    /// <returns></returns>
    public Siemens.BT.BLLS.GetBIDDListResult GetBiddList(Siemens.BT.BLLS.GetBIDDListData dat)
    {
        if (ApplSelectionService != null)
        {
            try
            {
               _transport.NotifyMessage(m_BLLSApplSelectionServiceURI);

                return ApplSelectionService.GetBIDDList(dat);
            }
            catch (TException te)
            {
                // Formatting a text without placeholders yields the enum name itself, so this
                // tests whether the error message contains the text RESULT_NOT_FOUND.
                String errorMessage = String.Format(CultureInfo.InvariantCulture, VersionChecker.ResultCode
                    .RESULT_NOT_FOUND.ToString());
                // A not-found error is swallowed and null is returned, the same as when no
                // selection client exists; other Thrift errors are rethrown.
                if (!te.Message.Contains(errorMessage))
                {
                    throw new ConnectionException(String.Format(CultureInfo.CurrentCulture,
                        ErrorMessages.TRPT_TPORT_ERR_BACNET_REQ_FAILED,
                        ErrorMessages.BiddListCaller(), te.Message), te);
                }
            }
        }
        return null;
    }
    #endregion

    #region BLFSService


    /// <summary>
    /// Method to Open the communication channel for Firmware download
    /// </summary>
    /// <param name="dat">Data</param>
    /// <returns></returns>
    public Siemens.BT.BLFS.FOpenResult OpenFile(Siemens.BT.BLFS.FOpenData dat)
    {
        Siemens.BT.BLFS.FOpenResult result = null;
        if (FileService != null)
        {
            try
            {
               // File calls announce their path on the file-download transport, not on _transport.
               _transportForFileDownload.NotifyMessage(m_BLFSServiceURI);
                result = FileService.FOpen(dat);
            }
            catch (TException te)
            {
                throw new ConnectionException(String.Format(CultureInfo.CurrentCulture,
                     ErrorMessages.TRPT_TPORT_ERR_BACNET_REQ_FAILED, ErrorMessages.FileOpenCaller(),
                        te.Message), te);
            }
        }
        else
        {
            // Unlike the load methods, the file methods do not return null when no file client
            // exists; they build a result with code -1 locally.
            result = new Siemens.BT.BLFS.FOpenResult();
            result.SetResultCode(-1);
        }
        return result;
    }


    /// <summary>
    /// Method to Read firmware data
    /// </summary>
    /// <param name="dat">Data</param>
    /// <returns></returns>
    public Siemens.BT.BLFS.FReadResult ReadFile(Siemens.BT.BLFS.FReadeData dat)
    {
        Siemens.BT.BLFS.FReadResult result = null;
        if (FileService != null)
        {
            try
            {
                _transportForFileDownload.NotifyMessage(m_BLFSServiceURI);
                result = FileService.FRead(dat);
            }
            catch (TException te)
            {
                throw new ConnectionException(String.Format(CultureInfo.CurrentCulture,
                     ErrorMessages.TRPT_TPORT_ERR_BACNET_REQ_FAILED, ErrorMessages.FileReadCaller(),
                        te.Message), te);
            }
        }
        else
        {
            result = new Siemens.BT.BLFS.FReadResult();
            result.SetResultCode(-1);
        }
        return result;
    }

    /// <summary>
    /// Method to write firmware data
    /// </summary>
    /// <param name="dat">Data</param>
    /// <returns></returns>
    public Siemens.BT.BLFS.FWriteResult WriteFile(Siemens.BT.BLFS.FWriteData dat)
    {
        Siemens.BT.BLFS.FWriteResult result = null;
        if (FileService != null)
        {
            try
            {
                _transportForFileDownload.NotifyMessage(m_BLFSServiceURI);
                result = FileService.FWrite(dat);
            }
            catch (TException te)
            {
                throw new ConnectionException(String.Format(CultureInfo.CurrentCulture,
                     ErrorMessages.TRPT_TPORT_ERR_BACNET_REQ_FAILED, ErrorMessages.FileWriteCaller(),
                        te.Message), te);
            }
        }
        else
        {
            result = new Siemens.BT.BLFS.FWriteResult();
            // Gives the same -1 code, set through the ResultCode property instead of
            // SetResultCode.
            result.ResultCode = -1;
        }
        return result;
    }

    /// <summary>
    /// Method to Verify Firmware Data
    /// </summary>
    /// <param name="dat">Data</param>
    /// <returns></returns>
    public Siemens.BT.BLFS.FVerifyResult VerifyFile(Siemens.BT.BLFS.FVerifyData dat)
    {
        Siemens.BT.BLFS.FVerifyResult result = null;
        if (FileService != null)
        {
            try
            {
                _transportForFileDownload.NotifyMessage(m_BLFSServiceURI);
                result = FileService.FVerify(dat);
            }
            catch (TException te)
            {
                throw new ConnectionException(String.Format(CultureInfo.CurrentCulture,
                     ErrorMessages.TRPT_TPORT_ERR_BACNET_REQ_FAILED, ErrorMessages.FileVerifyCaller(),
                        te.Message), te);
            }
        }
        else
        {
            result = new Siemens.BT.BLFS.FVerifyResult();
            result.SetResultCode(-1);
        }
        return result;
    }

    /// <summary>
    /// Method to Close firmware download channel
    /// </summary>
    /// <param name="dat">Data</param>
    /// <returns></returns>
    public Siemens.BT.BLFS.FCloseResult CloseFile(Siemens.BT.BLFS.FCloseData dat)
    {
        Siemens.BT.BLFS.FCloseResult result = null;
        if (FileService != null)
        {
            try
            {
                _transportForFileDownload.NotifyMessage(m_BLFSServiceURI);
                result = FileService.FClose(dat);
            }
            catch (TException te)
            {
                throw new ConnectionException(String.Format(CultureInfo.CurrentCulture,
                   ErrorMessages.TRPT_TPORT_ERR_BACNET_REQ_FAILED, ErrorMessages.FileCloseCaller(),
                        te.Message), te);
            }
        }
        else
        {
            result = new Siemens.BT.BLFS.FCloseResult();
            result.SetResultCode(-1);
        }
        return result;
    }
    #endregion
}
