using System;
using System.Collections.Generic;
using System.Globalization;
using System.Security;
using System.Threading;
using Siemens.SelvoLor.Basics;
using Constants = DeviceAccessConstants;
using Siemens.SelvoLor.DeviceAccessTransports.Interfaces;
using Siemens.BT.DICP;

/// <summary>
/// This class contains the implementation of the device services, including the MS/TP master services.
/// </summary>
internal sealed class DeviceServiceClient : DicpServiceClient, IDicpDeviceService, IDicpServiceBase
{
    /// <summary>
    /// Set only by InitConnect; every progress and failure message of the MS/TP services goes
    /// through it when it is not null.
    /// </summary>
    private LogCallback msTPTxEvtHdler;

    public DeviceServiceClient()
    {
    }

    /// <summary>
    /// Opens the connection to the DICP device.
    /// </summary>
    public int ReadStatus(ConnectionConfig config, LogCallback callback = null)
    {
        // Returns -2 when a connection already exists, so a second call keeps the first connection
        // and callback.
        return InitConnect(config, callback);
    }

    /// <summary>
    /// Opens the connection to the DICP device.
    /// </summary>
    public int WriteStatus(ConnectionConfig config, LogCallback callback = null)
    {
        return InitConnect(config, callback);
    }

    /// <summary>
    /// Takes over the port of the configuration and opens the connection to the DICP device.
    /// </summary>
    public int SendCommand(ConnectionConfig config, LogCallback callback = null)
    {
        // The port is stored before the connect attempt, so it is kept even when InitConnect
        // returns -1 or -2.
        defaultStatus = config.GetPort();
        return InitConnect(config, callback);
    }

    /// <summary>
    /// Discover all the identification data of the target devices which is located in the
    /// specified network via specified port.
    /// </summary>
    /// <returns>
    /// ERR_OK indicates success;
    /// ERR_TRANSPORT indicates that the request could not be sent;
    /// ERR_UNKNOWN indicates that there is no connection.
    /// </returns>
    public TransportErrorCode Identify(out List<IdentificationServiceData> results, bool isBroadcast = false)
    {
        // Stays null unless the Who-Is was sent, so callers must check the returned code before
        // using the list.
        results = null;

        TransportErrorCode ret = TransportErrorCode.Unknown;

        if (dicpClient == null)
        {
            return ret;
        }

        if (WhoIs(true, isBroadcast) == 0)
        {
            if (msTPTxEvtHdler != null)
            {
                // Level 1 marks a progress note and level 2 a failure, as in the other MS/TP
                // services of this class.
                msTPTxEvtHdler(ErrorMessages.CheckResult() + ErrorMessages.MaybeWaitForOneMinuteAnyway(), 1);
            }

            ret = TransportErrorCode.Success;

            // The request key is the broadcast prefix followed by the maximum identifier,
            // formatted invariantly so it does not depend on the culture; results are collected
            // after a fixed wait of 30 seconds.
            results = GetIdentifications($"{Constants.DIAG_BROADCAST}{ProtocolSettings.MaxIdentifier.ToString(CultureInfo.InvariantCulture)}", 30000);
        }
        else
        {
            if (msTPTxEvtHdler != null)
            {
                msTPTxEvtHdler(ErrorMessages.TransportFailed(), 2);
            }

            ret = TransportErrorCode.GeneralError;
        }

        return ret;
    }

    /// <summary>
    /// Gets the version of the DICP service.
    /// </summary>
    public string GetServiceVersion()
    {
        // Throws NullReferenceException when there is no connection, because dicpClient is not
        // checked here.
        return (dicpClient as DicpServiceManager).GetServiceVersion();
    }

