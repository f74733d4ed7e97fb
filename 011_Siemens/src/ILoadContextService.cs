using System;
using System.Security;
using Siemens.SelvoLor.Services.DeviceAccessServices;
using Siemens.BT.H1LS;

/// <summary>
/// Service behind load contexts and bundle preparation, processing and rollback.
/// </summary>
internal interface ILoadContextService : IDisposable
{
    string GetConnectionName();
    /// <summary>
    /// Credentials are passed as SecureString so they are not held as plain strings.
    /// </summary>
    bool Connect(LogCallback logCallback, bool secure, SecureString userName, SecureString password, ConnectionType connectionType, int port, string address, string adapter);
    CloseLoadContextResult CloseLoadContext(CloseLoadContextData data);
    OpenLoadContextResult OpenLoadContext(OpenLoadContextData data);
    /// <summary>
    /// Poll this until a final PrepBundle_Status value of 10 or higher is reached.
    /// </summary>
    PrepBundleStateResult GetPrepBundleState(PrepBundleStateData data);
    PrepBundleResult PrepBundle(PrepBundleData data);
    /// <summary>
    /// Poll this until a final ProcessBundle_Status value of 10 or higher is reached.
    /// </summary>
    ProcessBundleStateResult GetProcessBundleState(ProcessBundleStateData data);
    ProcessBundleResult ProcessBundle(ProcessBundleData data);
    RestorePrevStepResult RestorePrevStep(RestorePrevStepData data);
}
