/*
 * Checks rules of the device-access library that the jobs rely on, partly through small in-process
 * classes hooked into the library. Discovered packs identification data into a NetworkEndpoint.
 * QuickDevice and QuickClient deliver a discovery reply from inside the send. DeviceServices
 * registers processors on the service host that SessionCache returns for a host name, and clients
 * given Credentials for that host reach them. A DeviceServices object must therefore exist before
 * any client call on its host, and each test that needs one uses its own host name.
 */
using System;
using System.Linq;
using BACnetDataModel;
using Siemens.BT.DICP;
using Siemens.SelvoLor.Mobile.API.WeeklyScheduler;
using Xunit;

/// <summary>
/// Rules of the device-access library the jobs rest on: the device address of a discovered
/// device, the zlib framing of compressed messages, the serial framing, the version check and the
/// weekly schedule's day order and entries.
/// </summary>
public class SiemensRulesTests
{
    /// <summary>
    /// Packs a device address, the fixed instance 2098177, a serial and a model into identification
    /// data, and wraps it through IdentificationAdapter into an endpoint.
    /// </summary>
    private static NetworkEndpoint Discovered(string deviceAddress, string serial, string model)
    {
        var data = new IdentificationServiceData();
        var baDev = new BaDevData();
        baDev.SetDeviceAddr(deviceAddress);
        baDev.SetDeviceInst(2098177);
        data.SetBaDev(baDev);
        var ident = new DevIdent();
        ident.SerNr = serial;
        ident.ModelNam = model;
        data.SetDevIdent(ident);
        return new NetworkEndpoint(new IdentificationAdapter(data));
    }

    [Fact]
    public void DiscoveredDeviceKeepsItsAddressPortAndIdentity()
    {
        NetworkEndpoint endpoint = Discovered("127.0.0.2:47809", "S123", "POS3.57");

        // The port comes back as the text after the colon of the device address.
        Assert.Equal("47809", endpoint.ExtractPort());
        Assert.Equal("127.0.0.2:47809", endpoint.GetFullAddress());
        // GetProtocolId gives the device instance that Discovered set.
        Assert.Equal(2098177, endpoint.GetProtocolId());
        Assert.Equal("S123", endpoint.GetIpAddress());
        Assert.Equal("POS3.57", endpoint.GetDomainName());

        // A changed address replaces host and port; an address without port keeps the old port.
        endpoint.SetAddressAndPort("127.0.0.3:47810");
        Assert.Equal("127.0.0.3:47810", endpoint.GetFullAddress());
        endpoint.SetAddressAndPort("127.0.0.4");
        Assert.Equal("127.0.0.4:47810", endpoint.GetFullAddress());
    }

    [Fact]
    public void ZlibFramingHasHeaderAndAdler32Trailer()
    {
        byte[] text = System.Text.Encoding.ASCII.GetBytes("Wikipedia");

        // Compress must produce a zlib stream, not raw deflate. The header's low nibble 8 names
        // deflate, the 16-bit header is a multiple of 31, and the last four octets are the input's
        // Adler-32, most significant first (0x11E60398 for Wikipedia).
        byte[] packed = DeflateHelper.Compress(text);

        Assert.Equal(8, packed[0] & 0x0F);
        Assert.Equal(0, ((packed[0] << 8) | packed[1]) % 31);
        Assert.Equal(new byte[] { 0x11, 0xE6, 0x03, 0x98 }, packed.Skip(packed.Length - 4).ToArray());
        // Decompress checks and strips that framing and returns the original nine bytes.
        Assert.Equal(text, DeflateHelper.Decompress(packed));

        // A stream from another zlib implementation reads back as well.
        byte[] foreign = { 120, 156, 11, 207, 204, 206, 44, 72, 77, 201, 76, 4, 0, 17, 230, 3, 152 };
        // 120, 156 is the 0x78 0x9C header of a default-level zlib stream, and 17, 230, 3, 152 is
        // the same Adler-32 trailer.
        Assert.Equal(text, DeflateHelper.Decompress(foreign));
    }

