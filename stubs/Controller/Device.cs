// Stand-in controller (see Program.cs): the BACnet/IP side. The stack's local device holds the
// objects; each request arrives as a BACnetApi event and is answered from the object database.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using BACnet.Server;
using BACnetAPIs;
using BACnetAppFwk;
using BACnetDataModel;

namespace Controller
{
    public sealed class Device
    {
        private readonly BACnetApi api = new BACnetApi();
        private AbstractLocalDevice device;
        private Services services;

        // Proprietary properties, which the local database keeps for no local object, and the
        // objects of proprietary types; keyed "type/instance/property".
        private readonly Dictionary<string, BACnet_Any> proprietary = new Dictionary<string, BACnet_Any>();

        // Values commanded per priority (index 1..16) of each present value; index 0 holds the
        // relinquish default.
        private readonly Dictionary<string, BACnet_Any[]> commands = new Dictionary<string, BACnet_Any[]>();

        // Peers that logged in; the device refuses writes from any other.
        private readonly List<Address> loggedIn = new List<Address>();

        public void Start()
        {
            // The stack configuration embedded in 002, under this device's instance.
            string xml;
            using (var stream = typeof(BACnetApi).Assembly.GetManifestResourceStream("BACnetAPIs.BasoscopeStackConf.xml"))
            using (var reader = new StreamReader(stream))
            {
                xml = reader.ReadToEnd();
            }
            var conf = Path.ChangeExtension(BACnetLogger.Logger.LogFilePath, ".xml");
            File.WriteAllText(conf, xml.Replace("<Instance>4194302</Instance>", "<Instance>" + Program.Instance + "</Instance>")
                .Replace("<Name>BACnetApi</Name>", "<Name>" + Program.ModelName + "</Name>"));
            BACnetApi.ConfigurationFilePath = conf;

            services = new Services(this);
            Answer();
            // A loopback address is no adapter's own address, so its mask is given.
            api.Init(new StackConfiguration(new Address(Program.Address, 47808) { SubnetMask = "255.0.0.0" }));
            device = BACnetConfiguration.BacBoxDevices[0];
            SetSystemStatus(0);
            AddObjects();
        }

        public void Stop()
        {
            api.Close();
        }

