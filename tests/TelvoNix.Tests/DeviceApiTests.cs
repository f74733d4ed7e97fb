using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using BACnetDataModel;
using Siemens.SelvoLor.Mobile.API;
using Siemens.SelvoLor.Mobile.API.ReadPropertyMultiple;
using Siemens.SelvoLor.Mobile.API.WeeklyScheduler;
using Xunit;

namespace TelvoNix.Tests
{
    [CollectionDefinition("Controller stand-in", DisableParallelization = true)]
    public class ControllerCollection
    {
    }

    /// <summary>
    /// One client (the BACnet stack is one per process) and the stand-in controller in its own
    /// process. Before the stand-in starts, a search finds nothing; before the log-in, a write and
    /// a wrong password are refused.
    /// </summary>
    public sealed class ControllerFixture : IDisposable
    {
        public const string Password = "YOUR_PASSWORD";
        public readonly ExampleAPICalls Calls = new ExampleAPICalls();
        public IApi Api { get; private set; }
        public readonly List<string> Lines = new List<string>();
        /// <summary>
        /// These results can only be taken at set points of Start, so they are recorded there and
        /// asserted later by the tests.
        /// </summary>
        public bool FoundBeforeStart { get; private set; }
        public bool WriteBeforeLogin { get; private set; }
        public bool WrongPasswordLogin { get; private set; }
        public bool Login { get; private set; }
        public string Ip { get; private set; }
        public uint Instance { get; private set; }
        /// <summary>
        /// Stays null until Process.Start has run, which Dispose checks.
        /// </summary>
        private Process controller;

        public ControllerFixture()
        {
            try
            {
                Start();
            }
            catch
            {
                // The stack and the stand-in are left to no other test.
                Dispose();
                // throw; rethrows the original exception, with its stack trace, after the cleanup.
                throw;
            }
        }

        private void Start()
        {
            // The discovery goes to the stand-in: the settings of the transports point it there.
            var settings = (ApplicationSettingsBase)Type.GetType("Siemens.SelvoLor.Services.Transports.Properties.Settings, Siemens")
                .GetProperty("Default", BindingFlags.Static | BindingFlags.Public).GetValue(null);
            settings["SrvGroupAddr"] = "127.0.0.2";
            // The client group address is cleared. The indexer changes the in-memory settings of
            // this process only.
            settings["CliGroupAddr"] = string.Empty;
            // The same object ExampleAPICalls made through ApiFactory.CreateApi().
            Api = (IApi)typeof(ExampleAPICalls).GetField("api", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Calls);
            Calls.InitializeIpComm("127.0.0.1");
            FoundBeforeStart = Calls.FindAllDevices(new List<ExampleAPICalls.DeviceInfo>());

            var exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Controller.exe");
            var args = "127.0.0.2 " + Password + " 2098177 \"" + Path.Combine(Path.GetTempPath(), "Controller.log") + "\"";
            // Type.GetType finds Mono.Runtime only under Mono. There the executable is started
            // through the mono command, with its quoted path as the first argument.
            bool mono = Type.GetType("Mono.Runtime") != null;
            controller = Process.Start(new ProcessStartInfo(mono ? "mono" : exe, mono ? "\"" + exe + "\" " + args : args)
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true
            });
            var ready = new ManualResetEventSlim();
            // The handler is attached before BeginOutputReadLine starts reading, so the READY line
            // cannot be missed.
            controller.OutputDataReceived += (s, e) =>
            {
                lock (Lines)
                {
                    Lines.Add(e.Data);
                }
                if (e.Data == "READY")
                {
                    ready.Set();
                }
            };
            controller.BeginOutputReadLine();
            Assert.True(ready.Wait(30000), "stand-in controller did not start");

            Assert.True(Calls.FindAnyDevice(out _, out _, out string ip, out uint instance), "stand-in: " + string.Join("|", Lines));
            Ip = ip;
            Instance = instance;
            // Later calls through Calls address the device found here.
            Calls.DefineConnectedDevice(ip, instance);
            // The order matters: the write is tried before any log-in, and the wrong password
            // before the right one, so each refusal is observed before any successful log-in.
            WriteBeforeLogin = Calls.WritePresentValue_AVAL(158, 1f);
            WrongPasswordLogin = Calls.Login("Administrator", "wrong");
            Login = Calls.Login("Administrator", Password);
        }

