/*
 * Builds BACnet tagged byte encodings for primitive values. Each method returns a new array: a tag
 * octet first, then the value's content bytes. The tag octet holds the tag number in its high
 * nibble and, for short values, the content length in its low nibble. Longer strings switch to an
 * extended-length form. Multi-byte numbers are written most significant byte first by reading
 * BitConverter's bytes back to front, which gives big-endian order on a little-endian host. The
 * integer encoders use the fewest bytes that hold the value, and the methods share no state, so
 * they can be called in any order.
 */
using System;
using System.Text;

namespace Siemens.SelvoLor.Basics.Basics.BACnet
{
    public static class ASN1Encoder
    {
        /* Boolean = true/false */
        public static byte[] EncodeBoolean(bool bb)
        {
            // Boolean is tag 1 with the value carried in the low nibble and no content bytes, so
            // the result is always one byte: 0x11 for true, 0x10 for false.
            byte[] by = new byte[1];
            if (bb)
            {
                by[0] = 0x11;
            }
            else
            {
                by[0] = 0x10;
            }
            return by;
        }

        /* Enumerated */
        public static byte[] EncodeEnum(uint ui)
        {
            int i;
            // 0x90 is tag 9 (Enumerated) with length zero; the chosen byte count is added to the
            // low nibble below.
            byte enc = 0x90;
            // Picks the smallest byte count that holds the value, e.g. 300 (0x12C) exceeds 0xFF
            // but not 0xFFFF, so two bytes are used.
            if (ui > 0xFFFFFF)
            {
                i = 4;
            }
            else if (ui > 0xFFFF)
            {
                i = 3;
            }
            else if (ui > 0xFF)
            {
                i = 2;
            }
            else
            {
                i = 1;
            }
            enc += (byte)i;
            byte[] str = new byte[i + 1];
            byte[] bb = BitConverter.GetBytes(ui);
            str[0] = enc;
            // Copies the low i bytes in reverse so the most significant comes first: 300 gives
            // 0x92 0x01 0x2C.
            for (int j = 0; j < i; j++)
            {
                str[j + 1] = bb[i - j - 1];
            }
            return str;
        }

        /* Int32 */
        public static byte[] EncodeSigned(int i32)
        {
            int i;
            // 0x30 is tag 3 (Signed Integer); its low nibble receives the byte count.
            byte enc = 0x30;
            // The ranges are the two's-complement limits of 1, 2 and 3 bytes, so the sign survives
            // when only the low bytes are kept.
            if (i32 >= -128 && i32 <= 127)
            {
                i = 1;
            }

            else if (i32 >= -32768 && i32 <= 32767)
            {
                i = 2;
            }
            else if (i32 >= -8388608 && i32 <= 8388607)
            {
                i = 3;
            }
            else
            {
                i = 4;
            }
            enc += (byte)i;
            byte[] str = new byte[i + 1];
            byte[] bb = BitConverter.GetBytes(i32);
            str[0] = enc;
            // Example: -200 is 0xFFFFFF38, falls in the 2-byte range, and encodes as 0x32 0xFF
            // 0x38.
            for (int j = 0; j < i; j++)
            {
                str[j + 1] = bb[i - j - 1];
            }
            return str;
        }

        /* Object Identifier */
        public static byte[] EncodeObjID(uint ui)
        {
            // Object identifiers are always four bytes, so the tag byte is always 0xC4 (tag 12,
            // length 4).
            int i;
            byte enc = 0xC0;
            i = 4;
            enc += (byte)i;
            byte[] str = new byte[i + 1];
            byte[] bb = BitConverter.GetBytes(ui);
            str[0] = enc;
            for (int j = 0; j < i; j++)
            {
                str[j + 1] = bb[i - j - 1];
            }
            return str;
        }

