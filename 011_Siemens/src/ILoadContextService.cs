/*
 * Service contract for a bundle load workflow on a device. The caller connects with credentials
 * and transport settings, opens a load context, then prepares and processes a bundle while
 * querying the state of each step. It can also restore the previous step, and finally closes the
 * context. Each operation takes a data object and returns a matching result object.
 */
using System;
using System.Security;
using Siemens.SelvoLor.Services.DeviceAccessServices;
using Siemens.BT.H1LS;
using OpenLoadContextData = Siemens.BT.BLLS.OpenLoadContextData;
using OpenLoadContextResult = Siemens.BT.BLLS.OpenLoadContextResult;
using CloseLoadContextData = Siemens.BT.BLLS.CloseLoadContextData;
using CloseLoadContextResult = Siemens.BT.BLLS.CloseLoadContextResult;
using PrepBundleData = Siemens.BT.BLLS.PrepBundleData;
using PrepBundleResult = Siemens.BT.BLLS.PrepBundleResult;
using PrepBundleStateData = Siemens.BT.BLLS.PrepBundleStateData;
using PrepBundleStateResult = Siemens.BT.BLLS.PrepBundleStateResult;
using ProcessBundleData = Siemens.BT.BLLS.ProcessBundleData;
using ProcessBundleResult = Siemens.BT.BLLS.ProcessBundleResult;
using ProcessBundleStateData = Siemens.BT.BLLS.ProcessBundleStateData;
using ProcessBundleStateResult = Siemens.BT.BLLS.ProcessBundleStateResult;
using PrepBundle_Status = Siemens.BT.BLLS.PrepBundle_Status;
using ProcessBundle_Status = Siemens.BT.BLLS.ProcessBundle_Status;

internal interface ILoadContextService : IDisposable
{
    string GetConnectionName();
    bool Connect(LogCallback logCallback, bool secure, SecureString userName, SecureString password, ConnectionType connectionType, int port, string address, string adapter);
    CloseLoadContextResult CloseLoadContext(CloseLoadContextData data);
    OpenLoadContextResult OpenLoadContext(OpenLoadContextData data);
    /// <summary>
    /// State queries sit beside the prepare and process operations, so callers can check progress
    /// between those calls.
    /// </summary>
    PrepBundleStateResult GetPrepBundleState(PrepBundleStateData data);
    PrepBundleResult PrepBundle(PrepBundleData data);
    ProcessBundleStateResult GetProcessBundleState(ProcessBundleStateData data);
    ProcessBundleResult ProcessBundle(ProcessBundleData data);
    RestorePrevStepResult RestorePrevStep(RestorePrevStepData data);
}