        /// <summary>
        /// The objects TelvoNix and the sample read and write.
        /// </summary>
        private void AddObjects()
        {
            foreach (uint n in new uint[] { 43, 49, 156, 158, 183, 228, 285, 357, 459, 460, 461, 462, 475, 476, 477, 669, 670, 698, 699, 700, 701, 702, 703 })
            {
                Add(new AnalogValue(), BACnet_ObjectType.EnumChoice.AnalogValue, n,
                    (BACnet_PropertyIdentifier.EnumChoice.PresentValue, n == 43 || n == 49 ? 0f : 20f),
                    (BACnet_PropertyIdentifier.EnumChoice.MinPresValue, 0f),
                    (BACnet_PropertyIdentifier.EnumChoice.MaxPresValue, 100f),
                    (BACnet_PropertyIdentifier.EnumChoice.Units, 95u),
                    (BACnet_PropertyIdentifier.EnumChoice.Description, string.Empty),
                    (BACnet_PropertyIdentifier.EnumChoice.OutOfService, false));
            }
            foreach (uint n in new uint[] { 51, 52, 53, 54, 67, 72 })
            {
                Add(new AnalogInput(), BACnet_ObjectType.EnumChoice.AnalogInput, n, (BACnet_PropertyIdentifier.EnumChoice.PresentValue, 21f));
            }
            foreach (uint n in new uint[] { 104, 111, 112, 132 })
            {
                Add(new AnalogOutput(), BACnet_ObjectType.EnumChoice.AnalogOutput, n, (BACnet_PropertyIdentifier.EnumChoice.PresentValue, 50f));
            }
            foreach (uint n in new uint[] { 266, 416 })
            {
                Add(new BinaryValue(), BACnet_ObjectType.EnumChoice.BinaryValue, n, (BACnet_PropertyIdentifier.EnumChoice.PresentValue, 0u));
            }
            foreach (uint n in new uint[] { 56 })
            {
                Add(new BinaryOutput(), BACnet_ObjectType.EnumChoice.BinaryOutput, n, (BACnet_PropertyIdentifier.EnumChoice.PresentValue, 0u));
            }
            foreach (uint n in new uint[] { 42, 133, 137, 168, 350, 638 })
            {
                Add(new MultiStateValue(), BACnet_ObjectType.EnumChoice.MultiStateValue, n,
                    (BACnet_PropertyIdentifier.EnumChoice.PresentValue, 1u),
                    (BACnet_PropertyIdentifier.EnumChoice.NumberOfStates, 4u),
                    (BACnet_PropertyIdentifier.EnumChoice.PriorityArray, new BACnet_PriorityArray()));
            }
            // The time program commands the ventilation mode (MV 168) at priority 15: AUTO while
            // no higher priority holds it.
            var mode = Key(19, 168, 85);
            commands[mode] = new BACnet_Any[17];
            commands[mode][0] = commands[mode][15] = new BACnet_Unsigned(1u).GetAnyValue();
            Add(new PositiveIntegerValue(), BACnet_ObjectType.EnumChoice.PositiveIntegerValue, 314,
                (BACnet_PropertyIdentifier.EnumChoice.PresentValue, 50u),
                (BACnet_PropertyIdentifier.EnumChoice.MinPresValue, 0u),
                (BACnet_PropertyIdentifier.EnumChoice.MaxPresValue, 100u),
                (BACnet_PropertyIdentifier.EnumChoice.Units, 98u));

            var week = new BACnet_ScheduleWeeklySchedule();
            for (int day = 0; day < 7; day++)
            {
                var daily = new BACnet_DailySchedule();
                daily.SetBACnetDaySchedule(new BACnet_DailyScheduleDaySchedule());
                week.AddValue(daily);
            }
            Add(new Schedule(), BACnet_ObjectType.EnumChoice.Schedule, 2, (BACnet_PropertyIdentifier.EnumChoice.WeeklySchedule, week));

            // Structured views 29 (choice value 4956, option texts 4954, codes 4716) and the
            // Modbus network port of proprietary type 264 (description 28, parity 4776).
            foreach (uint n in new uint[] { 47, 53, 55, 57, 59, 61, 73, 115, 122, 138, 142, 264, 337, 352 })
            {
                proprietary[Key(29, n, 4956)] = new BACnet_Unsigned(0u).GetAnyValue();
            }
            var texts = new BACnet_Any();
            texts.SetValueAsObjectASNArray(new ObjectASN1[] { new BACnet_CharacterString("Off"), new BACnet_CharacterString("On") });
            proprietary[Key(29, 73, 4954)] = texts;
            var codes = new BACnet_Any();
            codes.SetValueAsObjectASNArray(new ObjectASN1[] { Enumerated(0u), Enumerated(1u) });
            proprietary[Key(29, 73, 4716)] = codes;
            proprietary[Key(264, 3, 28)] = new BACnet_CharacterString("ModbusRTU").GetAnyValue();
            proprietary[Key(264, 3, 4776)] = Enumerated(0u).GetAnyValue();
        }

        private void Add(AbstractObject o, BACnet_ObjectType.EnumChoice type, uint instance, params (BACnet_PropertyIdentifier.EnumChoice, object)[] values)
        {
            o.SetBacnetObjectIdentifier(new BACnet_ObjectIdentifier(type, instance));
            o.SetBacnetObjectType(new BACnet_ObjectType(type));
            o.SetBacnetObjectName(new BACnet_CharacterString(type + " " + instance));
            foreach (var v in values)
            {
                o.SetIndexValue(v.Item1, v.Item2);
            }
            device.AddAbstractObject(o);
        }

        /// <summary>
        /// Device status (property 112), which the configuration and restart jobs poll.
        /// </summary>
        public void SetSystemStatus(uint status)
        {
            device.SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.SystemStatus, status);
            Program.Report("status " + status);
        }

        public bool CheckLogin(Address peer, string user, string password)
        {
            bool valid = user == Program.UserName && password == Program.Password;
            lock (loggedIn)
            {
                if (valid && !loggedIn.Contains(peer))
                {
                    loggedIn.Add(peer);
                }
            }
            Program.Report("login " + user + (valid ? " accepted" : " refused"));
            return valid;
        }

        public void Logout(Address peer)
        {
            lock (loggedIn)
            {
                loggedIn.Remove(peer);
            }
            Program.Report("logout");
        }

        private static string Key(uint type, uint instance, uint property)
        {
            return type + "/" + instance + "/" + property;
        }

        private static string Key(BACnet_ObjectIdentifier o, BACnet_PropertyIdentifier p)
        {
            return Key(o.GetBACnetObjectType().GetUInt32Value().Value, o.GetObjectInstance().Value, p.GetUInt32Value().Value);
        }

