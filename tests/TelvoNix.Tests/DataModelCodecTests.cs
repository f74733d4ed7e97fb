/*
 * Checks that the BACnet data model's buffer encodes service requests, acknowledgements,
 * sequences, choices, lists and primitives into hand-written clause 20 octets, and decodes them
 * back. Encoding tests fill a typed value through its setters and call EncodePer on a fresh
 * buffer. For APDUs they first reserve headroom with IncInitialOffset, so the APCI octets can be
 * unshifted in front afterwards. Decoding tests strip the APCI with ShiftByteArray and feed the
 * service-choice octet to SetIndexValue to pick the alternative. They then DecodePer the rest and
 * expect an empty buffer. The last tests pin the status codes on bad input and what stays in the
 * buffer.
 */
using System;
using BACnetDataModel;
using Xunit;

namespace TelvoNix.Tests
{
    /// <summary>
    /// BACnet_Buffer codec: the expected bytes are the ASHRAE 135 clause 20 encoding, written by hand.
    /// </summary>
    public class DataModelCodecTests
    {
        // Analog Value 1 = object type 2 in the upper 10 bits, instance 1: 0x00800001.
        private const uint AnalogValue1 = (2u << 22) | 1u;
        /// <summary>
        /// Property identifier 85, which appears in the expected bytes as the single octet 0x55
        /// after context tag 1 (0x19).
        /// </summary>
        private const uint PresentValue = 85u;

        /// <summary>
        /// Drops spaces, then reads two hex digits per byte; an odd digit count leaves the last
        /// digit unread, so "0C 008" gives only 0x0C, 0x00.
        /// </summary>
        private static byte[] Hex(string aHex)
        {
            aHex = aHex.Replace(" ", string.Empty);
            var bytes = new byte[aHex.Length / 2];
            for (int i = 0; i < bytes.Length; i++)
                bytes[i] = Convert.ToByte(aHex.Substring(i * 2, 2), 16);
            return bytes;
        }

        /// <summary>
        /// A fresh buffer holding the given octets at its front, ready for DecodePer.
        /// </summary>
        private static BACnet_Buffer BufferOf(string aHex)
        {
            var buffer = BACnet_Buffer.NewBuffer();
            buffer.PushByteArray(Hex(aHex));
            return buffer;
        }

        [Fact]
        public void ReadPropertyRequestEncodesBehindItsApciAndDecodesBack()
        {
            // As the APDU layer does: headroom for the APCI, the service data, then the APCI in front.
            var service = new BACnet_ConfirmedServiceRequest();
            BACnet_ReadPropertyRequest request = service.SetBACnetReadProperty();
            request.SetBACnetObjectIdentifier(AnalogValue1);
            request.SetBACnetPropertyIdentifier(PresentValue);
            var buffer = BACnet_Buffer.NewBuffer();
            buffer.IncInitialOffset(4);

            // Only the chosen alternative's value is encoded: 0C 00800001 (context tag 0, four
            // octets of object identifier) and 19 55 (context tag 1, one octet, 85). The choice
            // itself travels in the APCI.
            Assert.Equal(FenreTecStatus.Ok, buffer.EncodePer(service.GetChoiceValue()));
            // The four APCI octets go in front: 0x00 confirmed request, 0x05, invoke ID 0x01 and
            // service choice 0x0C, which is 12 for readProperty.
            buffer.UnshiftByteArray(new byte[] { 0x00, 0x05, 0x01, 0x0C }, 0, 4);

            Assert.Equal(Hex("00 05 01 0C 0C 00800001 19 55"), buffer.GetByteArray());

            // Skipping three APCI octets makes ShiftByte yield service choice 12, which
            // SetIndexValue turns into the readProperty alternative that DecodePer fills.
            buffer.ShiftByteArray(3);
            var received = new BACnet_ConfirmedServiceRequest();
            ObjectASN1 asdu = received.SetIndexValue((uint?)buffer.ShiftByte());
            Assert.Equal(FenreTecStatus.Ok, buffer.DecodePer(asdu));
            // A zero length left shows the decoder took exactly the seven service octets (5 for
            // the identifier, 2 for the property).
            Assert.Equal(0, buffer.GetLength());
            var decoded = received.GetBACnetReadProperty();
            Assert.Equal(AnalogValue1, decoded.GetBACnetObjectIdentifier().GetUInt32Value());
            Assert.Equal(PresentValue, decoded.GetBACnetPropertyIdentifier().GetUInt32Value());
            // The optional array index was absent on the wire, so it stays invalid.
            Assert.False(decoded.GetBACnetPropertyArrayIndex().IsValid());
        }

