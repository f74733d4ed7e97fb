/*
 * Tests settings persistence, duration text, object identifiers, encoding, text parsing and unit
 * conversion through their public calls, checking both accepted input and how bad input is
 * refused. The settings tests run inside WithSettingsFolder, which points the per-user data folder
 * at a temporary root so saving and loading touch only a throwaway file. The unit conversion test
 * writes and deletes its own XML file.
 */
using System;
using System.IO;
using System.Linq;
using Siemens.SelvoLor.Basics.Basics.AbtSettings;
using Siemens.SelvoLor.Basics.Basics.BACnet;
using Siemens.SelvoLor.Basics.Basics.Helper;
using Siemens.SelvoLor.Basics.Basics.TypeConverters;
using Siemens.SelvoLor.Basics.Security;
using Siemens.SelvoLor.Basics.UnitConversion;
using Siemens.SelvoLor.SDUDefinitions.BADefs;
using Xunit;

namespace TelvoNix.Tests
{
    public class SelvoLorBasicsTests
    {
        /// <summary>Points the per-user settings folder (Mono: XDG_DATA_HOME) at a temporary folder.</summary>
        private static void WithSettingsFolder(Action<string> test)
        {
            // The old value is kept so the finally block can restore it; restoring null removes
            // the variable again if it was unset.
            var old = Environment.GetEnvironmentVariable("XDG_DATA_HOME");
            var root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", root);
            try
            {
                // The path is built after the variable is set, so LocalApplicationData already
                // resolves under the temporary root and the test receives the file the service
                // should use.
                test(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), @"Siemens\Abt", "120", "AbtSettings.XML"));
            }
            finally
            {
                Environment.SetEnvironmentVariable("XDG_DATA_HOME", old);
                if (Directory.Exists(root)) Directory.Delete(root, true);
            }
        }

        [Fact]
        public void SettingsSaveAndLoadRoundTrip()
        {
            WithSettingsFolder(file =>
            {
                var service = AbtSettingsService.GetService();
                var settings = service.GetAbtSettings();
                settings.UseRelativeExportPath = true;
                settings.OemLibraryPath = "/oem";
                // SaveSettings reports success as a bool, and the file check confirms where the
                // settings landed.
                Assert.True(service.SaveSettings());
                Assert.True(File.Exists(file));

                // A second GetService call reads the file back; ExportPath, left untouched, must
                // also survive the round trip.
                var loaded = AbtSettingsService.GetService().GetAbtSettings();
                Assert.True(loaded.UseRelativeExportPath);
                Assert.Equal("/oem", loaded.OemLibraryPath);
                Assert.Equal(settings.ExportPath, loaded.ExportPath);
            });
        }

        [Fact]
        public void SettingsFileErrors()
        {
            WithSettingsFolder(file =>
            {
                // The folder must be created first, since nothing has been saved into this fresh
                // root yet.
                Directory.CreateDirectory(Path.GetDirectoryName(file));
                // An unreadable file gives the defaults.
                File.WriteAllText(file, "not xml");
                var settings = AbtSettingsService.GetService().GetAbtSettings();
                Assert.False(settings.UseRelativeExportPath);
                Assert.Null(settings.OemLibraryPath);

                // A flag that is not True/False is rejected.
                File.WriteAllText(file, "<ABTSettings><GeneralSettings><Property Key=\"UseRelativeExportPath\" Value=\"yes\"/></GeneralSettings></ABTSettings>");
                // Unlike malformed XML, a well-formed file with a bad flag value throws
                // FormatException out of GetAbtSettings instead of falling back to defaults.
                Assert.Throws<FormatException>(() => AbtSettingsService.GetService().GetAbtSettings());
            });
        }

        [Fact]
        public void TimeSpanFormatAndParse()
        {
            var span = new TimeSpan(0, 1, 2, 3, 45);
            // The span is 1 h 2 min 3 s 45 ms: one format drops the milliseconds, while the other
            // folds the hour into 62 minutes and pads 45 to three digits.
            Assert.Equal("01:02:03", span.GetStringRepresentation(EBA_Presentation_Format.DurationHoursMinutesSeconds));
            Assert.Equal("62:03:045", span.GetStringRepresentation(EBA_Presentation_Format.DurationMinutesSecondsMilliseconds));

            // Minutes are not capped at 59 in this format: 90 minutes 30 seconds parse as 1 h 30
            // min 30 s.
            Assert.True("90:30".TryParse(EBA_Presentation_Format.DurationMinutesSeconds, out var parsed));
            Assert.Equal(new TimeSpan(1, 30, 30), parsed);
        }

        [Fact]
        public void TimeSpanParseRejectsBadInput()
        {
            // A failed parse sets the out value to TimeSpan.Zero; 60 minutes, 1000 milliseconds
            // and a third field each make the parse fail, while an Undefined format throws
            // instead.
            Assert.False("1:60".TryParse(EBA_Presentation_Format.DurationHoursMinutes, out var parsed));
            Assert.Equal(TimeSpan.Zero, parsed);
            Assert.False("5:1000".TryParse(EBA_Presentation_Format.DurationSecondsMilliseconds, out _));
            Assert.False("1:2:3".TryParse(EBA_Presentation_Format.DurationMinutesSeconds, out _));
            Assert.Throws<ArgumentOutOfRangeException>(() => "1".TryParse(EBA_Presentation_Format.Undefined, out _));
        }

        [Fact]
        public void ObjectIdentifierEncodeDecode()
        {
            var id = new ObjectIdentifier(1234u, EBACnetObjectType.AnalogValue, 285u);
            // Value is the packed form; decoding it must give an equal identifier with the same
            // device number, object number and type.
            var decoded = ObjectIdentifier.FromIdentifier(id.Value);
            Assert.Equal(id, decoded);
            Assert.Equal(1234u, decoded.DeviceNumber);
            Assert.Equal(285u, decoded.ObjectNumber);
            Assert.Equal(EBACnetObjectType.AnalogValue, decoded.ObjectType);

            // A type code the enum lacks reads as AnyOrDummyValue.
            Assert.Equal(EBACnetObjectType.AnyOrDummyValue, new ObjectIdentifier(1000u << 22).ObjectType);
        }

        [Fact]
        public void GloballyUniqueObjectIdentifierType()
        {
            // The object type given to the constructor is the one read back.
            Assert.Equal(EBACnetObjectType.AnalogValue, new GloballyUniqueObjectIdentifier(Guid.Empty, EBACnetObjectType.AnalogValue, 285u).ObjectType);
        }

        [Fact]
        public void Asn1EncoderTakesTheShortestLength()
        {
            // Signed values at the top of each length.
            Assert.Equal("31-7F", BitConverter.ToString(ASN1Encoder.EncodeSigned(127)));
            // The first octet's low bits hold the length 1, 2 or 3; 127, 32767 and 8388607 are the
            // largest signed values fitting each, so one more would need the next length. For
            // strings, 65535 characters plus the set octet make 65536, written as 00-01-00-00.
            Assert.Equal("32-7F-FF", BitConverter.ToString(ASN1Encoder.EncodeSigned(32767)));
            Assert.Equal("33-7F-FF-FF", BitConverter.ToString(ASN1Encoder.EncodeSigned(8388607)));
            // 253 characters and the character set octet are 254 octets: 0xFE, then a two-octet length.
            Assert.Equal("75-FE-00-FE-00", BitConverter.ToString(ASN1Encoder.EncodeCharString(new string('a', 253)), 0, 5));
            // 65535 characters and the character set octet need the four-octet length.
            Assert.Equal("75-FF-00-01-00-00", BitConverter.ToString(ASN1Encoder.EncodeCharString(new string('a', 65535)), 0, 6));
        }

        [Fact]
        public void ResourceTextsReachTheirCallers()
        {
            // A three-character password is refused with a message mentioning the password, and
            // month, week and weekday names parse into an equal value.
            Assert.False(SecurityHelper.ValidatePassword("abc", out var message));
            Assert.Contains("password", message);
            Assert.Equal(new WeekNDayData(Month.March, WeekOfMonth.Second, DayOfWeekNDay.Friday), "March, Second, Friday".ParseWeekNDayData());
        }

        [Fact]
        public void DateWithADayPastTheMonthsEndParsesWithoutAWeekday()
        {
            // A day the month has gets its weekday computed; a day past the month's end still
            // parses, but the weekday stays Unspecified.
            Assert.Equal(DayOfWeekNDay.Friday, "2023-3-3".ParseDateData().DayOfWeek);
            Assert.Equal(DayOfWeekNDay.Unspecified, "2023-2-30".ParseDateData().DayOfWeek);
        }

        [Fact]
        public void UnitConversionFileLoadsAndConverts()
        {
            var file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            File.WriteAllText(file,
                "<StdDoc><EngUnits><RegisteredUnits>" +
                "<SIUnit ID=\"62\" Ref=\"degC\"><CnvUnit SysOfUnits=\"UsUn\" ID=\"64\" Ref=\"degF\" Factor=\"1.8\" Offset=\"32\"/></SIUnit>" +
                "<SIUnit ID=\"98\" Ref=\"percent\"/>" +
                "</RegisteredUnits></EngUnits></StdDoc>");
            try
            {
                var units = UnitConversionCollection.Instance;
                // Two SI units are defined, but only degC has a conversion entry, so Single finds
                // exactly one convertible unit.
                Assert.True(units.LoadUnitConversionMetaFile(file, out _));
                var degC = units.ConvertibleUnits.Single();
                // 20 × 1.8 + 32 gives 68; a COV resolution is a step size, so only the factor
                // applies and 1.0 becomes 1.8, while the SI system returns the value unchanged.
                Assert.Equal(68.0, degC.ConvertValue(20.0, "UsUn"), 6);
                Assert.Equal(1.8f, degC.ConvertCOVResolutionValue(1.0f, "UsUn"), 5);
                Assert.Equal("degF", degC.GetUnitReferenceFromSystemOfUnits("UsUn"));
                Assert.Equal(20.0, degC.ConvertValue(20.0, "SiUn"));
                // percent is listed without a conversion, so none is required; kelvin is not
                // listed at all, so its state is NotDefined.
                Assert.Equal(UnitConvertStates.NotRequired, units.GetUnitConversionState("percent"));
                Assert.Equal(UnitConvertStates.NotDefined, units.GetUnitConversionState("kelvin"));

                // An invalid file or no file is rejected with a message.
                File.WriteAllText(file, "<Other/>");
                // Reloading the same Instance fails with a message for a file holding only
                // <Other/> and for an empty path.
                Assert.False(units.LoadUnitConversionMetaFile(file, out var message));
                Assert.Contains("invalid", message);
                Assert.False(units.LoadUnitConversionMetaFile(string.Empty, out message));
                Assert.Contains("does not exists", message);
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