    /// <summary>
    /// Sets the time of the device and sends the configuration to it.
    /// </summary>
    /// <param name="data">The configuration data.</param>
    /// <returns>-1 if there is no connection or no data; otherwise the result of the configuration.</returns>
    public int ConfigureDevice(ConfigureServiceData data)
    {
        if (dicpClient == null || data == null)
        {
            return -1;
        }

        SetTimeServiceData timeData = new SetTimeServiceData();
        timeData.SetAuthToken(data.GetAuthToken());
        timeData.SetOrigin(DicpServiceClient.CreateRequestKey());
        // The scope filter limits the time update to the device instance and network number of the
        // target device.
        timeData.SetScopeFilter(string.Format(CultureInfo.InvariantCulture, StringTable.GetString(1032912029), data.GetDevIdent().GetDeviceInstance(), data.GetDevIdent().GetNetworkNumber()));
        // The time is sent as whole seconds since the Unix epoch in UTC; fractional seconds are
        // cut off, so 12.9 s becomes 12.
        TimeSpan sinceEpoch = DateTime.UtcNow - new DateTime(1970, 1, 1);
        long utcTime = (long)sinceEpoch.TotalSeconds;
        timeData.SetUtcTime(utcTime);
        (dicpClient as DicpServiceManager).SetTime(timeData, false);
        return (dicpClient as DicpServiceManager).Configure(data, false);
    }

    /// <summary>
    /// Queries the DICP device about itself.
    /// </summary>
    public WhoAreYouResult WhoAreYou()
    {
        if (dicpClient == null)
        {
            return null;
        }

        WhoAreYouServiceData data = new WhoAreYouServiceData();
        WhoAreYouResult result = (dicpClient as DicpServiceManager).WhoAreYou(data);
        // Throws NullReferenceException if the manager returns no result.
        DeviceSearchResult searchResult = new DeviceSearchResult(result.GetIdentification());
        HandleResponse(searchResult);
        return result;
    }

    /// <summary>
    /// Sets the MS/TP parameters and waits for the baud rate errors.
    /// </summary>
    /// <param name="maxMaster">A suitable value for Max_Master between 1 and 127 shall be selected.</param>
    /// <param name="autoBaud">The baud rate option.</param>
    /// <param name="userName">The user name.</param>
    /// <param name="password">The password.</param>
    /// <returns>The GetBaudRateErrorsResult, if it gets error the return status represents failure</returns>
    public GetBaudRateErrorsResult GetBaudRateErrors(int maxMaster, bool autoBaud, SecureString userName,
        SecureString password)
    {
        GetBaudRateErrorsResult result = new GetBaudRateErrorsResult();
        // Status 7 is what is returned when there is no connection.
        result.SetReturnStatus(7);

        if (dicpClient == null)
        {
            return result;
        }

        DicpServiceManager manager = dicpClient as DicpServiceManager;

        // A result of 0 from Authenticate is treated as a failed login and gives status 9.
        if ((int)manager.Authenticate(ExtensionMethods.SecureStringToString(userName), ExtensionMethods.SecureStringToString(password)).GetState() == 0)
        {
            if (msTPTxEvtHdler != null)
            {
                msTPTxEvtHdler(ErrorMessages.ConfigFailed(), 2);
            }

            result.SetReturnStatus(9);
            return result;
        }

        // Status 104 is what is returned when setting the baud rate fails and no polling takes
        // place.
        result.SetReturnStatus(104);

        if (manager.SetMstpBaudRate(maxMaster, autoBaud) == 0)
        {
            if (msTPTxEvtHdler != null)
            {
                msTPTxEvtHdler(ErrorMessages.CheckResult() + ErrorMessages.MaybeWaitForOneMinuteAnyway(), 1);
            }

            // Blocks the calling thread for at least 65 seconds, so this method must not run on a
            // UI thread.
            Thread.Sleep(60000);

            // Polls every 5 seconds while the status is 1, as GetIdentifications does; any other
            // status, the failure -1 too, ends the polling and is returned.
            do
            {
                Thread.Sleep(5000);
                result = manager.GetBaudRateErrors();
            } while (result.GetReturnStatus() == 1);
        }
        else
        {
            if (msTPTxEvtHdler != null)
            {
                msTPTxEvtHdler(ErrorMessages.TransportFailed(), 2);
            }
        }

        return result;
    }