    [Fact]
    public void WeeklyScheduleDaysRunFromMondayToSunday()
    {
        var bacnet = new BACnet_ScheduleWeeklySchedule();
        // The BACnet weekly schedule is emptied first; Create still yields seven days, starting
        // with Monday and ending with Sunday.
        bacnet.RemoveAllElements();

        var days = WeeklyScheduleAdapter<float?>.Create(bacnet).ToList();

        Assert.Equal(7, days.Count);
        Assert.Equal(System.DayOfWeek.Monday, days[0].DayOfWeek);
        Assert.Equal(System.DayOfWeek.Sunday, days[6].DayOfWeek);
    }

    [Fact]
    public void DayScheduleListsTheEntriesAddedSinceLoading()
    {
        var bacnet = new BACnet_ScheduleWeeklySchedule();
        bacnet.RemoveAllElements();
        // First yields Monday, which holds no entries once the emptied schedule is loaded.
        var monday = WeeklyScheduleAdapter<float?>.Create(bacnet).First();

        // One entry at 08:00 with the value 21 is added, so enumerating the day must list exactly
        // that entry.
        monday.AddDaySchedule(DayScheduleFactory<float?>.CreateDaySchedule(new Time(8, 0, 0, 0), 21f));

        Assert.Single(monday);
    }

    [Fact]
    public void FrameCodecDecodesAfterAnEmptyFrameAndDropsABadChecksum()
    {
        var codec = new FrameCodec();
        // A zero-length payload decodes back to nothing, and the same codec instance must still
        // decode the next frame correctly.
        Assert.Empty(codec.Decode(codec.Encode(new byte[0])));
        Assert.Equal(new byte[] { 1, 2, 3 }, codec.Decode(codec.Encode(new byte[] { 1, 2, 3 })));

        byte[] frame = codec.Encode(new byte[] { 1, 2, 3 });
        // Flipping one bit in the eighth frame octet breaks the frame's check, so Decode yields an
        // empty result instead of the altered bytes.
        frame[7] ^= 1;
        Assert.Empty(codec.Decode(frame));
    }

    /// <summary>
    /// Replaces the client's transport. Discover answers at once by passing a search result with
    /// the request's Origin to the owning client while that client's send is still running. The
    /// other services just return 0.
    /// </summary>
    private sealed class QuickDevice : Siemens.SelvoLor.Mobile.API.Win.ServiceHandlerBase
    {
        public DicpServiceClient Owner;
        public override int Discover(DiscoverServiceData data)
        {
            var reply = new DeviceSearchResult(1, 0, "127.0.0.2", "n", "m", "v", "l", 0);
            reply.SetOrigin(data.Origin);
            Owner.HandleResponse(reply);
            return 0;
        }
        public override int Wink(WinkServiceData data, bool confirmed) => 0;
        public override int Configure(ConfigureServiceData data, bool confirmed) => 0;
        public override int Unconfigure(UnconfigureServiceData data, bool confirmed) => 0;
        public override int SetTime(SetTimeServiceData data, bool confirmed) => 0;
        public override int SetPassword(SetPasswordServiceData data) => 0;
    }

    private sealed class QuickClient : DicpServiceClient
    {
        /// <summary>
        /// Sets the protected transport field to QuickDevice and points it back at this client, so
        /// replies come in through HandleResponse.
        /// </summary>
        public QuickClient() { dicpClient = new QuickDevice { Owner = this }; }
    }

    [Fact]
    public void DiscoveryKeepsAReplyThatArrivesDuringTheSend()
    {
        var client = new QuickClient();

        // Both discovery calls must return a result, even though the only reply arrived before the
        // send returned.
        Assert.NotNull(client.DeviceDiscovery(1));
        Assert.NotNull(client.DiscoverAllWithTimeout(100));
    }

    [Fact]
    public void SessionDisposedBeforeAnyOperationClosesNothing()
    {
        // Disposing a session that never ran an operation must not throw.
        Assert.Null(Xunit.Record.Exception(() => new DeviceSession2("device").Dispose()));
    }

    [Fact]
    public void SearchResultFromValuesFlagsTheGivenLocation()
    {
        // A result built from values with location Room 1 keeps that text and sets Flag17.
        var result = new DeviceSearchResult(1, 0, "127.0.0.2", "n", "m", "v", "Room 1", 0);

        Assert.Equal("Room 1", result.GetLocationText());
        Assert.True(result.Details.Flag17);
    }