        /// <summary>
        /// Encodes an unsigned integer in 1 to 4 bytes. It uses tag 2 (0x20), or 0x08 when
        /// isSetSpecial is true, which is context tag 0 with the context-specific class bit set.
        /// For example, 70000 yields 0x23 0x01 0x11 0x70.
        /// </summary>
        public static byte[] EncodeUnsigned(uint ui, bool isSetSpecial = false)
        {
            int i;
            byte enc;
            if (!isSetSpecial)
            {
                enc = 0x20;
            }
            else
            {
                enc = 0x08;
            }
            if (ui > 0xFFFFFF) 
            {
                i = 4;
            }
            else if (ui > 0xFFFF) 
            {
                i = 3;
            }
            else if (ui > 0xFF) 
            {
                i = 2;
            }
            else 
            {
                i = 1;
            }
            enc += (byte)i;
            byte[] str = new byte[i + 1];
            byte[] bb = BitConverter.GetBytes(ui);
            str[0] = enc;
            for (int j = 0; j < i; j++)
            {
                str[j + 1] = bb[i - j - 1];
            }
            return str;
        }


        /// <summary>
        /// A Real is always tag 4 with length 4 (0x44), followed by the IEEE 754 single-precision
        /// bytes, most significant first; 1.0f encodes as 0x44 0x3F 0x80 0x00 0x00.
        /// </summary>
        public static byte[] EncodeReal(float ff)
        {
            byte[] str = new byte[5];
            byte[] bb = BitConverter.GetBytes(ff);
            str[0] = 0x44;
            str[1] = bb[3];
            str[2] = bb[2];
            str[3] = bb[1];
            str[4] = bb[0];
            return str;
        }

        public static byte[] EncodeRealWithTag(float ff, int tag)
        {
            byte[] str = new byte[5];
            byte[] bb = BitConverter.GetBytes(ff);
            // Tags 1 to 3 select context tags 1, 2 and 3 with length 4 (0x1C, 0x2C, 0x3C); any
            // other tag value falls back to the application Real tag 0x44.
            if (tag == 1) str[0] = 0x1C;
            else if (tag == 2) str[0] = 0x2C;
            else if (tag == 3) str[0] = 0x3C;
            else str[0] = 0x44;
            str[1] = bb[3];
            str[2] = bb[2];
            str[3] = bb[1];
            str[4] = bb[0];
            return str;
        }

        /// <summary>
        /// Encodes a string as tag 7: the UTF-8 bytes are preceded by a single character-set byte
        /// of 0. The declared length counts that extra byte, so it is always the UTF-8 byte count
        /// plus one.
        /// </summary>
        public static byte[] EncodeCharString(string str)
        {
            byte[] wtmp = null;
            byte[] by = Encoding.UTF8.GetBytes(str);
            int length = by.Length;
            int idx;
            // Up to 3 text bytes, the length (at most 4) fits in the tag's low nibble, e.g. "AB"
            // gives 0x73 0x00 0x41 0x42.
            if (length <= 3)
            {
                idx = 1;
                wtmp = new byte[length + 2];
                wtmp[0] = 0x70;
                wtmp[0] += (byte)(length + 1);
            }
            else if (length <= 252)
            {
                // Low nibble 5 marks an extended length held in the next byte; a cap of 252 text
                // bytes keeps that length at most 253, below the 254 and 255 markers.
                idx = 2;
                wtmp = new byte[length + 3];
                wtmp[0] = 0x75;
                wtmp[1] = (byte)(length + 1);
            }
            else if (length <= 0xFFFE)
            {
                // Marker 0xFE announces a two-byte big-endian length, used while the length plus
                // one still fits in 16 bits.
                idx = 4;
                wtmp = new byte[length + 5];
                wtmp[0] = 0x75;
                wtmp[1] = 0xFE;
                byte[] leng = BitConverter.GetBytes((UInt16)(length + 1));
                wtmp[2] = leng[1];
                wtmp[3] = leng[0];
            }
            else
            {
                // Marker 0xFF announces a four-byte big-endian length for anything longer.
                idx = 6;
                wtmp = new byte[length + 7];
                wtmp[0] = 0x75;
                wtmp[1] = 0xff;
                byte[] leng = BitConverter.GetBytes((UInt32)(length + 1));
                wtmp[2] = leng[3];
                wtmp[3] = leng[2];
                wtmp[4] = leng[1];
                wtmp[5] = leng[0];
            }
            // Writes the character-set byte at the offset the header left, then copies the text
            // after it.
            wtmp[idx++] = 0;
            for (int i = 0; i < length; i++)
            {
                wtmp[idx++] = by[i];
            }
            return wtmp;
        }

