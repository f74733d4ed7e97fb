using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using BACnetAPIs;
using BACnetAppFwk;
using BACnetDataModel;
using BACnetLogger;
using Xunit;

namespace TelvoNix.Tests
{
    [CollectionDefinition("BACnet stack", DisableParallelization = true)]
    public class BACnetStackCollection : ICollectionFixture<BACnetPeerFixture>
    {
    }

    /// <summary>
    /// This process's stack on 127.0.0.1 and a second device (BACnetPeer) in its own process on
    /// 127.0.0.2, both on one port on loopback.
    /// </summary>
    public sealed class BACnetPeerFixture : IDisposable
    {
        public const uint Port = 47850;
        public const uint PeerInstance = 1002;
        public readonly BACnetApi Api = new BACnetApi();
        public readonly Address Peer = new Address("127.0.0.2", Port);
        private readonly BlockingCollection<string> lines = new BlockingCollection<string>();
        private readonly Process process;
        private readonly string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public BACnetPeerFixture()
        {
            Directory.CreateDirectory(dir);
            var exe = Path.Combine(Path.GetDirectoryName(new Uri(typeof(BACnetPeerFixture).Assembly.CodeBase).LocalPath), "BACnetPeer.exe");
            var args = "127.0.0.2 " + Port + " " + PeerInstance + " \"" + Path.Combine(dir, "peer.log") + "\"";
            var mono = Type.GetType("Mono.Runtime") != null;
            process = Process.Start(new ProcessStartInfo(mono ? "mono" : exe, mono ? "\"" + exe + "\" " + args : args)
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            });
            process.OutputDataReceived += (s, e) => { if (e.Data != null) lines.Add(e.Data); };
            process.ErrorDataReceived += (s, e) => { if (e.Data != null) lines.Add(e.Data); };
            process.BeginOutputReadLine();
            process.BeginErrorReadLine();
            Assert.NotNull(Line("READY", 60000));

            Logger.LogFilePath = Path.Combine(dir, "test.log");
            Api.Init(new StackConfiguration(new Address("127.0.0.1", Port)) { ApduConf = new ApduConf { ApduTimeout = 2000, Retries = 0 } });
        }

        /// <summary>Waits for the next line of the peer starting with the text.</summary>
        public string Line(string start, int milliseconds = 10000)
        {
            var end = DateTime.Now.AddMilliseconds(milliseconds);
            string line;
            while (lines.TryTake(out line, Math.Max(0, (int)(end - DateTime.Now).TotalMilliseconds)))
            {
                if (line.StartsWith(start))
                {
                    return line;
                }
            }
            return null;
        }