        private BACnet_Any Read(BACnet_ObjectIdentifier o, BACnet_PropertyIdentifier p, uint? index)
        {
            BACnet_Any value;
            if (p.GetUInt32Value() == 5093)
            {
                // 5093 (present priority): the priority whose command holds the present value
                // (16: none, the relinquish default).
                lock (commands)
                {
                    BACnet_Any[] slots;
                    if (commands.TryGetValue(Key(o.GetBACnetObjectType().GetUInt32Value().Value, o.GetObjectInstance().Value, 85), out slots))
                    {
                        int held = Array.FindIndex(slots, 1, v => v != null);
                        return new BACnet_Unsigned((uint)(held > 0 ? held : 16)).GetAnyValue();
                    }
                }
            }
            lock (proprietary)
            {
                if (proprietary.TryGetValue(Key(o, p), out value))
                {
                    return value;
                }
            }
            return BACnet_ServerReadProperty.ReadProperty(null, device, o, p, new BACnet_Unsigned(index));
        }

        private void Write(Address peer, BACnet_ObjectIdentifier o, BACnet_PropertyIdentifier p, uint? index, BACnet_Any value, uint? priority)
        {
            lock (loggedIn)
            {
                if (!loggedIn.Contains(peer))
                {
                    throw BACnet_ErrorException.NewPropertyWriteAccessDeniedException("CONTROLLER");
                }
            }
            string key = Key(o, p);
            Program.Report("write " + key + (priority.HasValue ? " @" + priority : string.Empty));
            lock (proprietary)
            {
                if (proprietary.ContainsKey(key))
                {
                    // Whatever was sent replaces a proprietary value, with no check of its
                    // datatype and with the priority ignored. A BACnet device answers a value of
                    // the wrong datatype with an invalid-data-type error.
                    proprietary[key] = value;
                    return;
                }
            }
            if (p.GetUInt32Value() == (uint)BACnet_PropertyIdentifier.EnumChoice.PresentValue && device.GetAbstractObject(o) is AbstractObject target
                && target.GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PriorityArray) != null)
            {
                // Commandable: the value at the highest priority holds; a Null releases its
                // priority.
                lock (commands)
                {
                    BACnet_Any[] slots;
                    if (!commands.TryGetValue(key, out slots))
                    {
                        slots = new BACnet_Any[17];
                        // The relinquish default is the present value read at the first command
                        // for this key, not a separate Relinquish_Default property as BACnet
                        // defines it. Once every priority is released, the object goes back to
                        // that value read at the first command.
                        slots[0] = Read(o, p, null);
                        commands[key] = slots;
                    }
                    bool release = value.GetApplicationTag() == BACnet_DataType.ApplicationTagChoice.TagNull;
                    slots[priority ?? 16] = release ? null : value;
                    value = slots.Skip(1).FirstOrDefault(v => v != null) ?? slots[0];
                }
            }
            BACnet_ServerWriteProperty.WriteProperty(null, device, o, p, new BACnet_Unsigned(index), value, new BACnet_Unsigned((uint?)null));
        }

        private void Answer()
        {
            api.ReadPropertyEvent += r =>
            {
                try
                {
                    new ReadPropertyResult(r, Read(r.ObjectIdentifier, r.PropertyIdentifier, r.PropertyArrayIndex)).Send();
                }
                catch (BACnet_ErrorException e)
                {
                    new ReadPropertyResult(r, e.GetBACnetError()).Send();
                }
            };
            api.ReadPropertyMultipleEvent += r =>
            {
                foreach (var o in r.ObjectsToRead)
                {
                    foreach (var p in o.AllPropertyList)
                    {
                        try
                        {
                            p.PropertyValue = Read(o.ObjectIdentifier, p.PropertyIdentifier, p.PropertyArrayIndex);
                        }
                        catch (BACnet_ErrorException e)
                        {
                            p.ErrorInReadingProperty = e.GetBACnetError();
                        }
                    }
                }
                new ReadPropertyMultipleResult(r).Send();
            };
            api.WritePropertyEvent += r =>
            {
                try
                {
                    Write(r.SourceAddress, r.ObjectIdentifier, r.PropertyIdentifier, r.PropertyArrayIndex, Any(r.PropertyValue), r.Priority);
                    new WritePropertyResult(r).Send();
                }
                catch (BACnet_ErrorException e)
                {
                    new WritePropertyResult(r, e.GetBACnetError()).Send();
                }
            };
            api.WritePropertyMultipleEvent += r =>
            {
                foreach (var o in r.ObjectsToWrite)
                {
                    foreach (var p in o.AllPropertyList)
                    {
                        try
                        {
                            Write(r.SourceAddress, o.ObjectIdentifier, p.PropertyIdentifier, p.PropertyArrayIndex, Any(p.PropertyValue), p.Priority);
                        }
                        catch (BACnet_ErrorException e)
                        {
                            var failed = new BACnet_ObjectPropertyReference { ObjectIdentifier = o.ObjectIdentifier, PropertyIdentifier = p.PropertyIdentifier };
                            new WritePropertyMultipleResult(r, new BACnet_WritePropertyMultipleError { ErrorType = e.GetBACnetError(), FirstFailedWriteAttempt = failed }).Send();
                            return;
                        }
                    }
                }
                new WritePropertyMultipleResult(r).Send();
            };
            api.ReinitializeDeviceEvent += r =>
            {
                // A logged-in peer may leave the password out.
                bool allowed;
                lock (loggedIn)
                {
                    allowed = r.Password == Program.Password || (string.IsNullOrEmpty(r.Password) && loggedIn.Contains(r.SourceAddress));
                }
                if (!allowed)
                {
                    new ReinitializeDeviceResult(r, BACnet_ErrorException.NewSecurityPasswordFailureException("CONTROLLER").GetBACnetError()).Send();
                    return;
                }
                // The acknowledgement is sent and the requested state reported, but nothing
                // restarts and every object keeps its value. A BACnet device reinitializes after
                // acknowledging a cold or warm start.
                new ReinitializeDeviceResult(r).Send();
                Program.Report("reinitialize " + r.ReinitializedStateOfDevice);
            };
            // Time synchronization is only reported; no clock is set, as BACnet time
            // synchronization would do.
            api.TimeSyncEvent += r => Program.Report("time " + r.Time + (r.IsUtcRequest ? " UTC" : string.Empty));
            api.ConfirmedPrivateTransferEvent += r =>
            {
                byte[] reply = services.Handle(r.SourceAddress, r.ServiceNumber, Bytes(r.ServiceParameters));
                if (reply == null)
                {
                    new ConfirmedPrivateTransferResult(r, BACnet_RejectReason.EnumChoice.UnrecognizedService).Send();
                    return;
                }
                new ConfirmedPrivateTransferResult(r, new BACnet_OctetString(reply)).Send();
            };
        }

        private static BACnet_Any Any(IDataTypeObject value)
        {
            return value as BACnet_Any ?? ((ObjectASN1)value).GetAnyValue();
        }

        private static BACnet_Enumerated Enumerated(uint value)
        {
            var enumerated = new BACnet_Enumerated();
            enumerated.SetValue(value);
            return enumerated;
        }

        /// <summary>
        /// The service parameters as the client sends them: an octet string, or raw bytes that
        /// arrive untyped.
        /// </summary>
        private static byte[] Bytes(IDataTypeObject parameters)
        {
            var octets = parameters as BACnet_OctetString ?? (parameters as BACnet_Any)?.GetObjectValue() as BACnet_Buffer;
            if (octets == null)
            {
                octets = new BACnet_OctetString();
                octets.SetValue((BACnet_Any)parameters);
            }
            return octets.GetByteArrayValue();
        }

        private sealed class AnalogValue : BACnet_AnalogValue { public AnalogValue() : base(AsnType) { } }
        private sealed class AnalogInput : BACnet_AnalogInput { public AnalogInput() : base(AsnType) { } }
        private sealed class AnalogOutput : BACnet_AnalogOutput { public AnalogOutput() : base(AsnType) { } }
        private sealed class BinaryValue : BACnet_BinaryValue { public BinaryValue() : base(AsnType) { } }
        private sealed class BinaryOutput : BACnet_BinaryOutput { public BinaryOutput() : base(AsnType) { } }
        private sealed class MultiStateValue : BACnet_MultiStateValue { public MultiStateValue() : base(AsnType) { } }
        private sealed class PositiveIntegerValue : BACnet_PositiveIntegerValue { public PositiveIntegerValue() : base(AsnType) { } }
        private sealed class Schedule : BACnet_Schedule { public Schedule() : base(AsnType) { } }
    }
}
