/*
 * Connects to a virtual device service through a connection router, logs in with a user name and
 * password through an authentication client on the same protocol, and then reads the datapoint
 * list and updates single datapoint values. Connect must run first, because it sets the notifier
 * and both Thrift clients that Authenticate, SetDatapointValue and GetDatapoints use. The service
 * names start as strings from the string table and are prefixed with the router's address when
 * there is one. Disconnect and Dispose share one teardown guarded by a flag.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Security;
using Siemens.SelvoLor.Basics;
using Siemens.SelvoLor.Basics.Infrastructure;
using Siemens.SelvoLor.DeviceAccessTransports.Interfaces;
using Siemens.BT.authentication;
using Siemens.BT.BLVD;
using Thrift.Protocol;

/// <summary>
/// Client of the virtual device service: connects, logs in and updates datapoints.
/// </summary>
internal sealed class VirtualDeviceClient : IDisposable
{
    protected MemoryTransportBase transport;
    protected Siemens.BT.BLVD.VirtualDevice.Client virtualDevice;
    private Siemens.BT.authentication.AuthenticationService.AuthenticationClient authenticationClient;
    private INotifier notifier;
    private TProtocol protocol;
    private bool disposed;
    /// <summary>
    /// Reassigned in Connect to an address-qualified form, and sent through the notifier after a
    /// valid login.
    /// </summary>
    private string serviceName = StringTable.bnp(1032881296);
    private string authServiceName = StringTable.bnp(1032910271);

    public VirtualDeviceClient()
    {
    }

    public void Disconnect()
    {
        DisposeCore(true);
    }

    /// <summary>
    /// Connects to the virtual device and authentication services.
    /// </summary>
    /// <param name="config">The connection configuration.</param>
    public OpResult<bool> Connect(ConnectionConfig config)
    {
        // Starts as success. Only a ConnectionException turns it into a failure; any other
        // exception propagates to the caller.
        OpResult<bool> result = new OpResult<bool>(true, true, string.Empty);
        try
        {
            ConnectionRouter router = new ConnectionRouter();
            router.Connect(config);
            // The notifier's protocol is shared by both Thrift clients built below.
            notifier = router.ReadPoint(serviceName);
            string address = router.GetAddress();
            // Without an address the plain names stay as they are. With one, both names are
            // formatted with the same pattern from the string table, with the address as the first
            // argument.
            if (!string.IsNullOrEmpty(address))
            {
                serviceName = string.Format(CultureInfo.InvariantCulture, StringTable.bnp(1032881356), address, serviceName);
                authServiceName = string.Format(CultureInfo.InvariantCulture, StringTable.bnp(1032881356), address, authServiceName);
            }
            virtualDevice = new Siemens.BT.BLVD.VirtualDevice.Client(notifier.GetProtocol());
            authenticationClient = new Siemens.BT.authentication.AuthenticationService.AuthenticationClient(notifier.GetProtocol());
        }
        catch (ConnectionException ex)
        {
            result = OpResult.GetFailed<bool>(false, ex, ex.Message);
        }
        return result;
    }

    /// <summary>
    /// Logs in with the given credentials.
    /// </summary>
    public OpResult<TransportErrorCode> Authenticate(SecureString userName, SecureString password)
    {
        OpResult<TransportErrorCode> result = new OpResult<TransportErrorCode>(true, TransportErrorCode.Success, string.Empty);
        // Login returns a success result even for rejected credentials. The state check below maps
        // INVALID to InvalidCredentials, and an unsuccessful result maps to InvalidCredentials
        // carrying its exception and message.
        OpResult<AuthenticationResult> login = Login(userName, password);
        if (login.IsSuccessful)
        {
            if (login.ResultData.GetState() == AuthenticationState.INVALID)
            {
                result = OpResult.GetFailed<TransportErrorCode>(TransportErrorCode.InvalidCredentials, string.Empty);
            }
        }
        else
        {
            result = OpResult.GetFailed<TransportErrorCode>(TransportErrorCode.InvalidCredentials, login.Exception, login.Message);
        }
        return result;
    }

    private OpResult<AuthenticationResult> Login(SecureString userName, SecureString password)
    {
        OpResult<AuthenticationResult> result = new OpResult<AuthenticationResult>(false, (AuthenticationResult)null, string.Empty);
        notifier.NotifyMessage(StringTable.bnp(1032910271));
        // Both SecureStrings are converted to ordinary strings for this call.
        AuthenticationResult authenticationResult = authenticationClient.AuthenticateUsernamePassword(userName.SecureStringToString(), password.SecureStringToString());
        result = OpResult.GetSuccess<AuthenticationResult>(authenticationResult, string.Empty);
        // For an invalid login the token and the service name are not sent, but the result is
        // still returned as success.
        if (!authenticationResult.GetValid())
        {
            return result;
        }
        // The authentication token goes through the notifier first and the service name after it;
        // both are sent only for a valid login.
        notifier.NotifyError(authenticationResult.GetAuthenticationToken());
        notifier.NotifyMessage(serviceName);
        return result;
    }

    /// <summary>
    /// Updates the value of a datapoint.
    /// </summary>
    /// <param name="datapointId">Identifier of the datapoint.</param>
    /// <param name="value">The new value.</param>
    /// <param name="valueType">Type of the value.</param>
    /// <returns>True if the update was accepted.</returns>
    public bool SetDatapointValue(int datapointId, object value, string valueType)
    {
        bool updated = false;
        if (virtualDevice != null)
        {
            try
            {
                UpdateDataData data = new UpdateDataData();
                BLVD_Value blvdValue = new BLVD_Value();
                // A value type that matches the string from the table is sent as a double with
                // type tag 2. Anything else is converted to Int64 with tag 1; for example, the
                // value "42" becomes 42L.
                if (valueType.Equals(StringTable.bnp(1032881307)))
                {
                    blvdValue.dpq(Convert.ToDouble(value));
                    blvdValue.dpq(2);
                }
                else
                {
                    blvdValue.dpq(Convert.ToInt64(value));
                    blvdValue.dpq(1);
                }
                data.Id((long)datapointId);
                data.Value(blvdValue);
                UpdateDataResult updateResult = virtualDevice.UpdateData(data);
                // Any status other than 1 counts as accepted, and a null result counts as not
                // accepted.
                if (updateResult != null && updateResult.Status() != 1)
                {
                    updated = true;
                }
            }
            catch (ConnectionException)
            {
                // Rethrown with a fixed message from the string table, without the original
                // exception.
                throw new ConnectionException(StringTable.bnp(1032881294));
            }
        }
        return updated;
    }

    /// <summary>
    /// Gets the datapoints of the virtual device.
    /// </summary>
    public Dictionary<long, BLVD_Datapoint> GetDatapoints()
    {
        // Null rather than an empty dictionary when Connect has not created the client.
        Dictionary<long, BLVD_Datapoint> datapoints = null;
        if (virtualDevice != null)
        {
            datapoints = virtualDevice.GetDatapointList(new GetDatapointListData()).gtr();
        }
        return datapoints;
    }

    private void DisposeCore(bool disposing)
    {
        // Releases the virtual device client, and the protocol and transport when they are set;
        // the flag makes repeated calls do nothing.
        if (!disposed)
        {
            if (disposing)
            {
                if (virtualDevice != null)
                {
                    virtualDevice.Dispose();
                    virtualDevice = null;
                }
                if (protocol != null)
                {
                    protocol.Dispose();
                    protocol = null;
                }
                if (transport != null)
                {
                    transport.Dispose();
                    transport = null;
                }
            }
            disposed = true;
        }
    }

    public void Dispose()
    {
        DisposeCore(true);
        GC.SuppressFinalize(this);
    }
}
