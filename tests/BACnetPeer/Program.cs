// Test helper: the second BACnet device of BACnetApiTests (the stack keeps static state, so one
// stack per process). It is also the library's example of a caller that starts a stack and answers
// requests from its local device through the BACnetApi events.
// Arguments: <ip> <port> <device instance> <log file>. Prints "READY", then one line per request
// it received; stops when its standard input closes.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using BACnet.Server;
using BACnetAPIs;
using BACnetAppFwk;
using BACnetDataModel;
using BACnetLogger;

namespace TelvoNix.Tests
{
    public static class Program
    {
        private static AbstractLocalDevice device;

        public static int Main(string[] args)
        {
            // The fourth argument is the log file path. The same path with an .xml extension
            // becomes the stack configuration written below, so both files sit side by side.
            Logger.LogFilePath = args[3];
            // Same stack configuration as the embedded one, under another device instance.
            string xml;
            // GetManifestResourceStream gives null when no resource has this name, and the
            // StreamReader constructor then throws, so the peer stops before writing any
            // configuration.
            using (var stream = typeof(BACnetApi).Assembly.GetManifestResourceStream("BACnetAPIs.BasoscopeStackConf.xml"))
            using (var reader = new StreamReader(stream))
            {
                xml = reader.ReadToEnd();
            }
            var conf = Path.ChangeExtension(args[3], ".xml");
            // Replace only matches this exact element text. If the embedded XML spells it
            // otherwise, the copy keeps the embedded instance and the peer answers under that
            // number instead of args[2].
            File.WriteAllText(conf, xml.Replace("<Instance>4194302</Instance>", "<Instance>" + args[2] + "</Instance>"));
            // The stack is pointed at the rewritten copy, not at the embedded resource.
            BACnetApi.ConfigurationFilePath = conf;

            var api = new BACnetApi();
            // Handlers are attached before Init. They read the static device field, which is set
            // only once Init has returned.
            Answer(api);
            // The peer's BACnet/IP port is also a BBMD (its BDT holds itself, with an FDT), for the
            // BDT/FDT requests.
            var self = new Address(args[0], uint.Parse(args[1])) { SubnetMask = "255.0.0.0" };
            // The BDT holds a single entry: this same address and mask.
            var link = new Bipv4DlConf(self, new BbmdConf(new List<BdtEntry> { new BdtEntry { Address = self, SubnetMask = "255.0.0.0" } }, true, 4));
            api.Init(new StackConfiguration(new List<BACnet_DataLink> { link }, new ApduConf()));
            // This is the first local device built by Init from the rewritten configuration, and
            // every handler below answers from it.
            device = BACnetConfiguration.BacBoxDevices[0];
            ((BACnet_Device)device).SetBACnetDescription(new BACnet_CharacterString("peer"));
            ((BACnet_Device)device).SetBACnetLocation(new BACnet_CharacterString("loopback"));
            // READY is printed only after device is set, so a parent waiting for this line sends
            // no request before the handlers can answer; the explicit flush pushes it out at once.
            Console.WriteLine("READY");
            Console.Out.Flush();
            // Blocks until standard input reaches end of file, which happens when the parent
            // closes it; any lines received are ignored.
            while (Console.ReadLine() != null)
            {
            }
            // The API is closed, then the process exits with 0 whatever the handlers met.
            api.Close();
            return 0;
        }

        /// <summary>
        /// If several handlers report at the same time, the lock on Console.Out keeps each line and
        /// its flush together, so reports never interleave.
        /// </summary>
        private static void Report(string line)
        {
            lock (Console.Out)
            {
                Console.WriteLine(line);
                Console.Out.Flush();
            }
        }

        private static BACnet_ObjectIdentifier DeviceId => device.GetBACnetObjectIdentifier();