        [Fact]
        public void ComplexAckWithRealEncodesBehindItsApciAndDecodesIntoTheTypedValue()
        {
            var complexAck = new BACnet_ComplexAckPdu();
            BACnet_ReadPropertyAck ack = complexAck.GetBACnetServiceAck().SetBACnetReadProperty();
            ack.SetBACnetObjectIdentifier(AnalogValue1);
            ack.SetBACnetPropertyIdentifier(PresentValue);
            // 72.5 is 1001000.1b = 1.0010001b × 2^6, so the IEEE 754 single has exponent 6 + 127 =
            // 0x85, giving 0x42910000.
            ack.SetBACnetPropertyValue(new BACnet_Any(new BACnet_Real(72.5f)));
            var buffer = BACnet_Buffer.NewBuffer();
            // Three octets of headroom for the complex-ACK APCI: 0x30 (PDU type 3), invoke ID 0x01
            // and service choice 0x0C.
            buffer.IncInitialOffset(3);

            Assert.Equal(FenreTecStatus.Ok, buffer.EncodePer(complexAck.GetBACnetServiceAck().GetChoiceValue()));
            buffer.UnshiftByteArray(new byte[] { 0x30, 0x01, 0x0C });
            // The open type sits between opening tag 3 (0x3E) and closing tag 3 (0x3F), with the
            // Real under application tag 4, length 4 (0x44).
            Assert.Equal(Hex("30 01 0C 0C 00800001 19 55 3E 44 42910000 3F"), buffer.GetByteArray());

            // Two APCI octets are skipped, so ShiftByte returns service choice 12, which picks the
            // readProperty acknowledgement.
            buffer.ShiftByteArray(2);
            var received = new BACnet_ComplexAckPdu();
            ObjectASN1 asdu = received.GetBACnetServiceAck().SetIndexValue((uint?)buffer.ShiftByte());
            Assert.Equal(FenreTecStatus.Ok, buffer.DecodePer(asdu));
            Assert.Equal(0, buffer.GetLength());
            var value = new BACnet_Real();
            // The property value decodes as an open type; SetValue on a BACnet_Real reads the
            // typed number out of it.
            value.SetValue(received.GetBACnetServiceAck().GetBACnetReadProperty().GetBACnetPropertyValue());
            Assert.Equal(72.5f, value.GetSingleValue());
        }

        [Fact]
        public void SequenceLeavesOutAbsentOptionalsAndReadsContextTagsBack()
        {
            var request = new BACnet_WritePropertyRequest();
            request.SetBACnetObjectIdentifier(AnalogValue1);
            request.SetBACnetPropertyIdentifier(PresentValue);
            request.SetBACnetPropertyValue(new BACnet_Any(new BACnet_Real(72.5f)));
            request.SetBACnetPriority(8u);
            var buffer = BACnet_Buffer.NewBuffer();

            // No array index is set, so context tag 2 is left out entirely; priority 8 follows as
            // context tag 4, length 1 (49 08).
            Assert.Equal(FenreTecStatus.Ok, buffer.EncodePer(request));
            Assert.Equal(Hex("0C 00800001 19 55 3E 44 42910000 3F 49 08"), buffer.GetByteArray());

            var decoded = new BACnet_WritePropertyRequest();
            // This is the reverse of the encoded case: the array index is present (29 03, context
            // tag 2, value 3) and the priority is absent. The open value 91 01 is an Enumerated,
            // application tag 9, value 1.
            Assert.Equal(FenreTecStatus.Ok, BufferOf("0C 00800001 19 55 29 03 3E 91 01 3F").DecodePer(decoded));
            Assert.Equal(3u, decoded.GetBACnetPropertyArrayIndex().GetUInt32Value());
            Assert.False(decoded.GetBACnetPriority().IsValid());
            Assert.Equal(1u, ((BACnet_Enumerated)decoded.GetBACnetPropertyValue().GetObjectValue()).GetUInt32Value());
        }

