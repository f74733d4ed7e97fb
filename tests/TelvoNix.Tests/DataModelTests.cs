/*
 * Checks data-model behaviour outside the wire codec. It covers type lookup by ASN.1 name,
 * service-choice codes and a JSON round trip of an octet string. It also covers deep cloning of
 * the stack configuration and how dates, times, arrays and lists react to null, empty,
 * out-of-range or already-owned input. Each test builds its own objects; only the registry test
 * first registers the data-model assembly's types, which its name lookups use.
 */
using System.Collections.Generic;
using System.ComponentModel.Design.Serialization;
using BACnetDataModel;
using Newtonsoft.Json;
using Xunit;

namespace TelvoNix.Tests
{
    public class DataModelTests
    {
        [Fact]
        public void RegistryResolvesEachTimePatternValueArrayToItsOwnType()
        {
            // Scans the assembly that holds ObjectASN1 so the two names below can be looked up.
            ObjectASN1.TypeASN1.RegisterTypesASN1(new[] { typeof(ObjectASN1).Assembly });

            // Both names end in an object-specific property, and each must produce its own class.
            Assert.IsType<BACnet_TimePatternValueCommandTimeArray>(
                ObjectASN1.TypeASN1.ForNameASN1("TIME-PATTERN-VALUE.command-time-array").NewObjectASN1());
            Assert.IsType<BACnet_TimePatternValueEventTimeStamps>(
                ObjectASN1.TypeASN1.ForNameASN1("TIME-PATTERN-VALUE.event-time-stamps").NewObjectASN1());
        }

        [Fact]
        public void ConfirmedServiceNamesGiveTheirWireCodes()
        {
            // Names map to the service-choice numbers that travel in the APCI; readProperty is 12
            // (0x0C).
            Assert.Equal(12u, BACnet_ConfirmedServiceChoice.AsnType.GetIndex("readProperty"));
            Assert.Equal(14u, BACnet_ConfirmedServiceChoice.AsnType.GetIndex("readPropertyMultiple"));
            Assert.Equal(29u, BACnet_ConfirmedServiceChoice.AsnType.GetIndex("getEventInformation"));
            // The constructor that takes a name sets the enumeration to the matching choice.
            Assert.Equal(BACnet_ConfirmedServiceChoice.EnumChoice.ReadRange,
                new BACnet_ConfirmedServiceChoice("readRange").GetEnumValue());
        }

        [Fact]
        public void OctetStringSurvivesJson()
        {
            var value = new BACnet_OctetString();
            value.SetValue(new byte[] { 0x0A, 0xFF, 0x00 });

            var json = JsonConvert.SerializeObject(value);
            var copy = JsonConvert.DeserializeObject<BACnet_OctetString>(json);

            // The bytes are written as one upper-case hex string, and reading that string back
            // restores them.
            Assert.Contains("\"0AFF00\"", json);
            Assert.Equal(new byte[] { 0x0A, 0xFF, 0x00 }, (byte[])copy.GetValue());
        }

        [Fact]
        public void StackConfigurationCloneSharesNoState()
        {
            // One address at port 47808 gives a configuration whose data-link list holds a single
            // Bipv4DlConf and whose router broadcast period is 1800.
            var original = new StackConfiguration(new Address("127.0.0.1", 47808));
            var copy = (StackConfiguration)original.Clone();

            copy.ApduConf.ApduTimeout = 1234;
            copy.NlConf.RouterBroadcastPeriod = 5;
            copy.DlConf.Clear();

            // Changes to the clone's APDU, network and data-link parts must leave the original's
            // values and list untouched.
            Assert.NotEqual(1234u, original.ApduConf.ApduTimeout);
            Assert.Equal(1800u, original.NlConf.RouterBroadcastPeriod);
            Assert.Single(original.DlConf);
            Assert.IsType<Bipv4DlConf>(original.DlConf[0]);
        }

