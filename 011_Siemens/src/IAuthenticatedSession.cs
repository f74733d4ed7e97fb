/*
 * Adds a login that takes a context string, plus session token retrieval, to the device session
 * contract, and inherits its disposal.
 */
using System;
using System.Threading;
using Siemens.SelvoLor.Services.DeviceAccessServices;

internal interface IAuthenticatedSession : IDeviceSession, IDisposable
{
    void LoginWithContext(ToggleHandler handler, LogCallback logCallback, string address, bool secure, string userName, ConnectionType connectionType, int port, string adapter, CancellationToken cancellationToken, string context);
    string GetSessionToken();
}