        public void Dispose()
        {
            Api.Close();
            process.StandardInput.Close();
            if (!process.WaitForExit(10000))
            {
                process.Kill();
            }
            Directory.Delete(dir, true);
        }
    }

    [Collection("BACnet stack")]
    public class BACnetApiTests
    {
        private readonly BACnetPeerFixture fx;

        public BACnetApiTests(BACnetPeerFixture fixture)
        {
            fx = fixture;
        }

        private static T Wait<T>(Action<Action<T>> subscribe, Action send) where T : class
        {
            T received = null;
            var done = new ManualResetEventSlim();
            subscribe(r => { received = r; done.Set(); });
            send();
            done.Wait(5000);
            return received;
        }

        private ReadPropertyResult Read(uint type, uint instance, BACnet_PropertyIdentifier.EnumChoice property, Address to = null)
        {
            return new ReadProperty((BACnet_ObjectType.EnumChoice)type, instance, property, null).SendSync(to ?? fx.Peer);
        }

        private const uint Device = (uint)BACnet_ObjectType.EnumChoice.Device;

        [Fact]
        public void WhoIsIsAnsweredByIAmAndTheDeviceIsRecorded()
        {
            Iam iam = null;
            var done = new ManualResetEventSlim();
            BACnetApi.IamDeviceHandler handler = r => { if (r.DeviceInstance == BACnetPeerFixture.PeerInstance) { iam = r; done.Set(); } };
            fx.Api.IamEvent += handler;
            new WhoIs(BACnetPeerFixture.PeerInstance, BACnetPeerFixture.PeerInstance).Send(new Address(Address.GLOBAL_BROADCAST));
            done.Wait(5000);
            fx.Api.IamEvent -= handler;

            Assert.NotNull(iam);
            Assert.NotNull(BACnetConfiguration.BacBoxDevices[0].GetRemoteDevice(new BACnet_ObjectIdentifier(BACnet_ObjectType.EnumChoice.Device, BACnetPeerFixture.PeerInstance)));
        }

        [Fact]
        public void WhoHasIsAnsweredByIHave()
        {
            Ihave ihave = null;
            var done = new ManualResetEventSlim();
            BACnetApi.IhaveHandler handler = r => { ihave = r; done.Set(); };
            fx.Api.IhaveEvent += handler;
            new WhoHas(BACnet_ObjectType.EnumChoice.Device, BACnetPeerFixture.PeerInstance, null, null).Send(fx.Peer);
            done.Wait(5000);
            fx.Api.IhaveEvent -= handler;

            Assert.NotNull(ihave);
            Assert.Equal(BACnetPeerFixture.PeerInstance, ihave.DeviceIdentifier.GetObjectInstance());
        }

        [Fact]
        public void ReadPropertyReturnsTheValueOrTheDevicesError()
        {
            var name = Read(Device, BACnetPeerFixture.PeerInstance, BACnet_PropertyIdentifier.EnumChoice.ObjectName);
            Assert.Equal(ResponseType.Ack, name.ResponseType);
            Assert.Equal("BACnetApi", name.Ack.ToString());

            var unknownObject = Read((uint)BACnet_ObjectType.EnumChoice.AnalogValue, 7, BACnet_PropertyIdentifier.EnumChoice.PresentValue);
            Assert.Equal(ResponseType.Error, unknownObject.ResponseType);
            Assert.Equal(BACnet_ErrorCode.EnumChoice.UnknownObject, unknownObject.Error.GetBACnetErrorCode().GetEnumValue());

            var unknownProperty = Read(Device, BACnetPeerFixture.PeerInstance, BACnet_PropertyIdentifier.EnumChoice.PresentValue);
            Assert.Equal(ResponseType.Error, unknownProperty.ResponseType);
            Assert.Equal(BACnet_ErrorCode.EnumChoice.UnknownProperty, unknownProperty.Error.GetBACnetErrorCode().GetEnumValue());
        }

        [Fact]
        public void WritePropertyChangesTheValueOrIsDenied()
        {
            var result = new WriteProperty(BACnet_ObjectType.EnumChoice.Device, BACnetPeerFixture.PeerInstance,
                BACnet_PropertyIdentifier.EnumChoice.Description, new BACnet_CharacterString("written"), null, null).SendSync(fx.Peer);
            Assert.Equal(ResponseType.Ack, result.ResponseType);
            Assert.Equal("written", Read(Device, BACnetPeerFixture.PeerInstance, BACnet_PropertyIdentifier.EnumChoice.Description).Ack.ToString());

            var denied = new WriteProperty(BACnet_ObjectType.EnumChoice.Device, BACnetPeerFixture.PeerInstance,
                BACnet_PropertyIdentifier.EnumChoice.ObjectIdentifier, new BACnet_ObjectIdentifier(BACnet_ObjectType.EnumChoice.Device, 5), null, null).SendSync(fx.Peer);
            Assert.Equal(ResponseType.Error, denied.ResponseType);
            Assert.Equal(BACnet_ErrorCode.EnumChoice.WriteAccessDenied, denied.Error.GetBACnetErrorCode().GetEnumValue());
        }

        [Fact]
        public void ReadPropertyMultipleReturnsEachValue()
        {
            var request = new ReadPropertyMultiple(new List<ObjectList>
            {
                new ObjectList(BACnet_ObjectType.EnumChoice.Device, BACnetPeerFixture.PeerInstance, new List<PropertyList>
                {
                    new PropertyList(BACnet_PropertyIdentifier.EnumChoice.ObjectName, null),
                    new PropertyList(BACnet_PropertyIdentifier.EnumChoice.ObjectIdentifier, null)
                })
            });
            var result = request.SendSync(fx.Peer);

            Assert.Equal(ResponseType.Ack, result.ResponseType);
            var values = result.Ack.Single().AllPropertyList;
            Assert.Equal("BACnetApi", values[0].PropertyValue.ToString());
            Assert.Equal(BACnetPeerFixture.PeerInstance, ((BACnet_ObjectIdentifier)values[1].PropertyValue).GetObjectInstance());
        }

        [Fact]
        public void WritePropertyMultipleChangesEachValue()
        {
            var request = new WritePropertyMultiple(new List<ObjectList>
            {
                new ObjectList(BACnet_ObjectType.EnumChoice.Device, BACnetPeerFixture.PeerInstance, new List<PropertyList>
                {
                    new PropertyList(BACnet_PropertyIdentifier.EnumChoice.Location, null) { PropertyValue = new BACnet_CharacterString("here") }
                })
            });
            Assert.Equal(ResponseType.Ack, request.SendSync(fx.Peer).ResponseType);
            Assert.Equal("here", Read(Device, BACnetPeerFixture.PeerInstance, BACnet_PropertyIdentifier.EnumChoice.Location).Ack.ToString());
        }

        [Fact]
        public void ConfirmedRequestToNobodyTimesOut()
        {
            var result = Read(Device, BACnetPeerFixture.PeerInstance, BACnet_PropertyIdentifier.EnumChoice.ObjectName, new Address("127.0.0.3", BACnetPeerFixture.Port));
            Assert.Equal(ResponseType.Abort, result.ResponseType);
            Assert.Equal(BACnet_AbortReason.EnumChoice.TsmTimeout, result.AbortReason.GetEnumValue());
        }
    }
}