    /// <summary>
    /// Sets the Max_Master parameter and waits for the max master errors.
    /// </summary>
    /// <param name="maxMaster">A suitable value for Max_Master between 1 and 127 shall be selected.</param>
    /// <param name="userName">The user name.</param>
    /// <param name="password">The password.</param>
    /// <returns>The GetMaxMasterErrorsResult, if it gets error the return status represents failure</returns>
    public GetMaxMasterErrorsResult GetMaxMasterErrors(int maxMaster, SecureString userName, SecureString password)
    {
        GetMaxMasterErrorsResult result = new GetMaxMasterErrorsResult();
        // The status codes match GetBaudRateErrors: 7 no connection, 9 login failed, 104 setting
        // Max_Master failed.
        result.SetReturnStatus(7);

        if (dicpClient == null)
        {
            return result;
        }

        DicpServiceManager manager = dicpClient as DicpServiceManager;

        if ((int)manager.Authenticate(ExtensionMethods.SecureStringToString(userName), ExtensionMethods.SecureStringToString(password)).GetState() == 0)
        {
            result.SetReturnStatus(9);

            if (msTPTxEvtHdler != null)
            {
                msTPTxEvtHdler(ErrorMessages.ConfigFailed(), 2);
            }

            return result;
        }

        result.SetReturnStatus(104);

        if (manager.SetMstpMaxMaster(maxMaster) == 0)
        {
            if (msTPTxEvtHdler != null)
            {
                msTPTxEvtHdler(ErrorMessages.CheckResult() + ErrorMessages.MaybeWaitForOneMinuteAnyway(), 1);
            }

            // Waits one minute before the first poll, matching the message just sent to the
            // callback.
            Thread.Sleep(60000);

            do
            {
                Thread.Sleep(5000);
                result = manager.GetMaxMasterErrors();
            } while (result.GetReturnStatus() == 1);
        }
        else
        {
            if (msTPTxEvtHdler != null)
            {
                msTPTxEvtHdler(ErrorMessages.TransportFailed(), 2);
            }
        }

        return result;
    }

    /// <summary>
    /// Reads the baud rate errors from the device.
    /// </summary>
    public GetBaudRateErrorsResult FetchBaudRateErrors()
    {
        if (dicpClient == null)
        {
            return null;
        }

        return (dicpClient as DicpServiceManager).GetBaudRateErrors();
    }

    /// <summary>
    /// Reads the max master errors from the device.
    /// </summary>
    public GetMaxMasterErrorsResult FetchMaxMasterErrors()
    {
        if (dicpClient == null)
        {
            return null;
        }

        return (dicpClient as DicpServiceManager).GetMaxMasterErrors();
    }

    /// <summary>
    /// Reads the MS/TP information from the device.
    /// </summary>
    public GetMSTPInfoResult GetMstpInfo()
    {
        if (dicpClient == null)
        {
            return null;
        }

        return (dicpClient as DicpServiceManager).GetMstpInfo();
    }

    /// <summary>
    /// Sends a Who-Is for the given device and returns the data of the answering device.
    /// </summary>
    /// <returns>The return status of the request; 1 if there is no connection.</returns>
    public int ReadDeviceBlock(int deviceInstance, out string deviceName, out int networkNumber, out int macAddress,
        out int vendorId, int lowLimit = -1, int highLimit = -1)
    {
        deviceName = string.Empty;
        networkNumber = -1;
        macAddress = -1;
        vendorId = -1;

        if (dicpClient == null)
        {
            // Unlike the other methods, a missing connection is reported as 1 here, not as -1 or
            // null.
            return 1;
        }

        WhoIsData whoIs = new WhoIsData();
        whoIs.SetDeviceInstance(deviceInstance);

        // -1 means no limit, so the range is only sent when a limit is given.
        if (lowLimit != -1)
        {
            whoIs.SetLowLimit(lowLimit);
        }

        if (highLimit != -1)
        {
            whoIs.SetHighLimit(highLimit);
        }

        WhoIsResult result = (dicpClient as DicpServiceManager).WhoIs(whoIs);

        // The out values keep their defaults (empty name and -1) unless the status is 0.
        if (result.GetReturnStatus() == 0)
        {
            deviceName = result.GetDevice().GetName();
            networkNumber = result.GetDevice().GetNetworkNumber();
            macAddress = result.GetDevice().GetMacAddress();
            vendorId = result.GetDevice().GetVendorId();
        }

        return result.GetReturnStatus();
    }