        [Fact]
        public void ChoiceIsEncodedWithTheTagOfItsAlternativeAndDecodedByIt()
        {
            var stamp = new BACnet_TimeStamp();
            stamp.SetBACnetSequenceNumber(300u);
            var buffer = BACnet_Buffer.NewBuffer();
            Assert.Equal(FenreTecStatus.Ok, buffer.EncodePer(stamp));
            // The sequence-number alternative is tag [1], so 300 = 0x012C goes out as context tag
            // 1, length 2 (0x1A).
            Assert.Equal(Hex("1A 012C"), buffer.GetByteArray());

            // dateTime [2] is a SEQUENCE: opening and closing tag around application tagged date and time.
            var decoded = new BACnet_TimeStamp();
            // Date 7C 0C 0D 07 is year 124 + 1900 = 2024, month 12, day 13, weekday 7; time 0C 1E
            // 00 00 is 12:30:00.00.
            Assert.Equal(FenreTecStatus.Ok, BufferOf("2E A4 7C0C0D07 B4 0C1E0000 2F").DecodePer(decoded));
            // GetChoiceTag reports the alternative the decoder chose from opening tag 2 (0x2E).
            Assert.Equal(2u, decoded.GetChoiceTag());
            Assert.Equal(Hex("7C0C0D07"), decoded.GetBACnetDateTime().GetBACnetDate().GetByteArrayValue());
        }

        [Fact]
        public void OpenTypeInsideAListTakesOneValuePerElement()
        {
            // day-schedule [0] SEQUENCE OF BACnetTimeValue {time Time, value ABSTRACT-SYNTAX}.
            const string Schedule = "0E B4 08000000 44 42820000 B4 11000000 91 01 0F";
            var schedule = new BACnet_DailySchedule();
            // The entries are 08:00 with Real 65.0 (0x42820000) and 17:00 with Enumerated 1; each
            // open value ends where the next Time tag B4 begins.
            Assert.Equal(FenreTecStatus.Ok, BufferOf(Schedule).DecodePer(schedule));
            Assert.Equal(2, schedule.GetBACnetDaySchedule().GetArrayValue().Length);

            var buffer = BACnet_Buffer.NewBuffer();
            Assert.Equal(FenreTecStatus.Ok, buffer.EncodePer(schedule));
            // Re-encoding must give the same octets, including opening tag 0 (0E) and closing tag
            // 0 (0F).
            Assert.Equal(Hex(Schedule), buffer.GetByteArray());

            // SetValue(null) clears the list and leaves an empty array.
            schedule.SetValue(null);
            Assert.Empty(schedule.GetBACnetDaySchedule().GetArrayValue());
        }

        [Fact]
        public void CovSubscriptionSpecificationDecodesItsListOfCovReferencesAndEncodesItBack()
        {
            // monitored-object-identifier [0], list-of-cov-references [1] { monitored-property [0] { present-value }, timestamped [2] FALSE }.
            const string Entry = "0C 00800001 1E 0E 09 55 0F 29 00 1F";
            var entry = new BACnet_COVMultipleSubscriptionListOfCovSubscriptionSpecificationsElement();
            // The nested tags 1E 0E … 0F 1F must close in order for the decoder to reach
            // timestamped (29 00, FALSE) after the property reference.
            Assert.Equal(FenreTecStatus.Ok, BufferOf(Entry).DecodePer(entry));

            var buffer = BACnet_Buffer.NewBuffer();
            Assert.Equal(FenreTecStatus.Ok, buffer.EncodePer(entry));
            Assert.Equal(Hex(Entry), buffer.GetByteArray());
        }