        /// <summary>
        /// Packs a bit string given as one array element per bit, where only an element equal to 1
        /// counts as set. The content is an unused-bits count followed by the bits, packed most
        /// significant first.
        /// </summary>
        public static byte[] EncodeBitString(byte[] by)
        {
            if (by == null)
            {
                throw new ArgumentNullException("by");
            }
            int length = by.Length;
            // len1 becomes the content length: the whole bytes needed for the bits plus one for
            // the unused-bits count. length adds the tag byte, plus one more when len1 exceeds 4
            // and needs an extended-length byte.
            int len1 = length / 8;
            int rem = (length % 8);
            if (rem != 0) len1++;
            len1 = len1 + 1;
            length = len1 + 1;
            if (len1 > 4)
            {
                length = length + 1;
            }

            byte[] wtmp = new byte[length];
            wtmp[0] = 0x80;
            int idx;
            if (len1 > 4)
            {
                wtmp[0] = 0x85;
                wtmp[1] = (byte)len1;
                idx = 2;
            }
            else
            {
                wtmp[0] = (byte)(wtmp[0] + (byte)len1);
                idx = 1;
            }
            // The unused-bits byte counts the padding in the last byte: 0 when the bit count is a
            // multiple of 8, otherwise 8 minus the remainder.
            if (rem == 0)
            {
                wtmp[idx++] = 0;
            }
            else
            {
                wtmp[idx++] = (byte)(8 - rem);
            }
            // Example: {1,0,1} gives len1 2 and output 0x82 0x05 0xA0, since 5 trailing bits are
            // unused and bits 0 and 2 add 128 and 32.
            byte w1 = 0;
            for (int i = 0; i < by.Length; i++)
            {
                // Each time a new group of eight starts, the finished byte is stored and the
                // accumulator reset; the last group is written after the loop.
                if ((i != 0) && ((i % 8) == 0))
                {
                    wtmp[idx++] = w1;
                    w1 = 0;
                }
                if (((i % 8) == 0) && (by[i] == 1)) { w1 = (byte)(w1 + 128); }
                else if (((i % 8) == 1) && (by[i] == 1)) { w1 = (byte)(w1 + 64); }
                else if (((i % 8) == 2) && (by[i] == 1)) { w1 = (byte)(w1 + 32); }
                else if (((i % 8) == 3) && (by[i] == 1)) { w1 = (byte)(w1 + 16); }
                else if (((i % 8) == 4) && (by[i] == 1)) { w1 = (byte)(w1 + 8); }
                else if (((i % 8) == 5) && (by[i] == 1)) { w1 = (byte)(w1 + 4); }
                else if (((i % 8) == 6) && (by[i] == 1)) { w1 = (byte)(w1 + 2); }
                else if (((i % 8) == 7) && (by[i] == 1)) { w1 = (byte)(w1 + 1); }
            }
            wtmp[idx] = w1;
            return wtmp;
        }


        /// <summary>
        /// Encodes raw bytes as tag 6 (Octet String). The thresholds mirror EncodeCharString's but
        /// without the character-set byte: up to 4 bytes fit in the low nibble and up to 253 in one
        /// extended-length byte.
        /// </summary>
        public static byte[] EncodeOctetString(byte[] str)
        {
            if (str == null)
            {
                throw new ArgumentNullException("str");
            }

            byte[] ret = null;
            int len = str.Length;
            if (len <= 4)
            {
                ret = new byte[len + 1];
                ret[0] = 0x60;
                ret[0] = (byte)(ret[0] + (byte)len);
                str.CopyTo(ret, 1);
            }
            else if (len <= 253)
            {
                ret = new byte[len + 2];
                ret[0] = 0x65;
                ret[1] = (byte)len;
                str.CopyTo(ret, 2);
            }
            else if (len <= 0xFFFF)
            {
                ret = new byte[len + 4];
                ret[0] = 0x65;
                ret[1] = 0xFE;

                // Only the low 16 bits of the length are needed here, taken in big-endian order;
                // e.g. 1000 gives 0x65 0xFE 0x03 0xE8 before the data.
                byte[] leng = BitConverter.GetBytes((Int16)len);
                ret[2] = leng[1];
                ret[3] = leng[0];
                str.CopyTo(ret, 4);
            }
            else
            {
                ret = new byte[len + 6];
                ret[0] = 0x65;
                ret[1] = 0xFF;

                byte[] leng = BitConverter.GetBytes(len);
                ret[2] = leng[3];
                ret[3] = leng[2];
                ret[4] = leng[1];
                ret[5] = leng[0];
                str.CopyTo(ret, 6);
            }

            return ret;
        }