    [Fact]
    public void ConnectionForwardsSourceEventsOnlyWhileStarted()
    {
        var source = new NotifyingSource();
        var connection = new EventfulConnection(source);
        int received = 0;
        connection.AddResultHandler((sender, e) => received++);
        // OnChanged is non-public, so reflection raises the source's event directly.
        var raise = typeof(NotifyingSource).GetMethod("OnChanged", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);

        connection.Start();
        raise.Invoke(source, new object[] { new OperationEventArgs(ChangeKind.Changed) });
        Assert.Equal(1, received);
        // After Stop the connection must not forward, so the second event leaves the count at 1.
        connection.Stop();
        raise.Invoke(source, new object[] { new OperationEventArgs(ChangeKind.Changed) });

        Assert.Equal(1, received);
    }

    [Fact]
    public void ThreadSlotForgetsThePreviousCallersContext()
    {
        // Uses a named per-thread slot; setting a null reference must overwrite the earlier
        // caller's value.
        var store = new ThreadDataStore("SiemensRulesTests.Context");
        store.SetReference("previous caller");

        store.SetReference<string>(null);

        Assert.Null(store.GetReference<string>());
    }

    [Fact]
    public void VersionCheckComparesMajorBeforeMinor()
    {
        // 3.1.0 passes against 2.5 on its higher major, although its minor 1 is below 5; 2.4 fails
        // on minor 4 < 5 with an equal major.
        Assert.True(VersionChecker.IsVersionAtLeast("3.1.0", "2.5", true));
        Assert.False(VersionChecker.IsVersionAtLeast("2.4", "2.5", true));
    }

    /// <summary>
    /// The services of a device reached by IP with no path, in this process: each login is valid,
    /// the lock is granted, the clear answers ClearCode, Unlocked tells whether the lock came back;
    /// MS/TP settings are taken and their error polls answer the failure status -1.
    /// </summary>
    private sealed class DeviceServices : Siemens.BT.CSSM.CSSM.ICssm, Siemens.BT.authentication.AuthenticationService.IAuthenticationService, DICPServiceProxy.IDICPService
    {
        /// <summary>
        /// Error code that ClearApp returns; the full-download test sets 1 so the clear step fails
        /// after the lock is granted.
        /// </summary>
        public int ClearCode;
        /// <summary>
        /// Set when UnlockDevice is called, so a test can see that the lock was given back.
        /// </summary>
        public bool Unlocked;

        public DeviceServices(string host)
        {
            // SessionCache gives the service host for this host name; processors registered on it
            // answer the paths that the library's clients call on that host.
            var services = (ServiceHost)SessionCache.GetOrCreate(host);
            var authentication = new Siemens.BT.authentication.AuthenticationService.AuthenticationProcessor(this);
            services.RegisterProcessor(StringTable.GetString(1032881345), string.Empty, new Siemens.BT.CSSM.CSSM.CssmProcessor(this));
            // The same authentication processor is registered under two paths, the table-looked-up
            // one and /svc/authenticationservice.
            services.RegisterProcessor(StringTable.GetString(1032910271), string.Empty, authentication);
            services.RegisterProcessor("/svc/dicpservice", string.Empty, new DICPServiceProxy.ServiceProcessor(this));
            services.RegisterProcessor("/svc/authenticationservice", string.Empty, authentication);
        }

        /// <summary>
        /// Wraps an error code in a result; 0 is the success code that the other answers use.
        /// </summary>
        private static Siemens.BT.CSSM.Result Code(int code)
        {
            var result = new Siemens.BT.CSSM.Result();
            result.SetErrCode(code);
            return result;
        }

        /// <summary>
        /// A VALID authentication with the fixed token text token.
        /// </summary>
        private static Siemens.BT.authentication.AuthenticationResult Valid()
        {
            var result = new Siemens.BT.authentication.AuthenticationResult();
            result.SetState(Siemens.BT.authentication.AuthenticationState.VALID);
            result.SetAuthenticationToken("token");
            return result;
        }

