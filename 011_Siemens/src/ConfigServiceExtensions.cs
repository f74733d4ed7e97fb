/*
 * Drives a two-step application load on a device through the config service handler: configuring a
 * load context, then activating an application. Each step sends a request and treats only a
 * non-null result with ResultCode 0 as accepted. An accepted step then returns whatever
 * BacnetReadExtensions.WaitForDeviceStatus reports while waiting, with a count of 3, for the next
 * device status. A rejected request is logged as a warning and a TTransportException as an
 * exception; both, like a null handler, end in a failed result carrying TransferStatus.Unknown.
 * The context handle that ConfigureAndActivate writes back is the kind of value ActivateApp takes
 * as input.
 */
using Siemens.SelvoLor.Basics.Infrastructure;
using Siemens.SelvoLor.SDUDefinitions.BADefs;
using Siemens.BT.H1CF;
using System;
using System.Runtime.CompilerServices;
using System.Threading;
using Thrift.Transport;

internal static class ConfigServiceExtensions
{
    /// <summary>
    /// A null handler skips the request and falls through to the failed result at the end.
    /// </summary>
    public static OpResult<TransferStatus> ConfigureAndActivate(this Siemens.BT.H1CF.H1ConfigService.IH1ConfigServiceHandler handler, IBacnetClient client, int loadContextType, bool choiceDependency, uint deviceInstance, string address, ref int contextHandle, int? requestedContextHandle, Func<bool> isCancelled)
    {
        try
        {
            if (handler != null)
            {
                ConfigureAppData data = new ConfigureAppData();
                // Without a requested handle, ContextHdl keeps whatever default ConfigureAppData
                // gives it.
                if (requestedContextHandle.HasValue)
                {
                    data.ContextHdl = requestedContextHandle.Value;
                }
                data.Timeout = 300;
                data.LoadContextType = loadContextType;
                // The request carries the flag as an integer, with true becoming 1 and false
                // becoming 0.
                if (choiceDependency)
                {
                    data.ChoiceDependency = 1;
                }
                else
                {
                    data.ChoiceDependency = 0;
                }
                ConfigureAppResult configureResult = handler.ConfigureAppl(data);
                if (configureResult != null && configureResult.ResultCode == 0)
                {
                    // The ref handle is written only on acceptance; on any failure the caller's
                    // value is left as it was.
                    contextHandle = configureResult.ContextHdl;
                    // After configuration the device is expected to reach DownloadRequired, and
                    // the wait's result becomes this method's result, success or not.
                    return BacnetReadExtensions.WaitForDeviceStatus(client, EBACnetDeviceStatus.DownloadRequired, deviceInstance, address, isCancelled, 3, null);
                }
                FormattableString formattable = FormattableStringFactory.Create(StringTable.Get(1032910514), StringTable.Get(1032909168));
                ServiceLocator.GetLogWriter()?.LogWarning(FormattableString.Invariant(formattable), false);
            }
        }
        catch (TTransportException exception)
        {
            ServiceLocator.GetLogWriter()?.LogException(StringTable.Get(1032909164), exception, false);
        }
        return OpResult.GetFailed(TransferStatus.Unknown, string.Empty);
    }

    public static OpResult<TransferStatus> ActivateApp(this Siemens.BT.H1CF.H1ConfigService.IH1ConfigServiceHandler handler, IBacnetClient client, string applicationName, string applicationVersion, int contextHandle, uint deviceInstance, string address, Func<bool> isCancelled)
    {
        try
        {
            if (handler == null)
            {
                return OpResult.GetFailed(TransferStatus.Unknown, string.Empty);
            }
            ActivateAppData data = new ActivateAppData();
            data.SetApplVersion(applicationVersion);
            data.SetApplName(applicationName);
            data.SetContextHdl(contextHandle);
            ActivateAppResult activateResult = handler.ActivateAppl(data);
            if (activateResult != null && activateResult.ResultCode == 0)
            {
                // Activation is followed by a wait for Operational, and that result is returned
                // unchanged.
                return BacnetReadExtensions.WaitForDeviceStatus(client, EBACnetDeviceStatus.Operational, deviceInstance, address, isCancelled, 3, null);
            }
            FormattableString formattable = FormattableStringFactory.Create(StringTable.Get(1032909117), StringTable.Get(1032909306));
            ServiceLocator.GetLogWriter()?.LogWarning(FormattableString.Invariant(formattable), false);
        }
        catch (TTransportException exception)
        {
            ServiceLocator.GetLogWriter()?.LogException(StringTable.Get(1032909201), exception, false);
        }
        return OpResult.GetFailed(TransferStatus.Unknown, string.Empty);
    }
}