        /// <summary>
        /// Whether the stand-in reported a line starting so (within 3 s: some requests are one way).
        /// </summary>
        public bool Saw(string start)
        {
            // Checks, then sleeps 100 ms, up to 30 times. A line already present returns at once,
            // while a missing one returns false after about 3 s, since a sleep also follows the
            // last check.
            for (int i = 0; i < 30; i++, Thread.Sleep(100))
            {
                lock (Lines)
                {
                    // The null test skips the entry added when the output ends.
                    if (Lines.Any(l => l != null && l.StartsWith(start)))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        public void Dispose()
        {
            // The client is disposed first. controller is null when Start failed before the
            // process was launched.
            Calls.Dispose();
            if (controller != null)
            {
                controller.StandardInput.Close();
                if (!controller.WaitForExit(10000))
                {
                    controller.Kill();
                }
            }
        }
    }

    [Collection("Controller stand-in")]
    public class DeviceApiTests : IClassFixture<ControllerFixture>
    {
        private readonly ControllerFixture f;

        public DeviceApiTests(ControllerFixture fixture)
        {
            f = fixture;
        }

        [Fact]
        public void FindDevicesReportsTheControllerOnlyWhenItAnswers()
        {
            Assert.False(f.FoundBeforeStart);
            var devices = new List<ExampleAPICalls.DeviceInfo>();
            Assert.True(f.Calls.FindAllDevices(devices));
            Assert.Equal("POS3.57", devices[0].DeviceModelName);
            Assert.Equal(2098177u, devices[0].DeviceInstanceNr);
        }

        [Fact]
        public void LoginIsRefusedWithAWrongPasswordAndWritesAreRefusedBeforeIt()
        {
            Assert.False(f.WriteBeforeLogin);
            Assert.False(f.WrongPasswordLogin);
            Assert.True(f.Login);
        }

        [Fact]
        public void ReadPropertyGivesTheValueAndFailsOnAnUnknownObject()
        {
            Assert.Equal(21f, f.Calls.ReadPresentValue_AVAL_INPUT(51));
            Assert.Equal(100f, f.Calls.ReadMAXValue_AVAL(285));
            Assert.Equal(4ul, f.Calls.ReadMAXValue_MVAL(168));
            Assert.Equal(15ul, f.Calls.ReadModoAUTO(168));
            Assert.Equal(-999f, f.Calls.ReadPresentValue_AVAL(999));
        }

        [Fact]
        public void UnitsAreReadAsTheirEnumeratedNumber()
        {
            // The units come back as the enumerated number in text form.
            Assert.Equal("95", f.Calls.ReadUDMValue_AVAL(285));
            Assert.Equal("98", f.Calls.ReadUDMValue_PINTVAL(314));
        }

        [Fact]
        public void ReadPropertyMultipleAndRawGiveTheValues()
        {
            var request = new List<ReadPropertyMultipleRequest>
            {
                new ReadPropertyMultipleRequest { ObjectType = 2, ObjectInstanceNr = 357, Properties = new List<ReadPropertyRequest> { new ReadPropertyRequest { PropertyId = 85 } } }
            };
            // The multiple read and the raw read target the same object and property. The raw form
            // is checked byte for byte against the expected encoding.
            Assert.True(f.Api.TryReadPropertyMultiple(f.Instance, f.Ip, request, out var result));
            Assert.Equal(20f, result[0].Properties[0].Value);
            Assert.True(f.Api.TryReadPropertyRaw(f.Ip, 2u, 357u, 85u, out byte[] raw));
            Assert.Equal(new byte[] { 0x44, 0x41, 0xA0, 0, 0 }, raw);
        }

        [Fact]
        public void WritesOfEachTypeAreReadBack()
        {
            Assert.True(f.Calls.WritePresentValue_AVAL(285, 22.5f));
            Assert.Equal(22.5f, f.Calls.ReadPresentValue_AVAL(285));
            Assert.True(f.Calls.WritePresentValue_BVAL(266, true, out _));
            Assert.True(f.Calls.ReadPresentValue_BVAL(266, out _));
            Assert.True(f.Calls.WritePresentValue_PINTVAL(314, 60));
            Assert.Equal(60ul, f.Calls.ReadPresentValue_PINTVAL(314));
            Assert.True(f.Api.WritePropertyMultipleRaw(f.Ip, new List<Siemens.SelvoLor.Mobile.API.WritePropertyMultiple.WritePropertyMultipleRawRequest>
            {
                new Siemens.SelvoLor.Mobile.API.WritePropertyMultiple.WritePropertyMultipleRawRequest
                {
                    ObjectType = 2, ObjectInstanceNumber = 476,
                    Properties = new List<Siemens.SelvoLor.Mobile.API.WritePropertyMultiple.RawPropertyData>
                    {
                        new Siemens.SelvoLor.Mobile.API.WritePropertyMultiple.RawPropertyData { PropertyId = 85, PropertyValue = new byte[] { 0x44, 0x41, 0x20, 0, 0 } }
                    }
                }
            }));
            Assert.Equal(10f, f.Calls.ReadPresentValue_AVAL(476));
        }

        [Fact]
        public void ReleasedPriorityGivesBackTheValueBelow()
        {
            Assert.True(f.Calls.WritePresentValue_MVAL(350, 2));
            Assert.Equal(2ul, f.Calls.ReadPresentValue_MVAL(350));
            Assert.True(f.Calls.ResetPriority(350, 13));
            Assert.Equal(1ul, f.Calls.ReadPresentValue_MVAL(350));
        }

        [Fact]
        public void WeeklyScheduleIsWrittenAndReadBack()
        {
            var week = new ExampleAPICalls.WeeklySchedule<ulong?>();
            // Each of the seven days gets one entry at 08:00 with value 5, so each day read back
            // must end with ;5;.
            for (int day = 0; day < 7; day++)
            {
                week.Add(new ExampleAPICalls.DailySchedule<ulong?> { new ExampleAPICalls.DaySchedule<ulong?> { Time = new Time(8, 0, 0, 0), Value = 5 } });
            }
            f.Calls.ScriviWeekly(week);
            var days = f.Calls.LeggiWeekly();
            Assert.Equal(7, days.Count);
            Assert.All(days, d => Assert.EndsWith(";5;", d));
        }

        [Fact]
        public void SampleConfigurationIsWrittenInConfigurationMode()
        {
            f.Calls.ExecuteSampleConfiguration(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "POS3.57_300.6_POS357_HvacFnct26y_A_2019_11_15__13_34_39.csv"));
            Assert.Equal(21.5f, f.Calls.ReadPresentValue_AVAL(285));
            Assert.Equal(2ul, f.Calls.ReadPresentValue_MVAL(42));
            Assert.True(f.Saw("status 2"));
            f.Calls.CaricaConfigurazioneAvanzata(1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13);
            Assert.True(f.Saw("write 29/352/4956"));
        }

        [Fact]
        public void FileIsLoadedAndSoftwareUpdated()
        {
            var file = Path.GetTempFileName();
            File.WriteAllBytes(file, new byte[3000]);
            Assert.True(f.Api.LoadFile(f.Ip, f.Instance, file, "Application"), string.Join("|", f.Lines));
            Assert.True(f.Saw("file Application 3000"));
            Assert.True(f.Api.UpdateSoftware(f.Ip, f.Instance, file));
            bool ran = false;
            // Asserting ran right after the call holds only if the callback has run before
            // ExecuteInLoadContext returns.
            f.Api.ExecuteInLoadContext(f.Ip, f.Instance, handle => ran = true);
            Assert.True(ran);
        }

        [Fact]
        public void DeviceManagementJobsReachTheController()
        {
            Assert.True(f.Api.CreateRestorePoint(f.Ip, f.Instance));
            f.Api.SynchronizeUtcTime(f.Ip);
            Assert.True(f.Api.RestartDevice(f.Ip, f.Instance));
            Assert.True(f.Api.ChangeNetworkSettings(f.Ip, f.Instance, new Siemens.SelvoLor.Mobile.API.DeviceManagement.NetworkSettings { DeviceName = "AHU", DeviceInstance = (int)f.Instance }, "Administrator", ControllerFixture.Password), string.Join("|", f.Lines));
            // These lines may arrive after the calls return, which is why Saw polls.
            Assert.True(f.Saw("configure"));
            Assert.True(f.Saw("time "));
            Assert.True(f.Saw("reinitialize Coldstart"));
        }
    }
}