        public string GetInterfaceVersion() => "1.0";
        /// <summary>
        /// The lock is granted with code 0 and token 7.
        /// </summary>
        public Siemens.BT.CSSM.LockDeviceResult LockDevice(Siemens.BT.CSSM.LockDeviceData data) => new Siemens.BT.CSSM.LockDeviceResult { ResultCode = Code(0), CssmToken = 7 };
        public Siemens.BT.CSSM.UpdateLastActionResult UpdateLastAction(Siemens.BT.CSSM.UpdateLastActionData data) { var r = new Siemens.BT.CSSM.UpdateLastActionResult(); r.SetResultCode(Code(0)); return r; }
        public Siemens.BT.CSSM.ClearAppResult ClearApp(Siemens.BT.CSSM.ClearAppData data) { var r = new Siemens.BT.CSSM.ClearAppResult(); r.SetResultCode(Code(ClearCode)); return r; }
        public Siemens.BT.CSSM.UnlockDeviceResult UnlockDevice(Siemens.BT.CSSM.UnlockDeviceData data) { Unlocked = true; var r = new Siemens.BT.CSSM.UnlockDeviceResult(); r.SetResultCode(Code(0)); return r; }
        public Siemens.BT.CSSM.GetDeviceInfoResult GetDeviceInfo(Siemens.BT.CSSM.GetDeviceInfoData data) => throw new NotSupportedException();
        public Siemens.BT.CSSM.GetDeviceStatusResult GetDeviceStatus(Siemens.BT.CSSM.GetDeviceStatusData data) => throw new NotSupportedException();
        public Siemens.BT.CSSM.GetDirectoryInfoResult GetDirectoryInfo(Siemens.BT.CSSM.GetDirectoryInfoData data) => throw new NotSupportedException();
        public Siemens.BT.CSSM.PollDeviceStateResult PollDeviceState(Siemens.BT.CSSM.PollDeviceStateData data) => throw new NotSupportedException();
        public Siemens.BT.CSSM.EventResult ProcessEvent(Siemens.BT.CSSM.EventData data) => throw new NotSupportedException();
        public Siemens.BT.CSSM.ProgramChangeRequestResult ProgramChangeRequest(Siemens.BT.CSSM.ProgramChangeRequestData data) => throw new NotSupportedException();
        public Siemens.BT.CSSM.RestartDeviceResult RestartDevice(Siemens.BT.CSSM.RestartDeviceData data) => throw new NotSupportedException();
        public Siemens.BT.CSSM.SetEvNotifInhibitResult SetEvNotifInhibit(Siemens.BT.CSSM.SetEvNotifInhibitData data) => throw new NotSupportedException();
        public Siemens.BT.authentication.AuthenticationResult AuthenticateUsernamePassword(string username, string password) => Valid();
        public Siemens.BT.authentication.AuthenticationResult AuthenticateUsernamePasswordStruct(string username, Siemens.BT.authentication.PasswordValue password) => Valid();
        public Siemens.BT.authentication.AuthenticationResult Authenticate(string authToken) => throw new NotSupportedException();
        public Siemens.BT.authentication.AuthenticationResult AuthenticateAndAuthorize(string authToken, Thrift.Collections.THashSet<string> requiredCapabilities) => throw new NotSupportedException();
        public Siemens.BT.authentication.AuthenticationResult Login(string username, string password) => throw new NotSupportedException();
        public Siemens.BT.authentication.AuthenticationResult LoginStruct(string username, Siemens.BT.authentication.PasswordValue password) => throw new NotSupportedException();
        public Siemens.BT.authentication.AuthenticationResult LoginStructAndAuthorize(string username, Siemens.BT.authentication.PasswordValue password, Thrift.Collections.THashSet<string> requiredCapabilities) => throw new NotSupportedException();
        public Siemens.BT.authentication.AuthenticationResult Logout(string authToken) => throw new NotSupportedException();
        public Siemens.BT.authentication.AuthenticationResult ChangePassword(string authToken, string oldPassword, string newPassword) => throw new NotSupportedException();
        public Siemens.BT.authentication.AuthenticationResult ChangePasswordStruct(string authToken, Siemens.BT.authentication.PasswordValue oldPassword, Siemens.BT.authentication.PasswordValue newPassword) => throw new NotSupportedException();
        public Siemens.BT.authentication.PasswordPolicy GetPasswordPolicy() => throw new NotSupportedException();
        public int SetMSTPBaudRate(SetMSTPBaudRateData p0) => 0;
        public int SetMSTPMaxMaster(SetMSTPMaxMasterData p0) => 0;
        /// <summary>
        /// Both error polls answer -1, which is the failure status the polling test expects to end
        /// on.
        /// </summary>
        public GetBaudRateErrorsResult GetBaudRateErrors(GetBaudRateErrorsData p0) { var r = new GetBaudRateErrorsResult(); r.SetReturnStatus(-1); return r; }
        public GetMaxMasterErrorsResult GetMaxMasterErrors(GetMaxMasterErrorsData p0) { var r = new GetMaxMasterErrorsResult(); r.SetReturnStatus(-1); return r; }
        public int Discover(DiscoverServiceData p0) => throw new NotSupportedException();
        public int Wink(WinkServiceData p0) => throw new NotSupportedException();
        public int Configure(ConfigureServiceData p0) => throw new NotSupportedException();
        public int Unconfigure(UnconfigureServiceData p0) => throw new NotSupportedException();
        public int SetTime(SetTimeServiceData p0) => throw new NotSupportedException();
        public int SetPassword(SetPasswordServiceData p0) => throw new NotSupportedException();
        public GetIdentificationsResult GetIdentifications(GetIdentificationsData p0) => throw new NotSupportedException();
        public WhoAreYouResult WhoAreYou(WhoAreYouServiceData p0) => throw new NotSupportedException();
        public WhoIsResult WhoIs(WhoIsData p0) => throw new NotSupportedException();
        public GetMSTPInfoResult GetMSTPInfo(GetMSTPInfoData p0) => throw new NotSupportedException();
    }

