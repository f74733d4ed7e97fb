/*
 * Controller contract that sets timeout, retry count and state, runs or starts bundle operations
 * on a connected device, and queries device info, device lists and reachability. Bundle operations
 * come in pairs that take the same parameters in a different order. The Execute forms accept a
 * cancellation token and toggle handler, while the Start forms do not. Device events reach callers
 * through the add and remove listener pair.
 */
using System;
using System.Security;
using System.Threading;
using Siemens.SelvoLor.SDUDefinitions.BADefs;
using Siemens.BT.BLLS;
using Siemens.BT.Type;

internal interface IDeviceController : IDisposable
{
    void SetState(int state);
    int GetTimeout();
    void SetTimeout(int timeout);
    int GetRetryCount();
    void SetRetryCount(int retryCount);
    string FormatPropertyName(Object_Id objectId, Property_Type propertyType);
    /// <summary>
    /// Returns a success flag, unlike the reordered Execute overload below, which returns nothing.
    /// </summary>
    bool ExecuteBundleOperation(EBA_ABT_Bundle_Types_Interface bundleType, ConnectionConfig config, SecureString userName, SecureString password, string filePath, string context, LogCallback logCallback, CancellationToken cancellationToken, ToggleHandler handler);
    void SetBundleType(EBA_ABT_Bundle_Types_Interface bundleType, string name);
    void StartBundleOperation(EBA_ABT_Bundle_Types_Interface bundleType, ConnectionConfig config, SecureString userName, SecureString password, string filePath, string context, LogCallback logCallback);
    void StartBundleOperationWithType(ConnectionConfig config, SecureString userName, SecureString password, string filePath, string context, EBA_ABT_Bundle_Types_Interface bundleType, LogCallback logCallback);
    void ExecuteBundleOperationWithType(ConnectionConfig config, SecureString userName, SecureString password, string filePath, string context, EBA_ABT_Bundle_Types_Interface bundleType, LogCallback logCallback, CancellationToken cancellationToken, ToggleHandler handler);
    bool TrySetDeviceMode(ConnectionConfig config, bool enabled, SecureString userName, SecureString password, LogCallback logCallback, string context);
    GetDeviceInfoResult GetDeviceInfo(ConnectionConfig config, SecureString userName, SecureString password, LogCallback logCallback, string context);
    GetBIDDListResult GetDeviceList(ConnectionConfig config, SecureString userName, SecureString password, string filter, LogCallback logCallback, string context);
    void AddDeviceListener(EventHandler<PayloadEventArgs2> handler);
    void RemoveDeviceListener(EventHandler<PayloadEventArgs2> handler);
    bool TryPingDevice(string address);
    /// <summary>
    /// Apply and revert share one signature, so the same credentials object, address and state can
    /// drive both.
    /// </summary>
    bool TryApplyState(ConnectionCredentials3 credentials, string address, int state);
    bool TryRevertState(ConnectionCredentials3 credentials, string address, int state);
}