        [Fact]
        public void DateRangeWithAnUnsetEndKeepsItsStartUntilItIsCleared()
        {
            var range = new BACnet_DateRange();
            // The text form is start date, weekday, then the end; an undefined end still leaves a
            // valid start.
            range.SetValue("2024-01-01,Monday," + CommonResources.VALUE_NOT_DEFINED_S);
            Assert.True(range.StartDate.IsValid());

            range.SetValue(null);
            // Null clears the start as well, so the whole range prints as undefined.
            Assert.Equal(CommonResources.VALUE_NOT_DEFINED_S, range.ToString());
        }

        [Fact]
        public void ArrayWrittenPastItsEndGetsTheValueAtThatIndexOnly()
        {
            var texts = new BACnet_CommandActionText();
            // Writing index 3 into an empty array grows it to length 3. Indices start at 1, and
            // the gap entries 1 and 2 stay invalid.
            texts.SetIndexValue(3u, "open");

            Assert.Equal(3u, texts.GetLength());
            Assert.False(texts.GetIndexValue(1u).IsValid());
            Assert.False(texts.GetIndexValue(2u).IsValid());
            Assert.Equal("open", ((BACnet_CharacterString)texts.GetIndexValue(3u)).GetStringValue());
        }

        [Fact]
        public void DateKeepsItsValueWhenAnOutOfRangeArrayIsRejected()
        {
            // The octets are year − 1900, month, day and weekday, so 124, 3, 5, 2 is 2024-03-05, a
            // Tuesday.
            var date = new BACnet_Date(new byte[] { 124, 3, 5, 2 });

            // Month 20 is out of range, so the setter throws and the earlier date stays.
            Assert.Throws<ValueOutOfRange>(() => date.SetValue(new byte[] { 124, 20, 5, 2 }));
            Assert.Equal("2024-03-05,Tuesday", date.ToString());
        }

        [Fact]
        public void TimeKeepsItsValueWhenAnOutOfRangeArrayIsRejected()
        {
            var time = new BACnet_Time(new byte[] { 8, 30, 0, 0 });

            // Hour 25 is rejected the same way, leaving 08:30:00.00.
            Assert.Throws<ValueOutOfRange>(() => time.SetValue(new byte[] { 25, 0, 0, 0 }));
            Assert.Equal("08:30:00.00", time.ToString());
        }

        [Fact]
        public void SequenceOfAnyTakesACopyOfAnElementThatBelongsToAnotherList()
        {
            var first = new SequenceOf(new SequenceOf.TypeASN1(null, null));
            var second = new SequenceOf(new SequenceOf.TypeASN1(null, null));
            var value = new BACnet_Unsigned(5u);
            first.PushElement(value);

            // The value already has a parent, so the second list receives a copy: it prints {5},
            // while the value's parent stays the first list.
            second.PushElement(value);

            Assert.Equal("{5}", second.ToString());
            Assert.Same(first, value.GetParent());
        }

        [Fact]
        public void DailyScheduleSetToEmptyBracesDropsItsEntries()
        {
            var schedule = new BACnet_DailySchedule(new ObjectASN1[] { new BACnetTimeValue(new BACnet_Time(new byte[] { 8, 0, 0, 0 }), new BACnet_Real(1f)) });

            // The text {} parses as an empty list and replaces the single 08:00 entry.
            schedule.SetValue("{}");

            Assert.Equal(0u, schedule.DaySchedule.GetLength());
        }

        [Fact]
        public void DesignerDescriptorOfADateRecreatesThatDate()
        {
            var date = new BACnet_Date(new byte[] { 124, 3, 5, 2 });

            // The converter gives a constructor descriptor for designer serialization; invoking it
            // builds a new date with the same octets.
            var descriptor = (InstanceDescriptor)new BACnetObjectTypeConverter().ConvertTo(date, typeof(InstanceDescriptor));

            Assert.Equal("2024-03-05,Tuesday", descriptor.Invoke().ToString());
        }
    }
}