        /// <summary>
        /// Answers each request from the local device's objects, as an application does.
        /// </summary>
        private static void Answer(BACnetApi api)
        {
            api.WhoIsEvent += r =>
            {
                var instance = DeviceId.GetObjectInstance().Value;
                // A request with limits gets an I-Am only when the instance lies within
                // LowLimit..HighLimit inclusive: with limits 100 and 200, instance 150 answers and
                // 250 stays silent. A request without LowLimit always gets an answer. If LowLimit
                // is set but HighLimit is not, instance > null is false in C#, so only the lower
                // bound is checked.
                if (r.LowLimit.HasValue && (instance < r.LowLimit || instance > r.HighLimit))
                {
                    return;
                }
                // The I-Am goes straight back to the requester's address.
                new Iam(instance).Send(r.SourceAddress);
            };
            api.WhoHasEvent += r =>
            {
                // An identifier is looked up among the device's objects, while a name is compared
                // only with the device object's own name, so other objects cannot be found by
                // name. When the lookup gives null, no I-Have is sent.
                var found = r.ObjectIdentifier != null
                    ? device.GetAbstractObject(r.ObjectIdentifier)
                    : r.ObjectName == device.GetBacnetObjectName().ToString() ? device : null;
                if (found != null)
                {
                    new Ihave(DeviceId, found.GetBACnetObjectIdentifier(), found.GetBacnetObjectName().ToString()).Send(r.SourceAddress);
                }
            };
            api.ReadPropertyEvent += r =>
            {
                try
                {
                    // The array index is wrapped as given. A BACnet_ErrorException is both printed
                    // and sent back as the error result; other exceptions are not caught here.
                    var value = BACnet_ServerReadProperty.ReadProperty(null, device, r.ObjectIdentifier, r.PropertyIdentifier, new BACnet_Unsigned(r.PropertyArrayIndex));
                    new ReadPropertyResult(r, value).Send();
                }
                catch (BACnet_ErrorException e)
                {
                    Report("ReadProperty " + e.Message);
                    new ReadPropertyResult(r, e.GetBACnetError()).Send();
                }
            };
            api.WritePropertyEvent += r =>
            {
                try
                {
                    // PropertyValue is cast to ObjectASN1 to get the decoded value, and a null
                    // Priority stays null through the uint? cast.
                    BACnet_ServerWriteProperty.WriteProperty(null, device, r.ObjectIdentifier, r.PropertyIdentifier,
                        new BACnet_Unsigned(r.PropertyArrayIndex), ((ObjectASN1)r.PropertyValue).GetAnyValue(), new BACnet_Unsigned((uint?)r.Priority));
                    new WritePropertyResult(r).Send();
                }
                catch (BACnet_ErrorException e)
                {
                    Report("WriteProperty " + e.Message);
                    new WritePropertyResult(r, e.GetBACnetError()).Send();
                }
            };
            api.ReadPropertyMultipleEvent += r =>
            {
                // Each property is read on its own: a failure is stored as that property's error
                // and the loop goes on, so one result carries values and errors together. Example:
                // two properties with the second unknown give one value and one error in a single
                // reply.
                foreach (var o in r.ObjectsToRead)
                {
                    foreach (var p in o.AllPropertyList)
                    {
                        try
                        {
                            p.PropertyValue = BACnet_ServerReadProperty.ReadProperty(null, device, o.ObjectIdentifier, p.PropertyIdentifier, new BACnet_Unsigned(p.PropertyArrayIndex));
                        }
                        catch (BACnet_ErrorException e)
                        {
                            p.ErrorInReadingProperty = e.GetBACnetError();
                        }
                    }
                }
                new ReadPropertyMultipleResult(r).Send();
            };
            // The other confirmed services are acknowledged; the request reaches the line printed.
            api.ReadRangeEvent += r =>
            {
                // An empty answer: no items, a count of 0 and every result flag false, whatever
                // range was asked for.
                var ack = new BACnet_ReadRangeAck();
                ack.SetBACnetObjectIdentifier(r.ObjectIdentifier);
                ack.SetBACnetPropertyIdentifier(r.PropertyIdentifier);
                var flags = new BACnet_ResultFlags();
                flags.SetAllValues(false);
                ack.SetBACnetResultFlags(flags);
                ack.SetBACnetItemCount(0u);
                ack.SetBACnetItemData(new BACnet_ReadRangeAckItemData());
                new ReadRangeResult(r, ack).Send();
            };
            api.AddListElementEvent += r => new AddListElementResponse(r).Send();
            api.RemoveListElementEvent += r => new RemoveListElementResponse(r).Send();
            // Every create request gets the same identifier, AnalogValue 1, whatever type or
            // instance it asked for, and no object is added to the device here.
            api.CreateObjectEvent += r => new CreateObjectResult(r, new BACnet_ObjectIdentifier(BACnet_ObjectType.EnumChoice.AnalogValue, 1)).Send();
            api.DeleteObjectEvent += r => new DeleteObjectResult(r).Send();
            api.SubscribeCovEvent += r => new SubscribeCovResult(r).Send();
            api.SubscribeCovPropertyEvent += r => new SubscribeCovPropertyResult(r).Send();
            api.AcknowledgeAlarmEvent += r => new AcknowledgeAlarmResult(r).Send();
            // The alarm summary list is empty.
            api.GetAlarmSummaryEvent += r => new GetAlarmSummaryResult(r, new BACnet_GetAlarmSummaryAckListOfAlarmSummaries()).Send();
            api.GetEnrollmentSummaryEvent += r =>
            {
                // One summary, for the device itself, is sent whatever filter the request carries.
                var summary = new BACnet_GetEnrollmentSummaryAckListOfEnrollmentSummariesElement();
                summary.SetBACnetObjectIdentifier(DeviceId);
                summary.SetBACnetEventType(BACnet_EventType.EnumChoice.ChangeOfState);
                summary.SetBACnetEventState(BACnetEventState.EnumChoice.Normal);
                summary.SetBACnetPriority(1u);
                var list = new BACnet_GetEnrollmentSummaryAckListOfEnrollmentSummaries();
                list.PushElement(summary);
                new GetEnrollmentSummaryResult(r, list).Send();
            };
            api.GetEventInformationEvent += r =>
            {
                // An empty event list with MoreEvents false leaves no further events to fetch.
                var ack = new BACnet_GetEventInformationAck();
                ack.SetBACnetListOfEventSummaries(new BACnet_GetEventInformationAckListOfEventSummaries());
                ack.SetBACnetMoreEvents(false);
                new GetEventInformationResult(r, ack).Send();
            };
            api.AtomicReadFileEvent += r =>
            {
                // The same three bytes from position 0, with end of file set, are sent whatever
                // start and count were requested.
                var stream = new BACnet_AtomicReadFileAckAccessMethodStreamAccess();
                stream.SetBACnetFileStartPosition(0);
                stream.SetBACnetFileData(new BACnet_OctetString(new byte[] { 1, 2, 3 }));
                var access = new BACnet_AtomicReadFileAckAccessMethod();
                access.SetBACnetStreamAccess(stream);
                var ack = new BACnet_AtomicReadFileAck();
                ack.SetBACnetEndOfFile(true);
                ack.SetBACnetAccessMethod(access);
                new AtomicReadFileResult(r, ack).Send();
            };
            api.AtomicWriteFileEvent += r =>
            {
                // The write is acknowledged at position 0, and its data is not stored.
                var ack = new BACnet_AtomicWriteFileAck();
                ack.SetBACnetFileStartPosition(0);
                new AtomicWriteFileResult(r, ack).Send();
            };
            api.DeviceCommunicationControlEvent += r => new DeviceCommunicationControlResult(r).Send();
            api.ReinitializeDeviceEvent += r => new ReinitializeDeviceResult(r).Send();
            api.LifeSafetyOperationEvent += r => new LifeSafetyOperationResponse(r).Send();
            // The reply echoes the request's service number as its result.
            api.ConfirmedPrivateTransferEvent += r => new ConfirmedPrivateTransferResult(r, new BACnet_Unsigned(r.ServiceNumber)).Send();
            api.ConfirmedCovNotificationEvent += r => new ConfirmedCovNotificationResult(r).Send();
            api.ConfirmedEventNotificationEvent += r => new ConfirmedEventNotificationResult(r).Send();
            // Unconfirmed services get no reply: the peer prints what arrived.
            api.UnconfirmedPrivateTransferEvent += r => Report("UnconfirmedPrivateTransfer " + r.ServiceNumber);
            // Each report begins with the service name, followed by one request field as text.
            api.TimeSyncEvent += r => Report("TimeSynchronization " + r.IsUtcRequest);
            api.UnconfirmedCovNotificationEvent += r => Report("UnconfirmedCovNotification " + r.MonitoredObjectId);
            api.UnconfirmedEventNotificationEvent += r => Report("UnconfirmedEventNotification " + r.EventObjectIdentifier);
            api.WritePropertyMultipleEvent += r =>
            {
                // Writes stop at the first failure: earlier writes stay applied, later ones are
                // never tried, and the error names the failing object and property. Example: three
                // properties with the second refused leave the first written, skip the third and
                // send one error result.
                foreach (var o in r.ObjectsToWrite)
                {
                    foreach (var p in o.AllPropertyList)
                    {
                        try
                        {
                            BACnet_ServerWriteProperty.WriteProperty(null, device, o.ObjectIdentifier, p.PropertyIdentifier,
                                new BACnet_Unsigned(p.PropertyArrayIndex), ((ObjectASN1)p.PropertyValue).GetAnyValue(), new BACnet_Unsigned((uint?)p.Priority));
                        }
                        catch (BACnet_ErrorException e)
                        {
                            var error = new BACnet_WritePropertyMultipleError();
                            error.SetBACnetErrorType(e.GetBACnetError());
                            error.FirstFailedWriteAttempt.SetBACnetObjectIdentifier(o.ObjectIdentifier);
                            error.FirstFailedWriteAttempt.SetBACnetPropertyIdentifier(p.PropertyIdentifier);
                            new WritePropertyMultipleResult(r, error).Send();
                            // Returning here keeps the success result below from being sent as a
                            // second reply.
                            return;
                        }
                    }
                }
                new WritePropertyMultipleResult(r).Send();
            };
        }
    }
}