    /// <summary>
    /// An IP connection whose address and name are both the host, with empty password and
    /// passphrase; the host selects the DeviceServices registered under it.
    /// </summary>
    private static ConnectionCredentials3 Credentials(string host)
    {
        var credentials = new ConnectionCredentials3();
        credentials.SetDeviceAddress(new ConnectionConfig(host, Siemens.SelvoLor.Services.DeviceAccessServices.ConnectionType.ConnectionTypeIP, 1, string.Empty, host));
        credentials.SetPassword(new System.Security.SecureString());
        credentials.SetPassphrase(new System.Security.SecureString());
        return credentials;
    }

    [Fact]
    public void FullDownloadGivesTheLockBackWhenALaterStepFails()
    {
        // ClearCode 1 makes the clear step fail after LockDevice has granted the lock.
        var device = new DeviceServices("cssm-full") { ClearCode = 1 };
        using (var service = new CssmDeviceService("device"))
        {
            // The download must report failure; the using block disposes the service before the
            // check below.
            Assert.False(service.ExecuteFullDownload(Credentials("cssm-full")).IsSuccessful);
        }

        // Whether it was given back on the failure or on dispose, UnlockDevice must have been
        // called by now.
        Assert.True(device.Unlocked);
    }

    [Fact]
    public void MstpErrorPollingEndsOnAFailureStatus()
    {
        var baudRate = new DeviceServiceClient();
        var maxMaster = new DeviceServiceClient();
        // The objects are built only for their registration under each host name; the polls below
        // reach them through it.
        new DeviceServices("mstp-baud");
        new DeviceServices("mstp-master");
        // Each client first sends a command to its own host and must get 0.
        Assert.Equal(0, baudRate.SendCommand(Credentials("mstp-baud").GetDeviceAddress()));
        Assert.Equal(0, maxMaster.SendCommand(Credentials("mstp-master").GetDeviceAddress()));

        // Each waits a minute and polls every 5 s; both run at once.
        var polls = new[]
        {
            System.Threading.Tasks.Task.Run(() => baudRate.GetBaudRateErrors(64, false, new System.Security.SecureString(), new System.Security.SecureString()).GetReturnStatus()),
            System.Threading.Tasks.Task.Run(() => maxMaster.GetMaxMasterErrors(64, new System.Security.SecureString(), new System.Security.SecureString()).GetReturnStatus()),
        };

        // 90 s bounds the two one-minute waits running in parallel; both polls must end with the
        // -1 status.
        Assert.True(System.Threading.Tasks.Task.WaitAll(polls, 90000));
        Assert.Equal(new[] { -1, -1 }, polls.Select(p => p.Result));
    }
}