    /// <summary>
    /// Sends a Who-Is for the device whose instance number the name holds.
    /// </summary>
    /// <returns>The return status of the request; 1 if there is no connection or no number.</returns>
    private int WhoIs(string deviceName)
    {
        int deviceInstance;
        if (!int.TryParse(deviceName, NumberStyles.Integer, CultureInfo.InvariantCulture, out deviceInstance))
        {
            return 1;
        }

        return ReadDeviceBlock(deviceInstance, out _, out _, out _, out _);
    }

    /// <summary>
    /// Sends a Who-Is without an instance range, so every device answers. The flags tell whether
    /// the replies are collected (identify) and whether the request is a broadcast; the DICP
    /// Who-Is carries neither, so both requests are the same.
    /// </summary>
    /// <returns>The return status of the request; 1 if there is no connection.</returns>
    private int WhoIs(bool identify, bool isBroadcast)
    {
        DicpServiceManager manager = dicpClient as DicpServiceManager;
        if (manager == null)
        {
            return 1;
        }

        return manager.WhoIs(new WhoIsData()).GetReturnStatus();
    }

    /// <summary>
    /// Releases the session with the DICP device.
    /// </summary>
    public void ReleaseSession()
    {
        // Safe to call without a connection because a null manager is skipped.
        DicpServiceManager manager = dicpClient as DicpServiceManager;

        if (manager != null)
        {
            manager.ReleaseSession();
        }
    }

    /// <summary>
    /// Closes the connection to the DICP device.
    /// </summary>
    public void ResetDevice()
    {
        DicpServiceManager manager = dicpClient as DicpServiceManager;

        if (manager != null)
        {
            manager.Close();
        }

        dicpClient = null;
    }

    /// <summary>
    /// Fetch a set of network addresses from matched target devices which is located in the
    /// specified network via specified port.
    /// </summary>
    /// <returns>
    /// Null indicates the calling process was failed;
    /// Others indicate the calling process was successful.
    /// </returns>
    public List<IdentificationServiceData> SearchIdentification(string deviceName, string addressType, int maxWaitTimeInMS)
    {
        List<IdentificationServiceData> results = null;
        int ret = -1;

        // For an MS/TP node, an empty name or the don't-care value skips the request; ret becomes
        // 1, so null is returned.
        if (addressType == Constants.DIAG_MSTP_NODE)
        {
            if (string.IsNullOrEmpty(deviceName)
                || deviceName == Constants.DIAG_DONT_CARE)
            {
                ret = 1;
            }
            else
            {
                ret = WhoIs(deviceName);
            }
        }
        else if (addressType == Constants.DIAG_ALL)
        {
            ret = GetParameter(deviceName);
        }
        else if (addressType == Constants.DIAG_MSTP_BROADCAST_ALL)
        {
            ret = GetLastError();
        }
        else if (addressType == Constants.DIAG_BROADCAST && deviceName == ProtocolSettings.MaxIdentifier.ToString(CultureInfo.InvariantCulture))
        {
            ret = WhoIs(false, false);
        }
        else if (addressType == Constants.DIAG_BROADCAST)
        {
            ret = SendDiscoverId(deviceName);
        }

        // We ignored typed Unicast address

        if (ret == (int)TransportErrorCode.Success)
        {
            // The lookup key joins the address type and the device name, as in Identify.
            results = GetIdentifications(addressType + deviceName, maxWaitTimeInMS);
        }

        return results;
    }

