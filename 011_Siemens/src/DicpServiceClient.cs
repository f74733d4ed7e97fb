/*
 * Sends device requests through a DICP service handler and matches each reply to the blocking call
 * that waits for it. Each request carries an origin key from CreateRequestKey. A blocking method
 * registers a wait handle under that key and records the key in a field for its kind of request.
 * HandleResponse, given a reply, stores its result or reason, signals the matching handle and
 * raises DicpResultEvent unless a discovery call claimed the reply. DeviceSession2 wraps a
 * connect, authenticate and datapoint-write session on a virtual device client, and
 * DicpEventServer is a Thrift server that polls a queued transport instead of accepting
 * connections.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using BACnetDataModel;
using Siemens.SelvoLor.Basics.Basics.Helper;
using Siemens.SelvoLor.Basics.Infrastructure;
using Siemens.SelvoLor.Basics.Security;
using Siemens.SelvoLor.DeviceAccessTransports.Interfaces;
using Siemens.SelvoLor.Services.DeviceAccessServices;
using Siemens.BT.BLVD;
using Siemens.BT.DICP;

abstract class DicpServiceClient : IDicpServiceBase
{
    /// <summary>
    /// Null until a subclass sets it, and null again after Logout. Every request method checks it
    /// first and returns -1, null or IDRE_AnyOrDummyValue while it is null.
    /// </summary>
    protected ServiceHandlerBase dicpClient = null;
    /// <summary>
    /// Maps a request's origin key to the handle its blocking caller waits on. HandleResponse
    /// signals the handle whose key equals the reply's origin.
    /// </summary>
    readonly ConcurrentDictionary<string, EventWaitHandle> waitHandles = new ConcurrentDictionary<string, EventWaitHandle>();
    /// <summary>
    /// Holds discovery replies under their origin key until the waiting method removes them.
    /// </summary>
    readonly ConcurrentDictionary<string, DeviceSearchResult> results = new ConcurrentDictionary<string, DeviceSearchResult>();

    /// <summary>
    /// Each key field holds the origin of the one blocking request of its kind in flight, or is
    /// empty. HandleResponse empties a field once a reply matches it, so a second reply with the
    /// same origin is no longer claimed.
    /// </summary>
    string disconnectedDiscoveryKey = string.Empty;
    string discoveryKey = string.Empty;
    string configureKey = string.Empty;
    string unconfigureKey = string.Empty;
    string setTimeKey = string.Empty;
    string winkKey = string.Empty;
    string ipValidKey = string.Empty;

    /// <summary>
    /// Reason from the last matched configure, unconfigure, set-time or wink reply. One field
    /// serves all four calls; each resets it to IDRE_AnyOrDummyValue before sending and reads it
    /// after waiting.
    /// </summary>
    private DeviceEvent lastResult;

    /// <summary>
    /// Milliseconds a blocking call waits after its first send; retryWaitTimeout applies after the
    /// repeated send. With both at 1000, a call waits at most about two seconds for a reply.
    /// </summary>
    protected int firstWaitTimeout = 1000;

    protected int retryWaitTimeout = 1000;
    /// <summary>
    /// Set once per process by IdGenerator and placed at the front of every request key.
    /// </summary>
    public static char keyPrefix = IdGenerator.NextPrefixChar();
    internal IdentificationEventHandler responseRouter;
    /// <summary>
    /// Written as text into a reply's serial text whenever that reply carries a description.
    /// </summary>
    protected int defaultStatus = ProtocolSettings.ConfigPort;
    protected DicpServiceClient()
    {
        // The router is built with this instance as its target, so subclasses get it without
        // further setup.
        this.responseRouter = new IdentificationEventHandler(this);
    }
    private ConnectionType connectionType;
    internal ConnectionType ActiveConnection()
    {
        return this.connectionType;
    }
    internal void ActiveConnection(ConnectionType e)
    {
        this.connectionType = e;
    }

    /// <summary>
    /// Whether discovery runs for a controller connection.
    /// </summary>
    internal bool IsControllerMode()
    {
        return this.connectionType == ConnectionType.Controller;
    }
    private bool deviceDiscoveryRunning = false;
    public bool DeviceDiscoveryRunning
    {
        get
        {
            return this.deviceDiscoveryRunning;
        }
        set
        {
            this.deviceDiscoveryRunning = value;
        }
    }

    private EventHandler<PayloadEventArgs2> resultHandlers;

    /// <summary>
    /// Handlers are combined with a compare-and-swap loop instead of a lock. The new delegate is
    /// stored only if the field still holds the value that was read; otherwise the loop retries
    /// with the value another thread stored.
    /// </summary>
    public event EventHandler<PayloadEventArgs2> DicpResultEvent
    {
        add
        {
            EventHandler<PayloadEventArgs2> localCancelHandler = this.resultHandlers;

            EventHandler<PayloadEventArgs2> compareHandler;
            do
            {
                compareHandler = localCancelHandler;
                EventHandler<PayloadEventArgs2> newCancelHandler = (EventHandler<PayloadEventArgs2>)Delegate.Combine(compareHandler, value);
                localCancelHandler = Interlocked.CompareExchange(ref this.resultHandlers, newCancelHandler, compareHandler);

            } while (localCancelHandler != compareHandler);
        }
        remove
        {
            // Removal goes through UnsubscribeStatus, which uses the same loop.
            this.UnsubscribeStatus(value);
        }
    }

    public void UnsubscribeStatus(EventHandler<PayloadEventArgs2> handler)
    {
        EventHandler<PayloadEventArgs2> localCancelHandler = this.resultHandlers;

        EventHandler<PayloadEventArgs2> compareHandler;
        do
        {
            compareHandler = localCancelHandler;
            // Delegate.Remove returns the list unchanged when the handler is not in it, so
            // removing a handler twice changes nothing.
            EventHandler<PayloadEventArgs2> delCancelHandler = (EventHandler<PayloadEventArgs2>)Delegate.Remove(compareHandler, handler);
            localCancelHandler = Interlocked.CompareExchange(ref this.resultHandlers, delCancelHandler, compareHandler);

        } while (localCancelHandler != compareHandler);
    }

    /// <summary>
    /// Forgets all pending handles and results and releases the service handler. With dicpClient
    /// null afterwards, every request method fails at once until a subclass sets it again. Returns
    /// 0 in every case.
    /// </summary>
    public int Logout()
    {
        if (this.waitHandles != null)
        {
            this.waitHandles.Clear();
        }
        if (this.results != null)
        {
            this.results.Clear();
        }
        if (this.dicpClient != null)
        {
            this.dicpClient.ReleaseResources();
            this.dicpClient = null;
        }
        return 0;
    }


    /// <summary>
    /// Sends a discovery without waiting. Its origin is a fresh key that no key field holds, so any
    /// reply reaches callers only through DicpResultEvent. Returns the Discover code, or -1 when
    /// there is no handler.
    /// </summary>
    public int StartDeviceDiscovery(string authToken, string scopeFilter)
    {
        if (this.dicpClient == null)
            return -1;

        var disDat = new DiscoverServiceData();
        disDat.AuthToken = authToken;
        disDat.ScopeFilter = scopeFilter;

        disDat.Origin = DicpServiceClient.CreateRequestKey();
        return this.dicpClient.Discover(disDat);
    }

    /// <summary>
    /// Registers a fresh key as discoveryKey, together with its handle, then sends and waits up to
    /// three seconds. It then takes the reply that HandleResponse stored under that key. Returns
    /// null when there is no handler, the send fails or no reply came in time. For scopeValue 7 the
    /// scope filter is the table prefix followed by "7".
    /// </summary>
    public DeviceSearchResult DeviceDiscovery(int scopeValue)
    {
        DeviceSearchResult result = null;
        if (this.dicpClient == null)
            return result;

        string callbackKey = DicpServiceClient.CreateRequestKey();
        using (EventWaitHandle waitHandle = new EventWaitHandle(false, EventResetMode.AutoReset))
        {
            try
            {
                // The key field and handle must be set before sending, so that a fast reply is
                // claimed as this call's answer and not raised as an event.
                this.discoveryKey = callbackKey;
                this.waitHandles.TryAdd(callbackKey, waitHandle);

                var disDat = new DiscoverServiceData();
                disDat.AuthToken = string.Empty;
                disDat.ScopeFilter = StringTable.Get(1032899862) + scopeValue.ToString(CultureInfo.InvariantCulture);
                disDat.Origin = callbackKey;
                // Drops any stale result left under this key before sending, so only a reply to
                // this request is returned, however fast it arrives.
                this.results.TryRemove(callbackKey, out result);
                result = null;

                int err = this.dicpClient.Discover(disDat);
                // The outcome of the wait is not checked. After three seconds the method goes on,
                // and it finds nothing to remove if no reply arrived.
                waitHandle.WaitOne(3000);
                if (err == 0)
                    this.results.TryRemove(callbackKey, out result);
            }
            finally
            {
                waitHandle.Dispose();
            }
            // Clearing the key means a reply arriving after the timeout is raised through
            // DicpResultEvent instead of being stored in results.
            this.discoveryKey = string.Empty;
            EventWaitHandle waitHandleEntry;
            // Removing the handle stops HandleResponse from signalling it after this call has
            // returned.
            this.waitHandles.TryRemove(callbackKey, out waitHandleEntry);
            waitHandleEntry?.Dispose();
        }
        return result;
    }

    public DeviceSearchResult DeviceDiscoveryDisconnectedNetwork(string ipAddress)
    {
        DeviceSearchResult result = null;
        if (this.dicpClient == null)
            return result;

        // An empty address, or one equal to the table entry, sends nothing and yields null.
        if (string.IsNullOrEmpty(ipAddress) || ipAddress == StringTable.Get(1032899849))
            return result;

        string callbackKey = DicpServiceClient.CreateRequestKey();
        using (EventWaitHandle waitHandle = new EventWaitHandle(false, EventResetMode.AutoReset))
        {
            try
            {
                // Follows the same sequence as DeviceDiscovery, but is matched through
                // disconnectedDiscoveryKey, which HandleResponse checks before any other key.
                this.disconnectedDiscoveryKey = callbackKey;
                this.waitHandles.TryAdd(callbackKey, waitHandle);

                var disDat = new DiscoverServiceData();
                disDat.AuthToken = string.Empty;
                disDat.ScopeFilter = StringTable.Get(1032899889) + ipAddress;
                disDat.Origin = callbackKey;
                // The stale entry is removed before sending, as in DeviceDiscovery.
                this.results.TryRemove(callbackKey, out result);
                result = null;

                int err = this.dicpClient.Discover(disDat);

                waitHandle.WaitOne(3000);
                if (err == 0)
                    this.results.TryRemove(callbackKey, out result);
            }
            finally
            {
                waitHandle.Dispose();
            }
            this.disconnectedDiscoveryKey = string.Empty;
            EventWaitHandle waitHandleEntry;
            this.waitHandles.TryRemove(callbackKey, out waitHandleEntry);
            waitHandleEntry?.Dispose();
        }
        return result;
    }

    public int DevFamilyMulticast(string ipAddress)
    {
        // Returns -1 when there is no handler or the address is empty, and 0 without sending for
        // the table value. Otherwise returns the Discover code; any reply goes to DicpResultEvent.
        if (this.dicpClient == null || String.IsNullOrEmpty(ipAddress))
            return -1;

        if (ipAddress.Length <= 0 || ipAddress == StringTable.Get(1032899849))
            return 0;

        var disDat = new DiscoverServiceData();
        disDat.AuthToken = string.Empty;
        disDat.ScopeFilter = StringTable.Get(1032899889) + ipAddress;
        disDat.Origin = CreateRequestKey();
        return this.dicpClient.Discover(disDat);
    }

    /// <summary>
    /// Sends txt after a table prefix as the scope filter of a discovery. The return is only the
    /// send code, and any answer arrives through DicpResultEvent.
    /// </summary>
    public int GetParameter(string txt)
    {
        if (this.dicpClient == null)
            return -1;

        var disDat = new DiscoverServiceData();
        disDat.AuthToken = string.Empty;
        disDat.ScopeFilter = StringTable.Get(1032899903) + txt;
        disDat.Origin = CreateRequestKey();
        return this.dicpClient.Discover(disDat);
    }

    public int SendDiscoverId(string segment)
    {
        if (this.dicpClient == null)
            return -1;

        var disDat = new DiscoverServiceData();
        disDat.AuthToken = string.Empty;
        disDat.ScopeFilter = StringTable.Get(1032899862) + segment;
        disDat.Origin = CreateRequestKey();
        return this.dicpClient.Discover(disDat);
    }

    /// <summary>
    /// Returns the send code of a discovery with a fixed scope filter. Any reply from a device
    /// arrives through DicpResultEvent, not in the return value.
    /// </summary>
    public int GetLastError()
    {
        if (this.dicpClient == null)
            return -1;

        var disDat = new DiscoverServiceData();
        disDat.AuthToken = string.Empty;
        disDat.ScopeFilter = StringTable.Get(1032905413);
        disDat.Origin = CreateRequestKey();
        return this.dicpClient.Discover(disDat);
    }

    /// <summary>
    /// Blocking form of the fixed-filter discovery, with a wait in milliseconds chosen by the
    /// caller and matched through ipValidKey. Unlike the other discovery keys, a match on
    /// ipValidKey stores the reply and still raises DicpResultEvent.
    /// </summary>
    public DeviceSearchResult DiscoverAllWithTimeout(int responseTime)
    {
        DeviceSearchResult result = null;
        if (this.dicpClient == null)
            return result;

        string callbackKey = DicpServiceClient.CreateRequestKey();
        using (EventWaitHandle waitHandle = new EventWaitHandle(false, EventResetMode.AutoReset))
        {
            try
            {
                this.ipValidKey = callbackKey;
                this.waitHandles.TryAdd(callbackKey, waitHandle);

                var disDat = new DiscoverServiceData();
                disDat.AuthToken = string.Empty;
                disDat.ScopeFilter = StringTable.Get(1032905413);
                disDat.Origin = callbackKey;
                this.results.TryRemove(callbackKey, out result);
                result = null;

                int err = this.dicpClient.Discover(disDat);
                // responseTime goes to WaitOne unchanged: -1 waits until a reply signals the
                // handle, and 0 only checks it once.
                waitHandle.WaitOne(responseTime);
                if (err == 0)
                    this.results.TryRemove(callbackKey, out result);
            }
            finally
            {
                waitHandle.Dispose();
            }
            this.ipValidKey = string.Empty;
            EventWaitHandle waitHandleEntry;
            this.waitHandles.TryRemove(callbackKey, out waitHandleEntry);
            waitHandleEntry?.Dispose();
        }
        return result;
    }

    /// <summary>
    /// Sends a discovery whose scope filter ends in ProtocolSettings.MaxIdentifier. Returns the
    /// send code, or -1 when there is no handler.
    /// </summary>
    public int MSTPAutoDiscovery(bool enableMSTPSlaveMode = false, bool enableAutoAddressing = false)
    {
        if (this.dicpClient == null)
            return -1;

        var disDat = new DiscoverServiceData();
        disDat.AuthToken = string.Empty;
        disDat.ScopeFilter = StringTable.Get(1032899862) + ProtocolSettings.MaxIdentifier.ToString();
        disDat.Origin = CreateRequestKey();
        // The parameter block is attached only when a flag is set, so with both flags false the
        // request is a plain discovery. The __isset markers tell the Thrift serializer which
        // optional fields to write; the auto-addressing marker follows the flag's value.
        if (enableMSTPSlaveMode || enableAutoAddressing)
        {
            disDat.__isset.mstpAutoDiscoveryParams = true;
            disDat.MstpAutoDiscoveryParams = new MSTPAutoDiscoveryParms();
            disDat.MstpAutoDiscoveryParams.SetEnableAutoAddressing(enableAutoAddressing);
            disDat.MstpAutoDiscoveryParams.__isset.enableAutoAddressing = enableAutoAddressing;
        }
        return this.dicpClient.Discover(disDat);
    }

    /// <summary>
    /// A single send with no wait and no retry, used by DoNecessaryConfigureTasks.
    /// </summary>
    private int SendConfigurationService(ConfigureServiceData csd)
    {
        if (this.dicpClient == null)
            return -1;

        return this.dicpClient.Configure(csd, false);
    }

    /// <summary>
    /// Sets siteName as auth token and a fresh key as origin on csd, which is changed in place.
    /// Sends, waits firstWaitTimeout, and if no reply has set lastResult, resends with the retry
    /// flag and waits retryWaitTimeout. Returns the reply's reason, or IDRE_AnyOrDummyValue when
    /// csd or the handler is null, the first send fails or no reply came.
    /// </summary>
    public DeviceEvent Configure(string siteName, ConfigureServiceData csd)
    {
        DeviceEvent result = DeviceEvent.IDRE_AnyOrDummyValue;

        if (this.dicpClient == null || csd == null)
            return result;


        string ck = CreateRequestKey();
        using (EventWaitHandle waitHandle = new EventWaitHandle(false, EventResetMode.AutoReset))
        {
            this.waitHandles.TryAdd(ck, waitHandle);
            csd.SetAuthToken(siteName);
            csd.SetOrigin(ck);
            this.configureKey = ck;
            // Reset before sending, so a reason left from an earlier call is not taken as this
            // reply.
            this.lastResult = DeviceEvent.IDRE_AnyOrDummyValue;

            if (this.dicpClient.Configure(csd, false) == 0)
            {
                waitHandle.WaitOne(this.firstWaitTimeout);
                // The dummy value also marks "no reply yet", so a reply whose reason is that value
                // triggers the resend as well.
                if (this.lastResult == DeviceEvent.IDRE_AnyOrDummyValue)
                {
                    // If the resend fails, the second wait is skipped and whatever lastResult
                    // holds is returned.
                    if (this.dicpClient.Configure(csd, true) == 0)
                    {
                        waitHandle.WaitOne(this.retryWaitTimeout);
                    }
                }
                result = this.lastResult;
            }
        }
        this.configureKey = string.Empty;
        EventWaitHandle waitHandleEntry;
        this.waitHandles.TryRemove(ck, out waitHandleEntry);
        waitHandleEntry?.Dispose();
        return result;
    }

    /// <summary>
    /// Uses the same send, wait and resend sequence as Configure, matched through unconfigureKey.
    /// hash and hwtype become the serial and model in DevIdent, and uniqueId is sent as
    /// UnconfigureLevel.
    /// </summary>
    public DeviceEvent Unconfigure(string siteName, string hash, string hwtype, string uniqueId)
    {
        DeviceEvent result = DeviceEvent.IDRE_AnyOrDummyValue;

        if (this.dicpClient == null)
            return result;

        string ck = CreateRequestKey();
        using (EventWaitHandle waitHandle = new EventWaitHandle(false, EventResetMode.AutoReset))
        {
            this.waitHandles.TryAdd(ck, waitHandle);

            UnconfigureServiceData unconfigureData = new UnconfigureServiceData();
            unconfigureData.AuthToken = siteName;
            unconfigureData.Origin = ck;
            unconfigureData.DevIdent = new DevIdent();
            unconfigureData.DevIdent.SerNr = hash;
            unconfigureData.DevIdent.ModelNam = hwtype;
            unconfigureData.UnconfigureLevel = uniqueId;
            this.unconfigureKey = ck;
            this.lastResult = DeviceEvent.IDRE_AnyOrDummyValue;
            if (this.dicpClient.Unconfigure(unconfigureData, false) == 0)
            {
                waitHandle.WaitOne(this.firstWaitTimeout);
                if (this.lastResult == DeviceEvent.IDRE_AnyOrDummyValue)
                {
                    if (this.dicpClient.Unconfigure(unconfigureData, true) == 0)
                        waitHandle.WaitOne(this.retryWaitTimeout);
                }
                result = this.lastResult;
            }
        }
        this.unconfigureKey = string.Empty;
        EventWaitHandle waitHandleEntry;
        this.waitHandles.TryRemove(ck, out waitHandleEntry);
        waitHandleEntry?.Dispose();
        return result;
    }

    /// <summary>
    /// Loads a configuration from xmlfilename and binds it to one device. errCode is -1 when
    /// loading yields null, -2 when hwtype is incompatible with the loaded model, and -3 when the
    /// file names a serial other than hash. Null is returned in all three cases. On success, model,
    /// serial, auth token and origin are overwritten with hwtype, hash, siteName and uniqueId.
    /// </summary>
    public ConfigureServiceData GetConfigureData(string siteName, string hash, string hwtype, string xmlfilename, string uniqueId, string offlineName, int offlinecid, out int errCode, bool apiSilentMode = false)
    {
        errCode = 0;
        var helper = new ConfigurationLoader();
        var conf = helper.LoadConfiguration(xmlfilename, offlineName, offlinecid, apiSilentMode);

        if (conf != null)
        {
            if (!OnlineOfflineDeviceHelper.OfflineOnlineDeviceTypeCompatible(hwtype, conf.GetDevIdent().ModelNam))
            {
                errCode = -2;
                return null;
            }

            // A file that sets no serial fits any device; only a serial the file does set must
            // equal hash.
            if (conf.GetDevIdent().__isset.serNr && conf.GetDevIdent().SerNr != hash)
            {
                errCode = -3;
                return null;
            }
            conf.GetDevIdent().ModelNam = hwtype;
            conf.GetDevIdent().SerNr = hash;
            conf.SetAuthToken(siteName);
            conf.SetOrigin(uniqueId);
        }
        else
        {
            errCode = -1;
        }
        return conf;
    }

    /// <summary>
    /// Prepares and sends a configuration without waiting for a reply. Returns -1 for a null conf,
    /// otherwise the code of the last send made.
    /// </summary>
    public int DoNecessaryConfigureTasks(ConfigureServiceData conf, Siemens.SelvoLor.Basics.SystemVersion siteSchemaVersion, string sitePin = "")
    {
        int err = -1;
        if (conf == null)
            return err;

        conf.SetOrigin(DicpServiceClient.CreateRequestKey());
        // This scope filter names the device by model and serial in the table format, and both the
        // password request and the time request use it.
        var offlineGerat = String.Format(CultureInfo.InvariantCulture, StringTable.Get(1032912029), conf.GetDevIdent().ModelNam, conf.GetDevIdent().SerNr);
        // Below schema major version 300, the auth token is replaced by a hash of the serial, and
        // the password is set with type code 1 to a hash of sitePin. The set-time request then
        // uses that same token.
        if (siteSchemaVersion.MajorVersion < 300)
        {
            conf.SetAuthToken(SecurityHelper.CalculateHash(conf.GetDevIdent().SerNr));
            err = DevicePassword(conf.GetAuthToken(), offlineGerat, 1, SecurityHelper.CalculateHash(sitePin));
        }

        // Only the set-time code decides whether the configuration is sent. For example, with
        // schema 310 no password is sent; if set-time returns 0, Configure's send code becomes the
        // result.
        err = StartSetTime(conf.GetAuthToken(), offlineGerat, DateTime.UtcNow);
        if (err == 0)
            err = SendConfigurationService(conf);

        return err;
    }

    /// <summary>
    /// Sends the same data as Unconfigure, once and without waiting. Any reply goes to
    /// DicpResultEvent.
    /// </summary>
    public int StartUnconfigure(string siteName, string hash, string hwtype, string uniqueId)
    {
        if (this.dicpClient == null)
            return -1;

        UnconfigureServiceData unconfigureServData = new UnconfigureServiceData();
        unconfigureServData.AuthToken = siteName;
        unconfigureServData.DevIdent = new DevIdent();
        unconfigureServData.DevIdent.SerNr = hash;
        unconfigureServData.DevIdent.ModelNam = hwtype;
        unconfigureServData.UnconfigureLevel = uniqueId;
        unconfigureServData.Origin = CreateRequestKey();

        return this.dicpClient.Unconfigure(unconfigureServData, false);
    }

    /// <summary>
    /// Sends a wink once and without waiting. Any reply goes to DicpResultEvent.
    /// </summary>
    public int StartWink(string siteName, string hash, string hwtype)
    {
        if (this.dicpClient == null)
            return -1;

        WinkServiceData winkServData = new WinkServiceData();
        // Names the target device by model and serial in the same table format that
        // DoNecessaryConfigureTasks uses.
        winkServData.ScopeFilter = String.Format(CultureInfo.InvariantCulture, StringTable.Get(1032912029), hwtype, hash);
        winkServData.AuthToken = siteName;
        winkServData.Origin = CreateRequestKey();

        return this.dicpClient.Wink(winkServData, false);
    }

    /// <summary>
    /// Uses the same send, wait and resend sequence as Configure, matched through winkKey.
    /// </summary>
    public DeviceEvent Wink(string siteName, string hash, string hwtype)
    {
        DeviceEvent result = DeviceEvent.IDRE_AnyOrDummyValue;

        if (this.dicpClient == null)
            return result;

        string ck = CreateRequestKey();
        using (EventWaitHandle waitHandle = new EventWaitHandle(false, EventResetMode.AutoReset))
        {
            this.waitHandles.TryAdd(ck, waitHandle);

            WinkServiceData winkServData = new WinkServiceData();
            winkServData.ScopeFilter = String.Format(CultureInfo.InvariantCulture, StringTable.Get(1032912029), hwtype, hash);
            winkServData.AuthToken = siteName;
            winkServData.Origin = ck;
            this.winkKey = ck;
            this.lastResult = DeviceEvent.IDRE_AnyOrDummyValue;

            if (this.dicpClient.Wink(winkServData, false) == 0)
            {
                waitHandle.WaitOne(this.firstWaitTimeout);
                if (this.lastResult == DeviceEvent.IDRE_AnyOrDummyValue)
                {
                    if (this.dicpClient.Wink(winkServData, true) == 0)
                    {
                        waitHandle.WaitOne(this.retryWaitTimeout);
                    }
                }
                result = this.lastResult;
            }
        }
        this.winkKey = string.Empty;
        EventWaitHandle waitHandleEntry;
        this.waitHandles.TryRemove(ck, out waitHandleEntry);
        waitHandleEntry?.Dispose();
        return result;
    }

    /// <summary>
    /// Sends the given time as whole seconds since the Unix epoch, once and without waiting.
    /// </summary>
    public int StartSetTime(string siteName, string scopeFilter, DateTime now)
    {
        if (this.dicpClient == null)
            return -1;

        SetTimeServiceData setTimeServData = new SetTimeServiceData();
        setTimeServData.SetAuthToken(siteName);
        setTimeServData.SetOrigin(CreateRequestKey());
        setTimeServData.SetScopeFilter(scopeFilter);
        // The subtraction ignores DateTime.Kind, so now must already be UTC. The cast then
        // truncates toward zero: 100.9 seconds after the epoch is sent as 100.
        var diff = now - new DateTime(1970, 1, 1);  // UTC Timezone=0
        var epo = (long)diff.TotalSeconds;
        setTimeServData.SetUtcTime(epo);

        return this.dicpClient.SetTime(setTimeServData, false);
    }

    /// <summary>
    /// Uses the same send, wait and resend sequence as Configure, matched through setTimeKey, with
    /// the time encoded as in StartSetTime.
    /// </summary>
    public DeviceEvent SetTime(string siteName, string scopeFilter, DateTime now)
    {
        DeviceEvent result = DeviceEvent.IDRE_AnyOrDummyValue;

        if (this.dicpClient == null)
            return result;

        string ck = CreateRequestKey();
        using (EventWaitHandle waitHandle = new EventWaitHandle(false, EventResetMode.AutoReset))
        {
            this.waitHandles.TryAdd(ck, waitHandle);

            SetTimeServiceData setTimeServData = new SetTimeServiceData();
            setTimeServData.SetAuthToken(siteName);
            setTimeServData.SetOrigin(ck);
            setTimeServData.SetScopeFilter(scopeFilter);
            var diff = now - new DateTime(1970, 1, 1);  // UTC Timezone=0
            var epo = (long)diff.TotalSeconds;
            setTimeServData.SetUtcTime(epo);

            this.setTimeKey = ck;
            this.lastResult = DeviceEvent.IDRE_AnyOrDummyValue;
            if (this.dicpClient.SetTime(setTimeServData, false) == 0)
            {
                waitHandle.WaitOne(this.firstWaitTimeout);
                if (this.lastResult == DeviceEvent.IDRE_AnyOrDummyValue)
                {
                    if (this.dicpClient.SetTime(setTimeServData, true) == 0)
                    {
                        waitHandle.WaitOne(this.retryWaitTimeout);
                    }
                }
                result = this.lastResult;
            }
        }
        this.setTimeKey = string.Empty;
        EventWaitHandle waitHandleEntry;
        this.waitHandles.TryRemove(ck, out waitHandleEntry);
        waitHandleEntry?.Dispose();
        return result;
    }

    /// <summary>
    /// Sends a password request once and returns its send code; no reply is awaited.
    /// </summary>
    public int DevicePassword(string siteName, string scopeFilter, int typeCode, string newPassword)
    {
        if (this.dicpClient == null)
            return -1;

        var setPasswordServData = new SetPasswordServiceData();
        setPasswordServData.SetAuthToken(siteName);
        setPasswordServData.SetOrigin(CreateRequestKey());
        setPasswordServData.SetScopeFilter(scopeFilter);
        setPasswordServData.SetTypeCode(typeCode);
        setPasswordServData.SetNewPassword(newPassword);

        return this.dicpClient.SetPassword(setPasswordServData);
    }

    /// <summary>
    /// Returns null when there is no handler; the default cid of -1 is passed through unchanged.
    /// </summary>
    public string GetDevXml(int cid = -1)
    {
        return this.dicpClient?.ResolveText(cid);
    }

    /// <summary>
    /// Receives every reply. The key fields are checked in this order, and at most one branch runs
    /// for each reply.
    /// </summary>
    internal virtual void HandleResponse(DeviceSearchResult e)
    {
        bool raiseEvent = true;
        if (!string.IsNullOrEmpty(this.disconnectedDiscoveryKey) && e.GetOrigin() == this.disconnectedDiscoveryKey)
        {
            // TryAdd keeps any earlier entry under the same key; the waiting method removed stale
            // entries before sending.
            this.results.TryAdd(e.GetOrigin(), e);
            this.disconnectedDiscoveryKey = string.Empty;
            raiseEvent = false;
        }
        else if (!string.IsNullOrEmpty(this.discoveryKey) && e.GetOrigin() == this.discoveryKey)
        {
            this.results.TryAdd(e.GetOrigin(), e);
            this.discoveryKey = string.Empty;
            raiseEvent = false;
        }
        else if (!string.IsNullOrEmpty(this.configureKey) && e.GetOrigin() == this.configureKey)
        {
            // For the four confirm-type calls, only the reason is kept in lastResult. raiseEvent
            // stays true, so these replies also reach DicpResultEvent.
            this.lastResult = e.GetReason();
            this.configureKey = string.Empty;
        }
        else if (!string.IsNullOrEmpty(this.unconfigureKey) && e.GetOrigin() == this.unconfigureKey)
        {
            this.lastResult = e.GetReason();
            this.unconfigureKey = string.Empty;
        }
        else if (!string.IsNullOrEmpty(this.setTimeKey) && this.setTimeKey == e.GetOrigin())
        {
            this.lastResult = e.GetReason();
            this.setTimeKey = string.Empty;
        }
        else if (!string.IsNullOrEmpty(this.winkKey) && this.winkKey == e.GetOrigin())
        {
            this.lastResult = e.GetReason();
            this.winkKey = string.Empty;
        }
        else if (!string.IsNullOrEmpty(this.ipValidKey) && e.GetOrigin() == this.ipValidKey)
        {
            this.results.TryAdd(e.GetOrigin(), e);
            this.ipValidKey = string.Empty;
        }
        // Every reply that carries a description gets defaultStatus as its serial text.
        if (!string.IsNullOrEmpty(e.GetDescription()))
            e.SetSerialText(this.defaultStatus.ToString(CultureInfo.InvariantCulture));

        // The handle is signalled after the result or reason is stored, so a woken caller finds
        // the value. A reply with no registered handle is not signalled.
        EventWaitHandle waitHandle = null;
        if (this.waitHandles != null && this.waitHandles.TryGetValue(e.GetOrigin(), out waitHandle))
            waitHandle?.Set();

        if (raiseEvent)
        {
            // Copying the field first means a concurrent unsubscribe cannot empty it between the
            // null check and the call.
            EventHandler<PayloadEventArgs2> handler = this.resultHandlers;
            handler?.Invoke(this, new PayloadEventArgs2(e));
        }
    }

    /// <summary>
    /// The key is the prefix followed by the millisecond of the current second, 0 to 999, without
    /// padding. With prefix 'K' at millisecond 7, the key is "K7".
    /// </summary>
    public static string CreateRequestKey()
    {
        return DicpServiceClient.keyPrefix.ToString() + DateTime.Now.Millisecond.ToString(CultureInfo.InvariantCulture);
    }
    /// <summary>
    /// Returns '~' for a null or empty name.
    /// </summary>
    public static char GetFirstChar(string xmlfilename)
    {
        return !string.IsNullOrEmpty(xmlfilename) ? xmlfilename[0] : '~';
    }

    /// <summary>
    /// These explicit interface members delegate to the public methods above, passing their
    /// arguments by position.
    /// </summary>
    int IDicpServiceBase.ApplyConfiguration(ConfigureServiceData configData, Siemens.SelvoLor.Basics.SystemVersion version, string deviceName)
    {
        return DoNecessaryConfigureTasks(configData, version, deviceName);
    }

    DeviceEvent IDicpServiceBase.CreateDeviceEvent(string deviceName, ConfigureServiceData configData)
    {
        return Configure(deviceName, configData);
    }

    ConfigureServiceData IDicpServiceBase.BuildConfiguration(string deviceName, string ipAddress, string subnetMask, string gateway, string dns1, string dns2, int deviceInstance, out int error, bool dhcp)
    {
        return GetConfigureData(deviceName, ipAddress, subnetMask, gateway, dns1, dns2, deviceInstance, out error, dhcp);
    }

    int IDicpServiceBase.SetDeviceSettings(string deviceName, string address, int port, string password)
    {
        return DevicePassword(deviceName, address, port, password);
    }

    /// <summary>
    /// Goes through the event's add accessor, so it uses the same compare-and-swap loop.
    /// </summary>
    public void SubscribeStatus(EventHandler<PayloadEventArgs2> handler)
    {
        DicpResultEvent += handler;
    }

    /// <summary>
    /// This client writes no trace output, so there is nothing to switch.
    /// </summary>
    public void SetVerbose(bool verbose)
    {
    }

    /// <summary>
    /// DICP has no Wi-Fi access point service, so the request is not sent: -1 as for a missing
    /// connection.
    /// </summary>
    public int SetWifiAccessPoint(string ssid, string passPhrase)
    {
        return -1;
    }

    /// <summary>
    /// DICP network settings go through Configure; there is no separate apply request, so -1.
    /// </summary>
    public int ApplyNetworkSettings(bool dhcp, bool applyDeviceInfo)
    {
        return -1;
    }
}
/// <summary>
/// Keeps one VirtualDeviceClient, created by DispatchOperation and used by the command, datapoint
/// and close methods. Each of those methods does nothing, or returns false or null, while no client
/// exists.
/// </summary>
internal sealed class DeviceSession2 : IOperationDispatcher, IDisposable
{
    private VirtualDeviceClient client;
    private LogCallback logCallback;
    internal Func<OpResult<bool>> connectCallback;
    private string deviceName;
    public DeviceSession2(string device) { deviceName = device; }
    private bool disposed = false;
    /// <summary>
    /// Returns true as soon as DispatchOperation has created a client, whether or not connecting or
    /// authenticating succeeded.
    /// </summary>
    public bool IsConnected()
    {
        if (client == null)
            return false;
        else
            return true;
    }
    /// <summary>
    /// Creates a client and connects with co; only if that succeeds does it authenticate with the
    /// two pins. Returns success, a failure carrying the connect message, or a failure carrying the
    /// authentication message.
    /// </summary>
    public OpResult<bool> DispatchOperation(ConnectionConfig co, System.Security.SecureString sitePin, System.Security.SecureString installationPin)
    {
        var result = new OpResult<bool>(true, true, string.Empty);
        client = new VirtualDeviceClient();
        OpResult<bool> settingRes = client.Connect(co);
        if (settingRes.IsSuccessful)
        {
            OpResult<TransportErrorCode> authRes = client.Authenticate(sitePin, installationPin);
            // A call that completed but reported InvalidCredentials counts as an authentication
            // failure too.
            if (!authRes.IsSuccessful || (authRes.IsSuccessful && authRes.ResultData == TransportErrorCode.InvalidCredentials))
            {
                Log(ErrorMessages.AuthenticationFailedLog(), MessageSeverity.Error, null);
                result = OpResult.GetFailed<bool>(false, authRes.Exception, ErrorMessages.AuthenticationFailed());
            }
        }
        else
        {
            result = OpResult.GetFailed<bool>(false, settingRes.Exception, settingRes.Message);
        }
        return result;
    }
    /// <summary>
    /// Returns false when there is no client or the write throws ConnectionException. Any other
    /// exception propagates.
    /// </summary>
    public bool DispatchCommand(int busAddress, object confVal, string cidf)
    {
        bool ret = false;
        if (client != null)
        {
            try
            {
                ret = client.SetDatapointValue(busAddress, confVal, cidf);
            }
            catch (ConnectionException)
            {
                ret = false;
            }
        }
        return ret;
    }
    public Dictionary<long, BLVD_Datapoint> GetDatapoints()
    {
        if (client != null)
            return client.GetDatapoints();
        return null;
    }
    public void CloseTransport()
    {
        client?.Disconnect();
    }
    /// <summary>
    /// deviceName fills the first placeholder and exception the second. When an exception is given,
    /// the severity index passed is 1 instead of type's value. Nothing is logged while logCallback
    /// is null.
    /// </summary>
    private void Log(string txt, MessageSeverity type, string exception)
    {
        if (logCallback != null)
        {
            int idx = (int)type;
            if (string.IsNullOrEmpty(exception))
            {
                logCallback.Invoke(String.Format(CultureInfo.CurrentCulture, StringTable.Get(1032897533) + txt, deviceName), idx);
            }
            else
            {
                logCallback.Invoke(String.Format(CultureInfo.CurrentCulture, StringTable.Get(1032897533) + txt + StringTable.Get(1032897513), deviceName, exception), 1);
            }
        }
    }
    public void Dispose()
    {
        this.DisposeManaged(true);
        GC.SuppressFinalize(this);
    }
    /// <summary>
    /// The disposed flag makes a second call return at once. The transport is closed only when
    /// disposing is true.
    /// </summary>
    protected void DisposeManaged(bool disposing)
    {
        if (this.disposed == true)
            return;
        if (disposing)
            CloseTransport();
        this.disposed = true;
    }
}
internal static class BacnetValueExtensions
{
    /// <summary>
    /// Throws ArgumentNullException for a null object. Returns null when the wrapped value is not a
    /// BACnet_Real or holds no value.
    /// </summary>
    public static float? GetRealValue(this ObjectASN1 objInst)
    {
        if (ReferenceEquals(objInst, null))
            throw new ArgumentNullException(StringTable.Get(1032907171));
        BACnet_Real pv = objInst.GetAnyValue().GetObjectValue() as BACnet_Real;
        if (!ReferenceEquals(pv, null) && pv.HasValue)
            return pv.Value;
        return new float?();
    }
}
internal sealed class DicpEventServer : Thrift.Server.TServer
{
    private readonly int serverPort;
    private readonly QueuedBufferTransport clientTransport;
    private bool stopRequested;
    public DicpEventServer(Thrift.TProcessor processor, Thrift.Transport.TServerTransport serverTransport) : base(processor, serverTransport)
    {
    }
    public DicpEventServer(Thrift.TProcessor processor, Thrift.Transport.TServerTransport serverTransport, Thrift.Server.TServer.LogDelegate logDelegate) : base(processor, serverTransport, logDelegate)
    {
    }
    public DicpEventServer(Thrift.TProcessor processor, Thrift.Transport.TServerTransport serverTransport, Thrift.Transport.TTransportFactory transportFactory) : base(processor, serverTransport, transportFactory)
    {
    }
    public DicpEventServer(Thrift.TProcessor processor, Thrift.Transport.TServerTransport serverTransport, Thrift.Transport.TTransportFactory transportFactory, Thrift.Protocol.TProtocolFactory protocolFactory) : base(processor, serverTransport, transportFactory, protocolFactory)
    {
    }
    public DicpEventServer(Thrift.TProcessor processor, Thrift.Transport.TServerTransport serverTransport, Thrift.Transport.TTransportFactory inputTransportFactory, Thrift.Transport.TTransportFactory outputTransportFactory, Thrift.Protocol.TProtocolFactory inputProtocolFactory, Thrift.Protocol.TProtocolFactory outputProtocolFactory, Thrift.Server.TServer.LogDelegate logDelegate) : base(processor, serverTransport, inputTransportFactory, outputTransportFactory, inputProtocolFactory, outputProtocolFactory, logDelegate)
    {
    }
    /// <summary>
    /// This constructor has no server transport; messages come from clientTransport, which must be
    /// a QueuedBufferTransport or the cast throws InvalidCastException. Both directions use
    /// Thrift's binary protocol.
    /// </summary>
    public DicpEventServer(DICPEventService.IdentificationProcessor processor, int serverPort, Thrift.Transport.TTransport clientTransport) : base(processor, null, new Thrift.Transport.TTransportFactory(), new Thrift.Transport.TTransportFactory(), new Thrift.Protocol.TBinaryProtocol.Factory(), new Thrift.Protocol.TBinaryProtocol.Factory(), Thrift.Server.TServer.DefaultLogDelegate)
    {
        this.serverPort = serverPort;
        this.clientTransport = (QueuedBufferTransport)clientTransport;
    }
    /// <summary>
    /// Polls until Stop is called, then resets the flag on exit so Serve can run again.
    /// </summary>
    public override void Serve()
    {
        while (!stopRequested)
        {
            ProcessPendingMessage();
        }
        if (stopRequested)
        {
            stopRequested = false;
        }
    }
    private void ProcessPendingMessage()
    {
        // Handles one message per pass by wrapping its read stream in a memory transport for the
        // processor. With nothing pending, the thread sleeps one second, which limits how soon a
        // new message or a Stop is noticed.
        if (clientTransport != null && clientTransport.HasPendingData() && clientTransport.TryLoadNextMessage())
        {
            var trans1 = new MemoryTransport();
            var in0 = inputTransportFactory.GetTransport(new MemoryTransport(clientTransport.TakeReadStream()));
            var out0 = outputTransportFactory.GetTransport(trans1);
            var in1 = inputProtocolFactory.GetProtocol(in0);
            var out1 = outputProtocolFactory.GetProtocol(out0);

            try
            {
                // Exceptions from the processor are written to the console, and the loop goes on
                // with the next message.
                processor.Process(in1, out1);
            }
            catch (System.Exception e)
            {
                Console.WriteLine(e);
            }
        }
        else
        {
            Thread.Sleep(1000);
        }
    }
    /// <summary>
    /// Only sets the flag. Serve returns after its current pass, up to about one second later when
    /// idle.
    /// </summary>
    public override void Stop()
    {
        stopRequested = true;
    }
}
