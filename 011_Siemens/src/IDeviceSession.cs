/*
 * Device session contract for registering log callbacks, connecting, opening sessions and
 * contexts, reading raw data and writing properties. Context handles move between calls. They are
 * produced through out or ref parameters and then passed by value to reads and writes.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using Siemens.SelvoLor.SDUDefinitions.BADefs;

internal interface IDeviceSession : IDisposable
{
    void RegisterLogCallback(LogCallback logCallback);
    void Connect(ToggleHandler handler, LogCallback logCallback, CancellationToken cancellationToken);
    void UnregisterLogCallback(LogCallback logCallback);
    void WritePropertiesTo(string address, string name, IList<PropertyWriteArguments> propertiesToWrite, IList<PropertyWriteArguments> additionalProperties, AddressInfo addressInfo);
    bool TryOpenSession(string address, string name, int timeout);
    bool TryGetContextHandle(out int contextHandle);
    byte[] ReadRaw(int contextHandle, List<int> indices);
    BundleItem GetBundleItem(int first, int second);
    BundleItem FetchResponse(int first, int second);
    /// <summary>
    /// The handle is passed by ref, so the call can both read an existing handle and replace it.
    /// </summary>
    bool OpenContext(string name, ref int contextHandle, int timeout);
    bool OpenContext(AppContextType request, ref int contextHandle);
    bool ExecuteContextOperation(ContextOperation operation, ref int contextHandle, bool force);
    bool OpenNamedContext(string address, string name, ref int contextHandle);
    bool WriteProperties(int contextHandle, IList<PropertyWriteArguments> propertiesToWrite);
    bool SetDeviceStatuses(EBACnetDeviceStatus[] statuses);
}