    /// <summary>
    /// Gets the identifications page by page.
    /// </summary>
    /// <param name="deviceName">The device name.</param>
    /// <param name="maxWaitTimeInMS">The maximum wait time in ms.</param>
    /// <returns>The collected identifications.</returns>
    private List<IdentificationServiceData> GetIdentifications(string deviceName, int maxWaitTimeInMS)
    {
        GetIdentificationsResult result;
        int cur;
        int pageSize = 10;
        cur = 0;
        int status = -1;

        List<IdentificationServiceData> results = new List<IdentificationServiceData>();

        // Waits the full time before the first page; a further half of it is added for each page
        // that is still in progress.
        Thread.Sleep(maxWaitTimeInMS);

        do
        {
            result = GetIdentifications(deviceName, pageSize, cur);

            // Status 1 means the page is still being filled. Its entries are reported to
            // HandleResponse but not added to the results, so they can be reported twice.
            while ((status = result.GetReturnStatus()) == 1)
            {
                if (result.GetIdentificationMessages() != null && result.GetIdentificationMessages().Count > 0)
                {
                    foreach (IdentificationServiceData id in result.GetIdentificationMessages())
                    {
                        DeviceSearchResult searchResult = new DeviceSearchResult(id);
                        HandleResponse(searchResult);
                    }
                }

                Thread.Sleep(maxWaitTimeInMS / 2);

                result = GetIdentifications(deviceName, pageSize, cur);
            }

            // Status -1 stops the whole search with an exception, and any entries collected so far
            // are lost.
            if (status == -1)
            {
                throw new ConnectionException(LogStrings.SaveNACDFailed);
            }

            if (result.GetIdentificationMessages() != null && result.GetIdentificationMessages().Count > 0)
            {
                foreach (IdentificationServiceData id in result.GetIdentificationMessages())
                {
                    results.Add(id);
                    DeviceSearchResult searchResult = new DeviceSearchResult(id);
                    HandleResponse(searchResult);
                }
            }

            // The next page starts after the last index returned, so with a page size of 10 and a
            // last index of 9 the next start is 10.
            cur = result.GetLastIndex() + 1;
        } while (result.HasMore());

        return results;
    }

    /// <summary>
    /// Gets one page of identifications.
    /// </summary>
    /// <param name="deviceName">The device name.</param>
    /// <param name="pageSize">The page size.</param>
    /// <param name="cur">The start index.</param>
    /// <returns>The result, or null if there is no connection.</returns>
    private GetIdentificationsResult GetIdentifications(string deviceName, int pageSize, int cur)
    {
        if (dicpClient == null)
        {
            return null;
        }

        GetIdentificationsData payload = new GetIdentificationsData();
        payload.SetId(deviceName);
        payload.SetPageSize(pageSize);
        payload.SetStart(cur);

        return (dicpClient as DicpServiceManager).GetIdentifications(payload);
    }

    /// <summary>
    /// Initialize the connection to the DICP Device.
    /// </summary>
    /// <returns>
    /// -2 indicates the connection has been existed;
    /// -1 indicates the connection could not be opened;
    /// 0 means the connect has been open successfully.
    /// </returns>
    private int InitConnect(ConnectionConfig config, LogCallback callback)
    {
        // Only one connection is kept per client; ReleaseSession does not clear dicpClient, but
        // ResetDevice does.
        if (dicpClient != null)
        {
            return -2;
        }

        msTPTxEvtHdler = callback;
        dicpClient = new DicpServiceManager(config);

        // When the connection is inactive, the field is cleared so that a later call can try
        // again.
        if (!dicpClient.IsActive)
        {
            dicpClient = null;
            return -1;
        }

        return 0;
    }
}
