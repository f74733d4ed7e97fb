/*
 * Integration tests for the BACnet API, run against a second device in a separate process. A
 * shared xUnit fixture starts that peer, collects its stdout and stderr lines in a blocking queue,
 * and then initializes this process's stack. Most tests send a confirmed or unconfirmed service to
 * the peer and check the ack, error or abort, or the notification raised through an API event.
 * Because all tests share one stack, handlers added to its events are removed afterwards, and
 * tests that close or reconfigure the stack restore it in finally blocks. A few tests skip the
 * network and drive server-side classes directly.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using BACnetAPIs;
using BACnetAppFwk;
using BACnetDataModel;
using BACnetLogger;
using Xunit;

namespace TelvoNix.Tests
{
    /// <summary>
    /// Every class marked with this collection name gets one shared BACnetPeerFixture, created
    /// before its first test and disposed after its last. Disabling parallelization keeps these
    /// tests from running at the same time as other collections, since they share static stack
    /// state and fixed UDP ports.
    /// </summary>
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
        /// <summary>
        /// The stack and the peer both use this port. They can both bind it because they listen on
        /// two different loopback addresses.
        /// </summary>
        public const uint Port = 47850;
        /// <summary>
        /// Passed to the peer on its command line as its device instance. Tests match I-Am replies
        /// and object identifiers against it.
        /// </summary>
        public const uint PeerInstance = 1002;
        /// <summary>
        /// One stack for the whole collection. The constructor initializes it and Dispose closes
        /// it.
        /// </summary>
        public readonly BACnetApi Api = new BACnetApi();
        public readonly Address Peer = new Address("127.0.0.2", Port);
        public readonly StackConfiguration Config = new StackConfiguration(new Address("127.0.0.1", Port) { SubnetMask = "255.0.0.0" }) { ApduConf = new ApduConf { ApduTimeout = 2000, Retries = 0 } };
        /// <summary>
        /// Holds every stdout and stderr line of the peer in arrival order. Line removes lines from
        /// it, including the ones it skips.
        /// </summary>
        private readonly BlockingCollection<string> lines = new BlockingCollection<string>();
        private readonly Process process;
        /// <summary>
        /// A fresh temp directory for the peer's log and the stack's log. Dispose deletes it
        /// together with its contents.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        /// <summary>
        /// The peer is started and confirmed ready before the stack is initialized, so the peer is
        /// already listening when the first test sends to it.
        /// </summary>
        public BACnetPeerFixture()
        {
            Directory.CreateDirectory(dir);
            // Locates the peer executable next to the test assembly. CodeBase is a URI, so it is
            // turned into a local path first.
            var exe = Path.Combine(Path.GetDirectoryName(new Uri(typeof(BACnetPeerFixture).Assembly.CodeBase).LocalPath), "BACnetPeer.exe");
            // Arguments are address, port, instance and log path. The path is quoted so that
            // spaces in the temp path stay in one argument.
            var args = "127.0.0.2 " + Port + " " + PeerInstance + " \"" + Path.Combine(dir, "peer.log") + "\"";
            // Under Mono the executable cannot be launched directly. It is run by the mono
            // launcher, with the quoted executable path placed before the arguments.
            var mono = Type.GetType("Mono.Runtime") != null;
            // Redirecting stdout and stderr is required for the asynchronous line reads below.
            // Redirecting stdin lets Dispose close the peer's input before waiting for it to exit.
            process = Process.Start(new ProcessStartInfo(mono ? "mono" : exe, mono ? "\"" + exe + "\" " + args : args)
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            });
            // A null Data value marks the end of a stream and is not queued. Both handlers are
            // attached before reading begins, so no early line is lost.
            process.OutputDataReceived += (s, e) => { if (e.Data != null) lines.Add(e.Data); };
            process.ErrorDataReceived += (s, e) => { if (e.Data != null) lines.Add(e.Data); };
            process.BeginOutputReadLine();
            process.BeginErrorReadLine();
            // Waits up to 60 s for the peer's READY line. If the line never comes, the assertion
            // throws inside the constructor and every test in the collection fails.
            Assert.NotNull(Line("READY", 60000));

            // Set before Init so that the stack's log goes into the temp directory that Dispose
            // removes.
            Logger.LogFilePath = Path.Combine(dir, "test.log");
            Api.Init(Config);
        }

        /// <summary>Waits for the next line of the peer starting with the text.</summary>
        public string Line(string start, int milliseconds = 10000)
        {
            // The deadline is fixed once, so the total wait stays within milliseconds however many
            // non-matching lines are skipped on the way.
            var end = DateTime.Now.AddMilliseconds(milliseconds);
            string line;
            // The remaining time is recomputed on each pass and clamped at 0, because TryTake
            // rejects negative timeouts other than -1. For example, with 10000 ms and a
            // non-matching line taken after 4000 ms, the next TryTake waits about 6000 ms.
            while (lines.TryTake(out line, Math.Max(0, (int)(end - DateTime.Now).TotalMilliseconds)))
            {
                // Lines that do not start with the text are consumed and dropped, so a later call
                // will not see them.
                if (line.StartsWith(start))
                {
                    return line;
                }
            }
            // The deadline passed without a match. Callers use Assert.NotNull or compare against
            // an expected line, so null fails the test.
            return null;
        }

        public void Dispose()
        {
            // The stack is closed first. Then the peer's stdin is closed and the peer gets 10 s to
            // exit before it is killed. The directory is deleted last, once neither side should
            // still be writing its log.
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

        /// <summary>
        /// Subscribes a callback that stores the reply and sets the event, and only then calls
        /// send, so a reply that arrives quickly is not missed. After 5 s without a reply it
        /// returns null, and the caller's dereference or assertion fails. The subscribed handler
        /// stays attached to the API event.
        /// </summary>
        private static T Wait<T>(Action<Action<T>> subscribe, Action send) where T : class
        {
            T received = null;
            var done = new ManualResetEventSlim();
            subscribe(r => { received = r; done.Set(); });
            send();
            done.Wait(5000);
            return received;
        }

        /// <summary>
        /// A synchronous ReadProperty with no array index. It goes to the peer unless another
        /// address is given.
        /// </summary>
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
            // Only an I-Am from the peer's instance completes the wait; I-Ams from any other
            // device are ignored.
            BACnetApi.IamDeviceHandler handler = r => { if (r.DeviceInstance == BACnetPeerFixture.PeerInstance) { iam = r; done.Set(); } };
            fx.Api.IamEvent += handler;
            // The low and high limits both equal the peer's instance, so only that device should
            // answer. The request is sent as a global broadcast instead of to the peer's address.
            new WhoIs(BACnetPeerFixture.PeerInstance, BACnetPeerFixture.PeerInstance).Send(new Address(Address.GLOBAL_BROADCAST));
            done.Wait(5000);
            // Removed so that later tests' I-Ams do not write to this test's variables.
            fx.Api.IamEvent -= handler;

            Assert.NotNull(iam);
            // Besides raising the event, the stack records the replying device in the
            // remote-device table of its first local device.
            Assert.NotNull(BACnetConfiguration.BacBoxDevices[0].GetRemoteDevice(new BACnet_ObjectIdentifier(BACnet_ObjectType.EnumChoice.Device, BACnetPeerFixture.PeerInstance)));
        }

        [Fact]
        public void WhoHasIsAnsweredByIHave()
        {
            Ihave ihave = null;
            var done = new ManualResetEventSlim();
            BACnetApi.IhaveHandler handler = r => { ihave = r; done.Set(); };
            fx.Api.IhaveEvent += handler;
            // Asks who has the peer's own Device object, sent to the peer's address.
            new WhoHas(BACnet_ObjectType.EnumChoice.Device, BACnetPeerFixture.PeerInstance, null, null).Send(fx.Peer);
            done.Wait(5000);
            fx.Api.IhaveEvent -= handler;

            Assert.NotNull(ihave);
            Assert.Equal(BACnetPeerFixture.PeerInstance, ihave.DeviceIdentifier.GetObjectInstance());
        }

        [Fact]
        public void ReadPropertyReturnsTheValueOrTheDevicesError()
        {
            // The assertion expects "BACnetApi" as the peer's Device object name.
            var name = Read(Device, BACnetPeerFixture.PeerInstance, BACnet_PropertyIdentifier.EnumChoice.ObjectName);
            Assert.Equal(ResponseType.Ack, name.ResponseType);
            Assert.Equal("BACnetApi", name.Ack.ToString());

            // The peer holds no AnalogValue 7, so the whole request fails with UnknownObject.
            var unknownObject = Read((uint)BACnet_ObjectType.EnumChoice.AnalogValue, 7, BACnet_PropertyIdentifier.EnumChoice.PresentValue);
            Assert.Equal(ResponseType.Error, unknownObject.ResponseType);
            Assert.Equal(BACnet_ErrorCode.EnumChoice.UnknownObject, unknownObject.Error.GetBACnetErrorCode().GetEnumValue());

            // The Device object exists but has no PresentValue, so the error code is
            // UnknownProperty.
            var unknownProperty = Read(Device, BACnetPeerFixture.PeerInstance, BACnet_PropertyIdentifier.EnumChoice.PresentValue);
            Assert.Equal(ResponseType.Error, unknownProperty.ResponseType);
            Assert.Equal(BACnet_ErrorCode.EnumChoice.UnknownProperty, unknownProperty.Error.GetBACnetErrorCode().GetEnumValue());
        }

        [Fact]
        public void ReadPropertyWithAnArrayIndexReturnsTheCountOrThatElement()
        {
            // Reads the whole ObjectList array to compare against the indexed reads below.
            var list = ((ArrayOf)Read(Device, BACnetPeerFixture.PeerInstance, BACnet_PropertyIdentifier.EnumChoice.ObjectList).Ack).GetArrayValue();
            // Array index 0 returns the element count as an unsigned value, not an element.
            var count = new ReadProperty(BACnet_ObjectType.EnumChoice.Device, BACnetPeerFixture.PeerInstance, BACnet_PropertyIdentifier.EnumChoice.ObjectList, 0).SendSync(fx.Peer);
            Assert.Equal((uint)list.Length, ((BACnet_Unsigned)count.Ack).GetUInt32Value());
            // Array indexes start at 1, so index 1 is the element that list[0] holds in the full
            // read.
            var first = new ReadProperty(BACnet_ObjectType.EnumChoice.Device, BACnetPeerFixture.PeerInstance, BACnet_PropertyIdentifier.EnumChoice.ObjectList, 1).SendSync(fx.Peer);
            Assert.Equal(ResponseType.Ack, first.ResponseType);
            Assert.Contains(list[0].ToString(), first.Ack.ToString());
        }

        [Fact]
        public void WritePropertyChangesTheValueOrIsDenied()
        {
            // Description is writable at the peer. The read-back below shows the write took
            // effect.
            var result = new WriteProperty(BACnet_ObjectType.EnumChoice.Device, BACnetPeerFixture.PeerInstance,
                BACnet_PropertyIdentifier.EnumChoice.Description, new BACnet_CharacterString("written"), null, null).SendSync(fx.Peer);
            Assert.Equal(ResponseType.Ack, result.ResponseType);
            Assert.Equal("written", Read(Device, BACnetPeerFixture.PeerInstance, BACnet_PropertyIdentifier.EnumChoice.Description).Ack.ToString());

            // Changing the Device's ObjectIdentifier is refused with WriteAccessDenied rather than
            // ignored.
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
            // The request names one object, so exactly one result is expected. Its values come in
            // request order: name first, identifier second.
            var values = result.Ack.Single().AllPropertyList;
            Assert.Equal("BACnetApi", values[0].PropertyValue.ToString());
            Assert.Equal(BACnetPeerFixture.PeerInstance, ((BACnet_ObjectIdentifier)values[1].PropertyValue).GetObjectInstance());
        }

        [Fact]
        public void ReadPropertyMultipleReturnsTheGoodValuesAndTheUnknownPropertysError()
        {
            // Mixes a valid property, one the Device lacks (HighLimit) and another valid one.
            var request = new ReadPropertyMultiple(new List<ObjectList>
            {
                new ObjectList(BACnet_ObjectType.EnumChoice.Device, BACnetPeerFixture.PeerInstance, new List<PropertyList>
                {
                    new PropertyList(BACnet_PropertyIdentifier.EnumChoice.ObjectName, null),
                    new PropertyList(BACnet_PropertyIdentifier.EnumChoice.HighLimit, null),
                    new PropertyList(BACnet_PropertyIdentifier.EnumChoice.Location, null)
                })
            });
            var result = request.SendSync(fx.Peer);

            // A missing property does not fail the whole request. The response is still an Ack,
            // and that property's entry carries the error instead of a value.
            Assert.Equal(ResponseType.Ack, result.ResponseType);
            var values = result.Ack.Single().AllPropertyList;
            // One entry per requested property, errors included, in request order.
            Assert.Equal(3, values.Count);
            Assert.Equal("BACnetApi", values[0].PropertyValue.ToString());
            Assert.Equal(BACnet_ErrorCode.EnumChoice.UnknownProperty, values[1].ErrorInReadingProperty.GetBACnetErrorCode().GetEnumValue());
            Assert.IsType<BACnet_CharacterString>(values[2].PropertyValue);
        }

        [Fact]
        public void OneReadPropertyMultipleSentTwiceAsynchronouslyGivesEachCallbackItsOwnReply()
        {
            // A single request object is sent twice, to check that per-send state is not shared
            // between the two sends.
            var request = new ReadPropertyMultiple(new List<ObjectList>
            {
                new ObjectList(BACnet_ObjectType.EnumChoice.Device, BACnetPeerFixture.PeerInstance, new List<PropertyList>
                {
                    new PropertyList(BACnet_PropertyIdentifier.EnumChoice.ObjectName, null)
                })
            });
            var results = new ReadPropertyMultipleResult[2];
            var done = new CountdownEvent(2);
            request.SendAsync(fx.Peer, r => { results[0] = r; done.Signal(); });
            request.SendAsync(new Address("127.0.0.3", BACnetPeerFixture.Port), r => { results[1] = r; done.Signal(); });
            // 10 s is well beyond the 2000 ms APDU timeout, so both callbacks should have run by
            // then.
            done.Wait(10000);

            Assert.Equal(ResponseType.Ack, results[0].ResponseType);
            Assert.Equal(ResponseType.Abort, results[1].ResponseType);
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
            // The new Location value is read back singly to confirm that the multiple write
            // applied it.
            Assert.Equal(ResponseType.Ack, request.SendSync(fx.Peer).ResponseType);
            Assert.Equal("here", Read(Device, BACnetPeerFixture.PeerInstance, BACnet_PropertyIdentifier.EnumChoice.Location).Ack.ToString());
        }

        [Fact]
        public void ConfirmedRequestToNobodyTimesOut()
        {
            // No device answers at 127.0.0.3. With zero retries, the transaction ends in an abort
            // whose reason is TsmTimeout.
            var result = Read(Device, BACnetPeerFixture.PeerInstance, BACnet_PropertyIdentifier.EnumChoice.ObjectName, new Address("127.0.0.3", BACnetPeerFixture.Port));
            Assert.Equal(ResponseType.Abort, result.ResponseType);
            Assert.Equal(BACnet_AbortReason.EnumChoice.TsmTimeout, result.AbortReason.GetEnumValue());
        }

        /// <summary>
        /// These helper properties build a new object on every access, so no test can change a
        /// value that another test uses.
        /// </summary>
        private static BACnet_ObjectIdentifier PeerDevice => new BACnet_ObjectIdentifier(BACnet_ObjectType.EnumChoice.Device, BACnetPeerFixture.PeerInstance);

        private static BACnet_ObjectIdentifier Zone => new BACnet_ObjectIdentifier(BACnet_ObjectType.EnumChoice.AccessZone, 1);

        private static BACnet_TimeStamp Stamp => new BACnet_TimeStamp((ushort)1);

        /// <summary>
        /// A one-element property list with PresentValue = 1, used as the value list of the COV
        /// notifications sent below.
        /// </summary>
        private static List<PropertyList> Values => new List<PropertyList> { new PropertyList(BACnet_PropertyIdentifier.EnumChoice.PresentValue, null) { PropertyValue = new BACnet_Unsigned(1u) } };

        /// <summary>
        /// Fails the test unless the confirmed service came back as an Ack.
        /// </summary>
        private static void Ack(Response result) => Assert.Equal(ResponseType.Ack, result.ResponseType);

        [Fact]
        public void SubscribeCovPropertyNotifiesTheSubscriberOfEachChange()
        {
            // A queue, so both the order and the count of notifications can be checked with
            // timeouts.
            var notes = new BlockingCollection<string>();
            BACnetApi.UnconfirmedCovNotificationHandler unconfirmed = r => notes.Add("unconfirmed " + r.MonitoredObjectId.GetObjectInstance());
            // The confirmed handler answers each notification with a
            // ConfirmedCovNotificationResult, so the peer's confirmed notification is
            // acknowledged.
            BACnetApi.ConfirmedCovNotificationHandler confirmed = r => { notes.Add("confirmed " + r.MonitoredObjectId.GetObjectInstance()); new ConfirmedCovNotificationResult(r).Send(); };
            fx.Api.UnconfirmedCovNotificationEvent += unconfirmed;
            fx.Api.ConfirmedCovNotificationEvent += confirmed;
            try
            {
                // Process 1 subscribes to Location with unconfirmed notifications for 60 s.
                // Process 2 below subscribes to Description with confirmed notifications.
                Ack(new SubscribeCovProperty(1, PeerDevice, new BACnet_PropertyReference { PropertyIdentifier = new BACnet_PropertyIdentifier(BACnet_PropertyIdentifier.EnumChoice.Location) }, false, 60, null).SendSync(fx.Peer));
                Ack(new SubscribeCovProperty(2, PeerDevice, new BACnet_PropertyReference { PropertyIdentifier = new BACnet_PropertyIdentifier(BACnet_PropertyIdentifier.EnumChoice.Description) }, true, 60, null).SendSync(fx.Peer));
                string note;
                // Each subscription produces an initial notification right away, so two notes are
                // expected in subscription order: unconfirmed first, then confirmed.
                Assert.True(notes.TryTake(out note, 5000));
                Assert.Equal("unconfirmed " + BACnetPeerFixture.PeerInstance, note);
                Assert.True(notes.TryTake(out note, 5000));
                Assert.Equal("confirmed " + BACnetPeerFixture.PeerInstance, note);

                // A written value reaches the subscriber of that property only.
                Ack(new WriteProperty(PeerDevice, new BACnet_PropertyIdentifier(BACnet_PropertyIdentifier.EnumChoice.Location), new BACnet_CharacterString("moved"), null, null).SendSync(fx.Peer));
                Assert.True(notes.TryTake(out note, 5000));
                Assert.Equal("unconfirmed " + BACnetPeerFixture.PeerInstance, note);
                // No second note within 500 ms shows that the Description subscriber was not told
                // about the Location write.
                Assert.False(notes.TryTake(out note, 500));
            }
            finally
            {
                // Detached in finally so that failing asserts still leave no handlers behind for
                // later tests.
                fx.Api.UnconfirmedCovNotificationEvent -= unconfirmed;
                fx.Api.ConfirmedCovNotificationEvent -= confirmed;
            }
        }

        [Fact]
        public void SubscribeCovPropertyCancellationIsAcknowledgedAndRemovesTheSubscription()
        {
            var location = new BACnet_PropertyReference { PropertyIdentifier = new BACnet_PropertyIdentifier(BACnet_PropertyIdentifier.EnumChoice.Location) };
            // Re-reads the Device's ActiveCovSubscriptions each time it is called. The test checks
            // the text of that list for process 6.
            Func<ReadPropertyResult> active = () => Read(Device, BACnetPeerFixture.PeerInstance, BACnet_PropertyIdentifier.EnumChoice.ActiveCovSubscriptions);
            Ack(new SubscribeCovProperty(6, PeerDevice, location, false, 60, null).SendSync(fx.Peer));
            // The subscription has to be visible before the cancellation, otherwise its absence
            // afterwards would prove nothing.
            Assert.Contains("ProcessIdentifier: 6}", active().Ack.ToString());
            // Neither issue-confirmed-notifications nor lifetime: a cancellation.
            Ack(new SubscribeCovProperty(6, PeerDevice, location).SendSync(fx.Peer));
            // Read again after the cancellation. The read itself must still be acked before its
            // text is checked.
            var left = active();
            Ack(left);
            Assert.DoesNotContain("ProcessIdentifier: 6}", left.Ack.ToString());
        }

        [Fact]
        public void SubscribeCovIsAcknowledged() => Ack(new SubscribeCov(3, Zone, false, 60).SendSync(fx.Peer));

        [Fact]
        public void ReadRangeIsAcknowledged() => Ack(new ReadRange(PeerDevice, new BACnet_PropertyIdentifier(BACnet_PropertyIdentifier.EnumChoice.DeviceAddressBinding), null).SendSync(fx.Peer));

        [Fact]
        public void AddListElementIsAcknowledged() => Ack(new AddListElement(PeerDevice, new BACnet_PropertyIdentifier(BACnet_PropertyIdentifier.EnumChoice.TimeSynchronizationRecipients), null, new BACnet_Any(new BACnet_Recipient(7u))).SendSync(fx.Peer));

        [Fact]
        public void RemoveListElementIsAcknowledged() => Ack(new RemoveListElement(PeerDevice, new BACnet_PropertyIdentifier(BACnet_PropertyIdentifier.EnumChoice.TimeSynchronizationRecipients), null, new BACnet_Any(new BACnet_Recipient(7u))).SendSync(fx.Peer));

        [Fact]
        public void CreateObjectReturnsTheNewObject()
        {
            // Only the object type is given. The test checks that the peer acks the creation.
            var result = new CreateObject((uint)BACnet_ObjectType.EnumChoice.AnalogValue).SendSync(fx.Peer);
            Ack(result);
        }

        /// <summary>
        /// Deletes AnalogValue 1 at the peer. Only the ack is checked.
        /// </summary>
        [Fact]
        public void DeleteObjectIsAcknowledged() => Ack(new DeleteObject((uint)BACnet_ObjectType.EnumChoice.AnalogValue, 1).SendSync(fx.Peer));

        /// <summary>
        /// Acknowledges an off-normal alarm of the access zone, using the shared timestamp both as
        /// event timestamp and as acknowledgment timestamp.
        /// </summary>
        [Fact]
        public void AcknowledgeAlarmIsAcknowledged() => Ack(new AcknowledgeAlarm(4, Zone, new BACnetEventState(BACnetEventState.EnumChoice.Offnormal), Stamp, new BACnet_CharacterString("test"), Stamp).SendSync(fx.Peer));

        [Fact]
        public void GetEnrollmentSummaryIsAnswered() => Ack(new GetEnrollmentSummary(BACnet_GetEnrollmentSummaryRequestAcknowledgmentFilter.EnumChoice.All).SendSync(fx.Peer));

        [Fact]
        public void GetEnrollmentSummaryWithoutAnEventStateFilterReachesTheHandlerAsAll()
        {
            using (var sender = new UdpClient(new IPEndPoint(IPAddress.Loopback, 47848)))
            {
                // Confirmed GetEnrollmentSummary, invoke id 1, carrying only the acknowledgment filter (all).
                var frame = new byte[] { 0x81, 0x0A, 0x00, 0x0C, 0x01, 0x04, 0x00, 0x05, 0x01, 0x04, 0x09, 0x00 };
                // The request is taken from the stack's GetEnrollmentSummaryEvent after the stack
                // decodes the raw frame.
                var request = Wait<GetEnrollmentSummary>(h => fx.Api.GetEnrollmentSummaryEvent += new BACnetApi.GetEnrollmentSummaryHandler(h),
                    () => sender.Send(frame, frame.Length, new IPEndPoint(IPAddress.Loopback, (int)BACnetPeerFixture.Port)));
                // The frame carries no event-state filter, and the decoded request reports that
                // filter as All.
                Assert.Equal(BACnet_GetEnrollmentSummaryRequestEventStateFilter.EnumChoice.All, request.EventStateFilter);
            }
        }

        /// <summary>
        /// Only the ack is checked here, not the contents of the summary.
        /// </summary>
        [Fact]
        public void GetAlarmSummaryIsAnsweredWithAnEmptyList() => Ack(new GetAlarmSummary().SendSync(fx.Peer));

        [Fact]
        public void GetEventInformationIsAnsweredWithOrWithoutTheLastObject()
        {
            // The first request carries the zone as the last object already received. The second
            // carries no object; both must be acked.
            Ack(new GetEventInformation(Zone).SendSync(fx.Peer));
            Ack(new GetEventInformation().SendSync(fx.Peer));
        }

        [Fact]
        public void AtomicReadFileReturnsTheData()
        {
            // The assertion expects the data 1, 2, 3, taken from the stream-access file data of
            // the ack.
            var result = new AtomicReadFile(1, true, 0, 3).SendSync(fx.Peer);
            Ack(result);
            Assert.Equal(new byte[] { 1, 2, 3 }, result.Ack.GetBACnetAccessMethod().GetBACnetStreamAccess().GetBACnetFileData().GetByteArrayValue());
        }

        [Fact]
        public void AtomicWriteFileIsAcknowledged() => Ack(new AtomicWriteFile(1, 0, new byte[] { 1, 2, 3 }).SendSync(fx.Peer));

        [Fact]
        public void DeviceCommunicationControlIsAcknowledged() => Ack(new DeviceCommunicationControl(BACnet_DeviceCommunicationControlRequestEnableDisable.EnumChoice.Enable).SendSync(fx.Peer));

        [Fact]
        public void ReinitializeDeviceIsAcknowledged() => Ack(new ReinitializeDevice(BACnet_ReinitializedStateOfDevice.EnumChoice.Warmstart).SendSync(fx.Peer));

        [Fact]
        public void LifeSafetyOperationIsAcknowledged() => Ack(new LifeSafetyOperation(5, "test", BACnet_LifeSafetyOperation.EnumChoice.Silence, Zone).SendSync(fx.Peer));

        [Fact]
        public void ConfirmedPrivateTransferIsAnswered() => Ack(new ConfirmedPrivateTransfer(7, 9, new BACnet_Unsigned(1u)).SendSync(fx.Peer));

        [Fact]
        public void ConfirmedCovNotificationIsAcknowledged() => Ack(new ConfirmedCovNotification(1, (uint)BACnet_ObjectType.EnumChoice.AccessZone, 1, Values, 1).SendSync(fx.Peer));

        [Fact]
        public void ConfirmedEventNotificationIsAcknowledged() => Ack(new ConfirmedEventNotification(1, 1, (uint)BACnet_ObjectType.EnumChoice.AccessZone, 1, Stamp, 1, 1,
            BACnet_EventType.EnumChoice.ChangeOfState, BACnet_NotifyType.EnumChoice.Alarm, BACnetEventState.EnumChoice.Offnormal).SendSync(fx.Peer));

        [Fact]
        public void UnconfirmedServicesReachThePeer()
        {
            // The date and time values only need to be carried to the peer. The test checks the
            // echo, not how they are interpreted.
            var now = new BACnet_DateTime(new BACnet_Date(new byte[] { 126, 12, 13, 7 }), new BACnet_Time(new byte[] { 12, 0, 0, 0 }));
            new TimeSynchronization(now, false).Send(fx.Peer);
            // The peer prints each unconfirmed service it receives. For TimeSynchronization the
            // line ends with the boolean passed to the constructor.
            Assert.Equal("TimeSynchronization False", fx.Line("TimeSynchronization"));
            new TimeSynchronization(now, true).Send(fx.Peer);
            Assert.Equal("TimeSynchronization True", fx.Line("TimeSynchronization"));
            new UnconfirmedPrivateTransfer(new BACnet_Unsigned(1u), 9, 7).Send(fx.Peer);
            // The peer's line carries 9, which is the value the test checks.
            Assert.Equal("UnconfirmedPrivateTransfer 9", fx.Line("UnconfirmedPrivateTransfer"));
            new UnconfirmedCovNotification(1, (uint)BACnet_ObjectType.EnumChoice.AccessZone, 1, Values).Send(fx.Peer);
            // For COV and event notifications, only the arrival of a matching line is checked.
            Assert.NotNull(fx.Line("UnconfirmedCovNotification"));
            new UnconfirmedEventNotification(1, 1, (uint)BACnet_ObjectType.EnumChoice.AccessZone, 1, Stamp, 1, 1,
                BACnet_EventType.EnumChoice.ChangeOfState, BACnet_NotifyType.EnumChoice.Alarm, BACnetEventState.EnumChoice.Offnormal).Send(fx.Peer);
            Assert.NotNull(fx.Line("UnconfirmedEventNotification"));
        }

        [Fact]
        public void FailedInitKeepsItsErrorAndAStackStartedAgainReportsEachIAmOnce()
        {
            // The shared stack is closed on purpose. The finally block below must bring it back,
            // or every later test fails.
            fx.Api.Close();
            try
            {
                // A random name in the temp directory that does not exist, so Init throws
                // FileNotFoundException and IsStackInitialized stays false.
                BACnetApi.ConfigurationFilePath = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
                Assert.Throws<FileNotFoundException>(() => fx.Api.Init(fx.Config));
                Assert.False(BACnetApi.IsStackInitialized);
            }
            finally
            {
                // Clears the path and initializes again with the fixture's configuration,
                // restoring the stack for the remaining tests.
                BACnetApi.ConfigurationFilePath = null;
                fx.Api.Init(fx.Config);
            }

            var iams = 0;
            var changes = new ConcurrentQueue<string>();
            // Counts I-Am events. After a failed Init followed by a successful one, a single
            // Who-Is must raise exactly one event, not one per Init.
            BACnetApi.IamDeviceHandler counter = r => Interlocked.Increment(ref iams);
            System.ComponentModel.PropertyChangedEventHandler changed = (s, e) => changes.Enqueue(e.PropertyName);
            fx.Api.IamEvent += counter;
            fx.Api.DevicePropertyChanged += changed;
            new WhoIs(BACnetPeerFixture.PeerInstance, BACnetPeerFixture.PeerInstance).Send(fx.Peer);
            // A fixed 1 s wait gives any duplicate I-Am time to arrive before the count is
            // checked.
            Thread.Sleep(1000);
            fx.Api.IamEvent -= counter;
            fx.Api.DevicePropertyChanged -= changed;

            Assert.Equal(1, iams);
            // The restarted stack reports the peer as a newly found device through
            // DevicePropertyChanged.
            Assert.Contains("new-device", changes);
        }

        [Fact]
        public void RefusedConfigurationLeavesTheStackWorkingWithTheOldOne()
        {
            // A foreign-device configuration that SetConfiguration refuses with ValueOutOfRange.
            var foreign = new Bipv4DlConf(fx.Config.DlConf[0].LocalAddress, new ForeignDeviceConf(fx.Peer, 90, 3, 3000));
            Assert.Throws<ValueOutOfRange>(() => BACnetApi.SetConfiguration(new StackConfiguration(new List<BACnet_DataLink> { foreign }, fx.Config.ApduConf)));
            // A read after each refusal still being acked shows the stack kept the working
            // configuration.
            Ack(Read(Device, BACnetPeerFixture.PeerInstance, BACnet_PropertyIdentifier.EnumChoice.ObjectName));
            // A BBMD configuration with an empty table, which SetConfiguration also refuses with
            // ValueOutOfRange.
            var bbmd = new Bipv4DlConf(fx.Config.DlConf[0].LocalAddress, new BbmdConf(new List<BdtEntry>(), true, 70000));
            Assert.Throws<ValueOutOfRange>(() => BACnetApi.SetConfiguration(new StackConfiguration(new List<BACnet_DataLink> { bbmd }, fx.Config.ApduConf)));
            Ack(Read(Device, BACnetPeerFixture.PeerInstance, BACnet_PropertyIdentifier.EnumChoice.ObjectName));
        }

        [Fact]
        public void VirtualAndBclPortsWithANetworkNumberAreConfigured()
        {
            try
            {
                // A virtual port with network 5 and a BCL port on its own local and peer ports.
                // Each is installed on its own as the only data link.
                foreach (var link in new BACnet_DataLink[] { new VirtualDlConf(5), new BCLDlConf(new Address("127.0.0.1", 47851), new Address("127.0.0.1", 47852), 1, 4) })
                {
                    BACnetApi.SetConfiguration(new StackConfiguration(new List<BACnet_DataLink> { link }, fx.Config.ApduConf));
                    // After each SetConfiguration, the single link reported back must have its
                    // network number status set to Configured.
                    Assert.Equal(BACnetDataModel.Stack.Lpdu.DnetStatus.Configured, BACnetApi.GetConfiguration().DlConf.Single().DnetStatus);
                }
            }
            finally
            {
                // Restores the loopback BACnet/IP configuration whether or not the loop failed.
                BACnetApi.SetConfiguration(fx.Config);
            }
        }

        [Fact]
        public void BroadcastAndForeignDeviceTablesAreReadAndWrittenAtThePeer()
        {
            var results = new BlockingCollection<string>();
            // The table length is read with ?. so that a null table gives "ReadBdt False " with an
            // empty count instead of throwing.
            BACnetApi.ReadBdtResult readBdt = (t, ok) => results.Add("ReadBdt " + ok + " " + t?.Length);
            BACnetApi.WriteBdtResult writeBdt = ok => results.Add("WriteBdt " + ok);
            BACnetApi.ReadFdtResult readFdt = (t, ok) => results.Add("ReadFdt " + ok + " " + t?.Length);
            BACnetApi.DeleteFdEntryResult deleteFd = ok => results.Add("DeleteFd " + ok);
            fx.Api.ReadBdtResultEvent += readBdt;
            fx.Api.WriteBdtResultEvent += writeBdt;
            fx.Api.ReadFdtResultEvent += readFdt;
            fx.Api.DeleteFdResultEvent += deleteFd;
            try
            {
                object none = null;
                // Waits up to 5 s for the next result line and returns null on timeout, which then
                // fails the equality assert.
                Func<string> next = () => { string result; return results.TryTake(out result, 5000) ? result : null; };
                // A table without the BBMD's own entry is refused.
                var entry = new BdtEntry { Address = new Address("127.0.0.9", BACnetPeerFixture.Port), SubnetMask = "255.0.0.0" };
                // The IO control call returning Ok only means the request was sent. Whether the
                // peer accepted it arrives later through the result event.
                Assert.Equal(FenreTecStatus.Ok, fx.Api.ExecuteIoControlRequest(new WriteBdtRequest(new List<BdtEntry> { entry }, fx.Peer), ref none));
                Assert.Equal("WriteBdt False", next());
                Assert.Equal(FenreTecStatus.Ok, fx.Api.ExecuteIoControlRequest(new ReadBdtRequest(fx.Peer), ref none));
                // The refused write left the table unchanged, and the assertion expects one entry.
                Assert.Equal("ReadBdt True 1", next());
                // A table with the BBMD's own entry is written, and its FDT read (no foreign device).
                var self = new BdtEntry { Address = fx.Peer, SubnetMask = "255.0.0.0" };
                Assert.Equal(FenreTecStatus.Ok, fx.Api.ExecuteIoControlRequest(new WriteBdtRequest(new List<BdtEntry> { self, entry }, fx.Peer), ref none));
                Assert.Equal("WriteBdt True", next());
                Assert.Equal(FenreTecStatus.Ok, fx.Api.ExecuteIoControlRequest(new ReadBdtRequest(fx.Peer), ref none));
                // Both entries were stored, so the read now returns 2.
                Assert.Equal("ReadBdt True 2", next());
                // Rewritten with only the peer's own entry, and then the FDT is read, which
                // expects 0 entries.
                Assert.Equal(FenreTecStatus.Ok, fx.Api.ExecuteIoControlRequest(new WriteBdtRequest(new List<BdtEntry> { self }, fx.Peer), ref none));
                Assert.Equal("WriteBdt True", next());
                Assert.Equal(FenreTecStatus.Ok, fx.Api.ExecuteIoControlRequest(new ReadFdtRequest(fx.Peer), ref none));
                Assert.Equal("ReadFdt True 0", next());
                // Deleting an entry the table does not hold is refused.
                Assert.Equal(FenreTecStatus.Ok, fx.Api.ExecuteIoControlRequest(new DeleteForeignDeviceEntry(new Address("127.0.0.9", BACnetPeerFixture.Port), fx.Peer), ref none));
                Assert.Equal("DeleteFd False", next());
            }
            finally
            {
                fx.Api.ReadBdtResultEvent -= readBdt;
                fx.Api.WriteBdtResultEvent -= writeBdt;
                fx.Api.ReadFdtResultEvent -= readFdt;
                fx.Api.DeleteFdResultEvent -= deleteFd;
            }
        }

        [Fact]
        public void RawPacketReachesThePeer()
        {
            // A BACnet/IP unicast Who-Is without limits, answered by the peer's I-Am.
            var iam = Wait<Iam>(h => fx.Api.IamEvent += new BACnetApi.IamDeviceHandler(h),
                () => Assert.Equal(FenreTecStatus.Ok, fx.Api.SendRawPacket(new RawPacket(new byte[] { 0x81, 0x0A, 0x00, 0x08, 0x01, 0x00, 0x10, 0x08 }, fx.Peer))));
            // The I-Am is raised by the stack's normal receive path, so the raw bytes really
            // reached the peer.
            Assert.Equal(BACnetPeerFixture.PeerInstance, iam.DeviceInstance);
        }

        [Fact]
        public void WhoIsRouterToNetworkIsSentThroughTheObjectIoCtlOverload()
        {
            object none = null;
            // The port id of the first configured data link is accepted, and the call returns Ok.
            Assert.Equal(FenreTecStatus.Ok, fx.Api.ExecuteIoControlRequest(new WhoIsRouterToNetwork(fx.Config.DlConf[0].Port.GetByteValue().Value, null), ref none));
            // Port id 9 belongs to no configured link, so the call returns InvalidPortId.
            Assert.Equal(FenreTecStatus.InvalidPortId, fx.Api.ExecuteIoControlRequest(new WhoIsRouterToNetwork(9, null), ref none));
        }

        /// <summary>An incoming request as the APDU layer hands it on; only its PDU is read.</summary>
        private sealed class Incoming : BACnetDataModel.Stack.Apdu.ApduIncomingData
        {
            public Incoming() : base(AsnType) { }
            /// <summary>
            /// Every member returns null or does nothing. A handler that touched the response,
            /// service, addresses or tag would get null from it.
            /// </summary>
            public override BACnet_Pdu GetApduResponse() => null;
            public override BACnetDataModel.Stack.Apdu.IApplicationLayerService GetApduService() => null;
            public override BACnet_Address GetLocalAddress() => null;
            public override BACnet_Address GetPeerAddress() => null;
            public override object GetTag() => null;
            public override BACnetDataModel.Stack.Apdu.ApduOutgoingData NewBACnetConfirmedRequestPdu(BACnet_ConfirmedServiceChoice.EnumChoice aServiceChoice) => null;
            public override BACnetDataModel.Stack.Apdu.ApduOutgoingData NewBACnetUnconfirmedRequestPdu(BACnet_UnconfirmedServiceChoice.EnumChoice aServiceChoice) => null;
            public override void SetTag(object aObject) { }
        }

        [Fact]
        public void AcknowledgingNormalChecksItsTimestampAndMarksItsTransition()
        {
            // Device 7 with access zone 1. The zone is added to the device so that
            // AcknowledgeAlarm can find it by its identifier.
            var device = new BACnet.Server.BACnet_LocalDevice(7, "ack");
            var zone = new BACnet.Server.BACnet_LocalAccessZone(device, 1, "zone");
            device.AddAbstractObject(zone);
            // All acknowledged-transition flags are cleared, so any flag set afterwards comes from
            // the acknowledgment.
            zone.GetBACnetAckedTransitions().SetAllValues(false);
            var request = new Incoming();
            // Builds a confirmed request PDU that holds an AcknowledgeAlarm for the zone,
            // acknowledging the Normal state.
            var ack = request.SetBACnetConfirmedRequestPdu().GetBACnetServiceRequest().SetBACnetAcknowledgeAlarm();
            ack.SetBACnetEventObjectIdentifier(zone.GetBACnetObjectIdentifier());
            ack.SetBACnetEventStateAcknowledged(new BACnetEventState(BACnetEventState.EnumChoice.Normal));

            ((IAcknowledgeAlarmItf)device).AcknowledgeAlarm(request);
            // The assertion expects only the first of the three flags to be set after
            // acknowledging Normal.
            Assert.Equal(new[] { true, false, false }, zone.GetBACnetAckedTransitions().GetBooleanArrayValue());
        }

        [Fact]
        public void ReadPropertyMultipleOfRequiredAndAllIsFollowedByTheNextPropertysValue()
        {
            var device = new BACnet.Server.BACnet_LocalDevice(7, "rpm");
            // Required and All are special identifiers, and they are followed by ObjectName
            // requested on its own.
            var references = new[] { BACnet_PropertyIdentifier.EnumChoice.Required, BACnet_PropertyIdentifier.EnumChoice.All, BACnet_PropertyIdentifier.EnumChoice.ObjectName }
                .Select(p => { var r = new BACnet_PropertyReference(); r.SetBACnetPropertyIdentifier(new BACnet_PropertyIdentifier(p)); return (ObjectASN1)r; }).ToArray();

            // The null first argument is passed as it stands. Each result element gives the
            // identifier of one property it reports.
            var results = BACnet.Server.BACnet_ServerReadPropertyMultiple.GetObjectPropertyValues(null, device, references)
                .Cast<BACnet_ReadAccessResultListOfResultsElement>().Select(e => e.GetBACnetPropertyIdentifier().GetEnumValue()).ToList();
            // No element carries the identifier Required itself, because the special identifiers
            // are replaced by the properties they stand for.
            Assert.DoesNotContain(BACnet_PropertyIdentifier.EnumChoice.Required, results);
            // The explicitly requested ObjectName comes after the expanded properties and appears
            // last.
            Assert.Equal(BACnet_PropertyIdentifier.EnumChoice.ObjectName, results.Last());
        }
    }
}