        /// <summary>
        /// Encodes a date as tag 10 with length 4 (0xA4), followed by the year minus 1900, month,
        /// day and day of week.
        /// </summary>
        public static byte[] EncodeDate(DateTime date)
        {
            byte[] wtmp = new byte[5];

            wtmp[0] = 0xa4;
            int idx = 1;
            // A default DateTime (zero ticks) is written as four 0xFF bytes, the BACnet value for
            // unspecified fields.
            if (date.Ticks == 0)
            {
                wtmp[idx++] = 0xff;
                wtmp[idx++] = 0xff;
                wtmp[idx++] = 0xff;
                wtmp[idx] = 0xff;
            }
            else
            {
                if (date.Year > 1900)
                {
                    wtmp[idx++] = (byte)(date.Year - 1900);
                }
                wtmp[idx++] = (byte)date.Month;
                wtmp[idx++] = (byte)date.Day;
                uint w1 = (uint)date.DayOfWeek;
                // API's day of week follows the standard 0 = Sunday whereas BACnet is 1 = Monday
                if (w1 == 0)
                {
                    w1 = 7;
                }
                wtmp[idx] = (byte)w1;
            }
            return wtmp;
        }
        /// <summary>
        /// Builds one ten-byte array: a date part (0xA4 plus four bytes) laid out as in EncodeDate,
        /// then a time part (0xB4 plus four bytes) laid out as in EncodeTime.
        /// </summary>
        public static byte[] EncodeDateTime(DateTime date)
        {
            byte[] wtmp = new byte[10];
            wtmp[0] = 0xa4;
            int idx = 1;
            if (date.Ticks == 0)
            {
                wtmp[idx++] = 0xff;
                wtmp[idx++] = 0xff;
                wtmp[idx++] = 0xff;
                wtmp[idx++] = 0xff;

                // The time part of a zero-tick value is likewise all 0xFF after its own tag byte.
                wtmp[idx++] = 0xb4; ;
                wtmp[idx++] = 0xff;
                wtmp[idx++] = 0xff;
                wtmp[idx++] = 0xff;
                wtmp[idx] = 0xff;
            }
            else
            {
                if (date.Year > 1900)
                {
                    wtmp[idx++] = (byte)(date.Year - 1900);
                }
                wtmp[idx++] = (byte)date.Month;
                wtmp[idx++] = (byte)date.Day;
                uint w1 = (uint)date.DayOfWeek;
                // API's day of week follows the standard 0 = Sunday whereas BACnet is 1 = Monday
                if (w1 == 0)
                {
                    w1 = 7;
                }
                wtmp[idx++] = (byte)w1;

                wtmp[idx++] = 0xb4;
                wtmp[idx++] = (byte)date.Hour;
                wtmp[idx++] = (byte)date.Minute;
                wtmp[idx++] = (byte)date.Second;
                // Milliseconds are reduced to hundredths, so 789 ms becomes 78.
                wtmp[idx] = (byte)((date.Millisecond / 10));
            }
            return wtmp;
        }

        /// <summary>
        /// Encodes a time as tag 11 with length 4 (0xB4), followed by hour, minute, second and
        /// hundredths. For example, 12:34:56.789 yields 0xB4 0x0C 0x22 0x38 0x4E, and zero ticks
        /// give four 0xFF bytes.
        /// </summary>
        public static byte[] EncodeTime(DateTime date)
        {
            byte[] wtmp = new byte[5];

            wtmp[0] = 0xb4;
            int idx = 1;
            if (date.Ticks == 0)
            {
                wtmp[idx++] = 0xff;
                wtmp[idx++] = 0xff;
                wtmp[idx++] = 0xff;
                wtmp[idx] = 0xff;
            }
            else
            {
                wtmp[idx++] = (byte)date.Hour;
                wtmp[idx++] = (byte)date.Minute;
                wtmp[idx++] = (byte)date.Second;
                wtmp[idx] = (byte)((date.Millisecond / 10));
            }
            return wtmp;
        }
    }
}