        [Fact]
        public void AnyDateAndAnyTimeEncodeAsDateAndTime()
        {
            var buffer = BACnet_Buffer.NewBuffer();
            Assert.Equal(FenreTecStatus.Ok, buffer.EncodePer(BACnet_Date.AnyDate));
            Assert.Equal(FenreTecStatus.Ok, buffer.EncodePer(BACnet_Time.AnyTime));
            // Every octet of both values is 0xFF, the unspecified marker in each date and time
            // field, behind application tags 10 (A4) and 11 (B4).
            Assert.Equal(Hex("A4 FFFFFFFF B4 FFFFFFFF"), buffer.GetByteArray());
        }

        [Fact]
        public void NamedBitStringCarriesAllItsBitsAndDecodesBack()
        {
            var flags = new BACnetStatusFlags();
            // Index 0 is the first named bit, in-alarm; the other three stay false.
            flags.SetIndexValue(0u, true);
            var buffer = BACnet_Buffer.NewBuffer();
            Assert.Equal(FenreTecStatus.Ok, buffer.EncodePer(flags));
            // in-alarm, fault, overridden, out-of-service: 4 bits, 4 unused in the octet.
            Assert.Equal(Hex("82 04 80"), buffer.GetByteArray());

            var decoded = new BACnetStatusFlags();
            // Decoding reads the octets just encoded into the same buffer: 0x82 is application tag
            // 8 with two octets, 0x04 is the count of unused bits, and 0x80 sets only the first
            // bit.
            Assert.Equal(FenreTecStatus.Ok, buffer.DecodePer(decoded));
            Assert.Equal(new[] { true, false, false, false }, decoded.GetBooleanArrayValue());
        }

        [Theory]
        [InlineData("0C 00800001 19", FenreTecStatus.LengthMismatch)]   // truncated before the property id
        [InlineData("0C 008000", FenreTecStatus.LengthMismatch)]        // tag claims 4 octets, 3 follow
        [InlineData("1C 00800001 19 55", FenreTecStatus.InconsistentTag)] // context tag 1 where 0 is due
        [InlineData("0C 00800001 19 55 44 42910000", FenreTecStatus.Ok)] // leftover bytes stay in the buffer
        public void DecodeErrorsKeepTheBuffer(string aHex, FenreTecStatus aStatus)
        {
            var buffer = BufferOf(aHex);
            Assert.Equal(aStatus, buffer.DecodePer(new BACnet_ReadPropertyRequest()));
            // A failed decode leaves every input octet in place. On success only the seven
            // ReadProperty octets are taken, so the five octets 44 42910000 remain.
            Assert.Equal(aStatus == FenreTecStatus.Ok ? 5 : Hex(aHex).Length, buffer.GetLength());
        }

        [Fact]
        public void PrimitiveWithAnotherApplicationTagIsRejectedAndMissingMandatoryFieldIsNotEncoded()
        {
            // 0x44 is application tag 4 (Real), so a BACnet_Unsigned rejects it.
            Assert.Equal(FenreTecStatus.InconsistentTag, BufferOf("44 42910000").DecodePer(new BACnet_Unsigned()));

            var request = new BACnet_ReadPropertyRequest();
            request.SetBACnetObjectIdentifier(AnalogValue1);
            var buffer = BACnet_Buffer.NewBuffer();
            // The property identifier is mandatory and unset, so encoding stops with
            // UndefinedValue and writes nothing, not even the object identifier that was set.
            Assert.Equal(FenreTecStatus.UndefinedValue, buffer.EncodePer(request));
            Assert.Equal(0, buffer.GetLength());
        }
    }
}
