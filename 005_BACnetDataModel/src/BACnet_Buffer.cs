/*
 * Holds a frame in a growable byte array addressed by start and end indexes, so layers append
 * payload at the back, prepend headers at the front and consume from the front without copying the
 * held bytes. The BACnet tag codec sits on that store. EncodePer walks an ObjectASN1 tree and
 * appends application or context tagged content. DecodePer walks the target object's type
 * description and fills it from the front, telling untagged fields, choice alternatives and list
 * elements apart by their first tag. Both entry points catch codec failures and restore the end or
 * start index, so a failed call leaves this buffer's held bytes where they were.
 */
using System;
using System.Collections.Generic;

namespace BACnetDataModel
{
    /// <summary>
    /// One frame buffer that runs through all layers, and the BACnet tag codec (ASHRAE 135 clause
    /// 20.2) for the data model.
    /// The bytes sit in one array with free room in front (headroom): the application layer pushes
    /// its bytes at the end, and the lower layers unshift their headers in front. Receiving layers
    /// shift their headers off the front.
    /// EncodePer appends the tag encoding of an ObjectASN1 value, DecodePer reads one from the front.
    /// </summary>
    public class BACnet_Buffer : BACnet_OctetString
    {
        /// <summary>
        /// Starting size for NewBuffer, and the least headroom EnsureFront adds whenever it must
        /// grow the front.
        /// </summary>
        private const int DEFAULT_CAPACITY = 64;

        // Tag octet: bits 7-4 tag number, bit 3 class, bits 2-0 length/value/type (LVT).
        internal const byte CONTEXT_CLASS = 0x08;
        /// <summary>
        /// LVT 5 means the length follows in the next octet or octets; 6 and 7 mark opening and
        /// closing tags, which PeekTag accepts only in the context class.
        /// </summary>
        private const byte LVT_EXTENDED = 5;
        private const byte LVT_OPENING = 6;
        private const byte LVT_CLOSING = 7;
        /// <summary>
        /// A tag-number nibble of 15 means the real number is in the following octet.
        /// </summary>
        private const byte TAG_EXTENDED = 0x0F;

        /// <summary>
        /// Valid bytes are data[start..end); bytes before start are headroom for unshifts, bytes
        /// after end are spare room for pushes.
        /// </summary>
        private byte[] data;
        private int start;
        private int end;
        /// <summary>
        /// Headroom that Reset returns start to; IncInitialOffset adds to it cumulatively.
        /// </summary>
        private int initialOffset;

        #region Constructors

        protected BACnet_Buffer(int aCapacity)
        {
            // A requested capacity of zero or less still gives a one-byte array.
            data = new byte[Math.Max(aCapacity, 1)];
        }

        /// <summary>
        /// Creates an empty buffer.
        /// </summary>
        public static BACnet_Buffer NewBuffer()
        {
            return new BACnet_Buffer(DEFAULT_CAPACITY);
        }

        /// <summary>
        /// Creates an empty buffer with room for the given number of bytes.
        /// </summary>
        public static BACnet_Buffer NewBuffer(int aCapacity)
        {
            return new BACnet_Buffer(aCapacity);
        }

        #endregion

        #region Frame buffer

        /// <summary>
        /// Number of bytes held, the headroom not counted.
        /// </summary>
        public new int GetLength()
        {
            return end - start;
        }

        /// <summary>
        /// Reserves aOffset more bytes of headroom in front of the held bytes.
        /// </summary>
        public void IncInitialOffset(int aOffset)
        {
            initialOffset += aOffset;
            // With nothing held, both indexes just move forward, and the array is grown so the new
            // start fits inside it.
            if (start == end)
            {
                EnsureCapacity(start + aOffset);
                start += aOffset;
                end = start;
            }
            else
            {
                // With bytes held, EnsureFront grows the front until free room reaches the old
                // start plus aOffset; for example, start 0 and aOffset 4 moves the bytes 64 places
                // forward.
                EnsureFront(start + aOffset);
            }
        }

        /// <summary>
        /// Drops the held bytes; the reserved headroom stays.
        /// </summary>
        public void Reset()
        {
            // Resizing first keeps start inside the array when the reserved headroom exceeds its
            // length. Any extra headroom EnsureFront added earlier is dropped.
            EnsureCapacity(initialOffset);
            start = initialOffset;
            end = start;
        }

        public byte GetByte(int aOffset)
        {
            // Offsets are relative to start, not to the array. A read past end throws the codec's
            // LengthMismatch exception, a DecodeException subtype.
            CheckRange(aOffset, 1);
            return data[start + aOffset];
        }

        public byte[] GetByteArray()
        {
            return GetByteArray(0, GetLength());
        }

        public byte[] GetByteArray(int aOffset, int aLength)
        {
            CheckRange(aOffset, aLength);
            var result = new byte[aLength];
            Buffer.BlockCopy(data, start + aOffset, result, 0, aLength);
            return result;
        }

        /// <summary>
        /// Copy of the held bytes as a plain octet string.
        /// </summary>
        public BACnet_OctetString GetOctetString()
        {
            return new BACnet_OctetString(GetByteArray());
        }

        /// <summary>
        /// Reads a big-endian unsigned number of aLength bytes at aOffset.
        /// </summary>
        public uint GetUnsgndIntgr(int aOffset, int aLength)
        {
            CheckRange(aOffset, aLength);
            uint value = 0;
            // Big-endian: for example, bytes 01 2C with aLength 2 give 300. For lengths over 4,
            // only the last four bytes remain in the 32-bit result.
            for (int i = 0; i < aLength; i++)
                value = (value << 8) | data[start + aOffset + i];
            return value;
        }

        public int GetValue(int aOffset, int aLength)
        {
            // Unchecked reinterpretation, so results of 0x80000000 and above come back negative.
            return (int)GetUnsgndIntgr(aOffset, aLength);
        }

        public void PushByte(byte aByte)
        {
            // EnsureBack may replace the array, but start and end stay valid because the bytes
            // keep their positions.
            EnsureBack(1);
            data[end++] = aByte;
        }

        public void PushByteArray(byte[] aBytes)
        {
            PushByteArray(aBytes, 0, aBytes.Length);
        }

        public void PushByteArray(byte[] aBytes, int aOffset, int aLength)
        {
            EnsureBack(aLength);
            Buffer.BlockCopy(aBytes, aOffset, data, end, aLength);
            end += aLength;
        }

        /// <summary>
        /// Appends aValue big-endian in aLength bytes.
        /// </summary>
        public void PushInt(int aValue, int aLength)
        {
            // Negative values go out as their two's-complement low bytes; for example, -1 in 2
            // bytes is FF FF.
            PushUInt((uint)aValue, aLength);
        }

        public void PushUInt(uint aValue, int aLength)
        {
            EnsureBack(aLength);
            // Writes the highest of the aLength low bytes first; for example, 0x1234 with length 3
            // gives 00 12 34.
            for (int i = aLength - 1; i >= 0; i--)
                data[end++] = (byte)(aValue >> (8 * i));
        }

        public void PushOctetString(BACnet_OctetString aOctetString)
        {
            // A null string, or one without content, pushes nothing.
            byte[] bytes = aOctetString?.GetByteArrayValue();
            if (bytes != null)
                PushByteArray(bytes);
        }

        public byte ShiftByte()
        {
            CheckRange(0, 1);
            return data[start++];
        }

        public byte[] ShiftByteArray(int aLength)
        {
            // GetByteArray checks the range before start moves, so a request longer than the held
            // bytes throws without consuming anything.
            byte[] result = GetByteArray(0, aLength);
            start += aLength;
            return result;
        }

        public BACnet_OctetString ShiftOctetString(int aLength)
        {
            return new BACnet_OctetString(ShiftByteArray(aLength));
        }

        public uint ShiftUnsgndIntgr(int aLength)
        {
            uint value = GetUnsgndIntgr(0, aLength);
            start += aLength;
            return value;
        }

        public int ShiftValue(int aLength)
        {
            return (int)ShiftUnsgndIntgr(aLength);
        }

        public void UnshiftByte(byte aByte)
        {
            // EnsureFront may copy the held bytes to a larger array and shift start, so start is
            // only decremented after it returns.
            EnsureFront(1);
            data[--start] = aByte;
        }

        public void UnshiftByteArray(byte[] aBytes)
        {
            UnshiftByteArray(aBytes, 0, aBytes.Length);
        }

        public void UnshiftByteArray(byte[] aBytes, int aOffset, int aLength)
        {
            // Makes room first, then moves start back and copies, so the bytes keep their order in
            // front of the held ones.
            EnsureFront(aLength);
            start -= aLength;
            Buffer.BlockCopy(aBytes, aOffset, data, start, aLength);
        }

        public void UnshiftOctetString(BACnet_OctetString aOctetString)
        {
            byte[] bytes = aOctetString?.GetByteArrayValue();
            if (bytes != null)
                UnshiftByteArray(bytes);
        }

        /// <summary>
        /// Reads the tag at the front without taking it off.
        /// TagType is the LVT field of the tag octet: 6 opening tag, 7 closing tag.
        /// </summary>
        public TagInfo GetTagInfo()
        {
            // Opening and closing tags report Length 0. For an application boolean, Length is 0
            // and TagType carries the value itself.
            Tag tag = PeekTag(0);
            return new TagInfo { TagNum = (byte)tag.Number, Length = (int)tag.Length, TagType = tag.Lvt };
        }

        /// <summary>
        /// Takes the bytes enclosed by the opening and closing tag aTag at aOffset off the buffer
        /// (the tags included) and returns the enclosed bytes.
        /// </summary>
        public BACnet_Buffer GetRawInEnclosedTag(int aOffset, int aTag)
        {
            Tag opening = PeekTag(aOffset);
            if (!opening.IsOpening || opening.Number != aTag)
                throw new CodecException(FenreTecStatus.InconsistentTag);
            // Offsets stay relative to the current front; the content begins right after the
            // opening tag's octets.
            int contentStart = aOffset + opening.HeaderLength;
            // SkipToClosing steps over nested pairs, so an inner pair with the same number does
            // not end the content early.
            int closingAt = SkipToClosing(contentStart);
            Tag closing = PeekTag(closingAt);
            if (closing.Number != aTag)
                throw new CodecException(FenreTecStatus.InconsistentTag);
            // The copy is taken before start moves, because start + contentStart still points at
            // the content.
            BACnet_Buffer raw = NewBuffer(closingAt - contentStart);
            raw.PushByteArray(data, start + contentStart, closingAt - contentStart);
            // Consumes everything from the front through the closing tag, including any bytes in
            // front of aOffset.
            start += closingAt + closing.HeaderLength;
            return raw;
        }

        #endregion

        #region OctetString overrides

        public override object GetValue()
        {
            return GetByteArray();
        }

        public override bool IsValid()
        {
            // Any byte content counts as valid, so an optional Sequence field of this type is
            // still encoded when empty; under a tag it becomes a bare opening and closing pair.
            return true;
        }

        /// <summary>
        /// Replaces the held bytes; null empties the buffer.
        /// </summary>
        public override void SetValue(object aObject)
        {
            // Both the null and byte[] paths reset to the reserved headroom before anything is
            // pushed.
            if (aObject == null)
            {
                Reset();
            }
            else if (aObject is byte[] bytes)
            {
                Reset();
                PushByteArray(bytes);
            }
            else
            {
                base.SetValue(aObject);
            }
        }

        #endregion

        #region Codec entry points

        /// <summary>
        /// Appends the BACnet encoding of aObject: primitives with an application tag, constructed
        /// values with their fields. On failure nothing is appended.
        /// </summary>
        public FenreTecStatus EncodePer(ObjectASN1 aObject)
        {
            // Only end is saved: encoding pushes at the back only, so moving end back drops any
            // partial output.
            int oldEnd = end;
            try
            {
                Encode(aObject, null);
                return FenreTecStatus.Ok;
            }
            catch (CodecException ex)
            {
                end = oldEnd;
                return ex.Status;
            }
            catch (Exception ex)
            {
                // Any other failure, such as a cast or conversion of a primitive's value in
                // EncodePrimitive, is logged and reported as an unsupported type.
                end = oldEnd;
                BACnetLogger.Logger.WriteLog(BACnetLogger.Logger.LogType.Debug, ex);
                return FenreTecStatus.UnsupportedObjectAsnType;
            }
        }

        /// <summary>
        /// Reads one value for aObject from the front (application tags outside a context).
        /// On failure the buffer keeps its bytes.
        /// </summary>
        public FenreTecStatus DecodePer(ObjectASN1 aObject)
        {
            return Decode(aObject, null);
        }

        /// <summary>
        /// Reads one value carried under context tag aTag: a primitive context tag, or the value
        /// enclosed in opening and closing tag aTag. On failure the buffer keeps its bytes.
        /// </summary>
        public FenreTecStatus DecodePer(ObjectASN1 aObject, uint aTag)
        {
            return Decode(aObject, aTag);
        }

        private FenreTecStatus Decode(ObjectASN1 aObject, uint? aTag)
        {
            // Only start is restored; objects already filled during a failed decode keep their
            // partial values.
            int oldStart = start;
            try
            {
                DecodeValue(aObject, aTag, true);
                return FenreTecStatus.Ok;
            }
            catch (CodecException ex)
            {
                start = oldStart;
                return ex.Status;
            }
            catch (Exception ex)
            {
                start = oldStart;
                BACnetLogger.Logger.WriteLog(BACnetLogger.Logger.LogType.Debug, ex);
                return FenreTecStatus.UndefinedValue;
            }
        }

        #endregion

        #region Storage helpers

        private void CheckRange(int aOffset, int aLength)
        {
            // Measured against the held length end - start, never against the array size.
            if (aOffset < 0 || aLength < 0 || aOffset + aLength > end - start)
                throw new CodecException(FenreTecStatus.LengthMismatch);
        }

        private void EnsureCapacity(int aSize)
        {
            // Grows to exactly aSize; used only where start itself must fit.
            if (data.Length < aSize)
                Array.Resize(ref data, aSize);
        }

        private void EnsureBack(int aCount)
        {
            if (end + aCount <= data.Length)
                return;
            // Doubling keeps repeated pushes cheap, and end + aCount covers a single push larger
            // than the whole array.
            Array.Resize(ref data, Math.Max(data.Length * 2, end + aCount));
        }

        private void EnsureFront(int aCount)
        {
            if (start >= aCount)
                return;
            // At least DEFAULT_CAPACITY is added so that a run of unshifts does not reallocate
            // each time; for example, start 2 and aCount 5 grows by 64, and start becomes 66.
            int grow = Math.Max(aCount - start, DEFAULT_CAPACITY);
            var newData = new byte[data.Length + grow];
            // The held bytes move grow places forward; the room after end carries over unchanged.
            Buffer.BlockCopy(data, start, newData, start + grow, end - start);
            data = newData;
            start += grow;
            end += grow;
        }

        #endregion

        #region Tags

        /// <summary>
        /// Carries the status that the entry points return. Because it derives from
        /// DecodeException, public readers such as GetByte throw it to outside callers as well.
        /// </summary>
        private sealed class CodecException : DecodeException
        {
            public readonly FenreTecStatus Status;

            public CodecException(FenreTecStatus aStatus) : base("BACnet_Buffer: " + aStatus)
            {
                Status = aStatus;
            }
        }

        /// <summary>
        /// A parsed tag: number, class, LVT, length of the content and of the tag octets.
        /// </summary>
        private struct Tag
        {
            public uint Number;
            public bool Context;
            public byte Lvt;
            /// <summary>
            /// Content length; 0 for opening tags, closing tags and application booleans.
            /// </summary>
            public uint Length;
            /// <summary>
            /// Tag octets only: 1, plus 1 for an extended number, plus 1, 3 or 5 for an extended
            /// length.
            /// </summary>
            public int HeaderLength;

            /// <summary>
            /// Both flags require the context class, because PeekTag rejects application tags with
            /// LVT 6 or 7.
            /// </summary>
            public bool IsOpening => Context && Lvt == LVT_OPENING;
            public bool IsClosing => Context && Lvt == LVT_CLOSING;
            public bool IsPrimitive => !IsOpening && !IsClosing;
        }

        private bool IsEmpty => start == end;

        private Tag PeekTag(int aOffset)
        {
            int pos = aOffset;
            byte octet = GetByte(pos++);
            var tag = new Tag
            {
                Number = (uint)(octet >> 4),
                Context = (octet & CONTEXT_CLASS) != 0,
                Lvt = (byte)(octet & 0x07)
            };
            // Nibble 15: the number is the whole next octet.
            if (tag.Number == TAG_EXTENDED)
                tag.Number = GetByte(pos++);
            // Application tags cannot open or close, so their LVT must be 5 or less.
            if (!tag.Context && tag.Lvt > LVT_EXTENDED)
                throw new CodecException(FenreTecStatus.InconsistentTag);
            if (tag.IsPrimitive)
            {
                // Application booleans keep their value in the LVT and carry no content octet.
                if (!tag.Context && tag.Number == (uint)BACnet_DataType.ApplicationTagChoice.TagBoolean)
                    tag.Length = 0; // the value sits in the LVT field
                else if (tag.Lvt < LVT_EXTENDED)
                    tag.Length = tag.Lvt;
                else
                {
                    tag.Length = GetByte(pos++);
                    // The octet after LVT 5 is the length itself below 254; 254 and 255 escape to
                    // a 2- or 4-byte big-endian length. For example, FE 01 2C gives 300.
                    if (tag.Length == 254)
                    {
                        tag.Length = GetUnsgndIntgr(pos, 2);
                        pos += 2;
                    }
                    else if (tag.Length == 255)
                    {
                        tag.Length = GetUnsgndIntgr(pos, 4);
                        pos += 4;
                    }
                }
            }
            tag.HeaderLength = pos - aOffset;
            // pos is relative to start, so the content must fit in what remains after the header.
            // Later content reads therefore cannot run out partway.
            if (tag.Length > (uint)(GetLength() - pos))
                throw new CodecException(FenreTecStatus.LengthMismatch);
            return tag;
        }

        private void PushTag(uint aNumber, bool aContext, byte aLvt)
        {
            byte octet = (byte)(aLvt | (aContext ? CONTEXT_CLASS : 0));
            // Numbers 0-14 fit the high nibble. Larger ones write 15 there and the number in the
            // next octet; for example, opening context tag 20 gives FE 14.
            if (aNumber < TAG_EXTENDED)
            {
                PushByte((byte)(octet | (aNumber << 4)));
            }
            else
            {
                PushByte((byte)(octet | (TAG_EXTENDED << 4)));
                PushByte((byte)aNumber);
            }
        }

        private void PushTag(uint aNumber, bool aContext, uint aLength)
        {
            // Lengths 0-4 fit directly in the LVT field.
            if (aLength < LVT_EXTENDED)
            {
                PushTag(aNumber, aContext, (byte)aLength);
                return;
            }
            PushTag(aNumber, aContext, LVT_EXTENDED);
            // 5 to 253 take one octet. 254 up to 65535 take FE plus 2 bytes; for example, 300
            // gives FE 01 2C. Anything larger takes FF plus 4 bytes.
            if (aLength < 254)
            {
                PushByte((byte)aLength);
            }
            else if (aLength <= ushort.MaxValue)
            {
                PushByte(254);
                PushUInt(aLength, 2);
            }
            else
            {
                PushByte(255);
                PushUInt(aLength, 4);
            }
        }

        /// <summary>
        /// Offset of the closing tag that ends the content starting at aOffset, nested
        /// opening/closing pairs skipped.
        /// </summary>
        private int SkipToClosing(int aOffset)
        {
            int pos = aOffset;
            // Counts the nested pairs opened since aOffset; a closing tag at depth 0 belongs to
            // the caller's opening tag.
            int depth = 0;
            while (true)
            {
                Tag tag = PeekTag(pos);
                if (tag.IsClosing)
                {
                    if (depth == 0)
                        return pos;
                    depth--;
                }
                else if (tag.IsOpening)
                {
                    depth++;
                }
                // Opening and closing tags have Length 0, so only their octets are stepped over.
                // Without a closing tag, pos reaches the end and PeekTag throws LengthMismatch.
                pos += tag.HeaderLength + (int)tag.Length;
            }
        }

        private void ExpectOpening(uint aTag)
        {
            Tag tag = PeekTag(0);
            if (!tag.IsOpening || tag.Number != aTag)
                throw new CodecException(FenreTecStatus.InconsistentTag);
            // Consumes only the tag octets; the caller then reads the enclosed value from the
            // front.
            start += tag.HeaderLength;
        }

        private void ExpectClosing(uint aTag)
        {
            Tag tag = PeekTag(0);
            if (!tag.IsClosing || tag.Number != aTag)
                throw new CodecException(FenreTecStatus.InconsistentTag);
            start += tag.HeaderLength;
        }

        /// <summary>
        /// True when no value follows: the buffer is empty or a closing tag is next.
        /// </summary>
        private bool AtEndOfContent()
        {
            // Lets list, sequence and Any loops stop at a closing tag without consuming it,
            // leaving it for ExpectClosing.
            return IsEmpty || PeekTag(0).IsClosing;
        }

        #endregion

        #region Encoding

        private void Encode(ObjectASN1 aObject, uint? aTag)
        {
            if (aObject == null)
                throw new CodecException(FenreTecStatus.ObjectCantBeNull);

            // Raw, already encoded bytes (e.g. a property value read or written raw).
            if (aObject is BACnet_Buffer raw)
            {
                // Under a context tag, the raw bytes are wrapped in an opening and closing pair;
                // untagged, they are appended exactly as held.
                if (aTag != null) PushTag(aTag.Value, true, LVT_OPENING);
                PushByteArray(raw.GetByteArray());
                if (aTag != null) PushTag(aTag.Value, true, LVT_CLOSING);
                return;
            }
            // The element's bytes are appended unchanged, with no tag added even when aTag is
            // given. DecodeAny builds these elements from bytes that include the element's own
            // tags.
            if (aObject is BACnet_Any.AnyElement element)
            {
                PushByteArray(element.ElementBytes);
                return;
            }
            if (aObject is BACnet_DataType primitive)
            {
                EncodePrimitive(primitive, aTag);
                return;
            }

            // Constructed values: a context tag encloses them in opening and closing tags.
            if (aTag != null) PushTag(aTag.Value, true, LVT_OPENING);
            if (aObject is BACnet_Any any)
            {
                // An Any with no value fails before anything is pushed; the entry point also rolls
                // back the opening tag.
                if (any.Value == null)
                    throw new CodecException(FenreTecStatus.UndefinedValue);
                // Items are encoded untagged, so each is told apart by its own application tag or
                // stored tags.
                foreach (ObjectASN1 item in any.Value)
                    Encode(item, null);
            }
            else if (aObject is Choice choice)
            {
                // The chosen alternative goes out under that alternative's tag, which is null for
                // an untagged alternative.
                int? index = choice.GetChoiceIndex();
                if (index == null || choice.GetChoiceValue() == null)
                    throw new CodecException(FenreTecStatus.UndefinedValue);
                Encode(choice.GetChoiceValue(), choice.GetTags()[index.Value]);
            }
            else if (aObject is SequenceOf list)
            {
                // A null element array encodes as an empty list, which under a tag leaves just the
                // opening and closing pair.
                ObjectASN1[] items = list.GetArrayValue();
                if (items != null)
                    foreach (ObjectASN1 item in items)
                        Encode(item, null);
            }
            else if (aObject is Sequence sequence)
            {
                uint?[] tags = sequence.GetTags();
                bool[] optionals = sequence.GetOptionals();
                for (int i = 0; i < tags.Length; i++)
                {
                    ObjectASN1 field = GetSlot(sequence, i);
                    // Optional fields are skipped when missing or invalid. A missing mandatory
                    // field reaches Encode and throws ObjectCantBeNull; an invalid primitive
                    // throws UndefinedValue.
                    if (optionals[i] && (field == null || !field.IsValid()))
                        continue;
                    Encode(field, tags[i]);
                }
            }
            else
            {
                throw new CodecException(FenreTecStatus.UnsupportedObjectAsnType);
            }
            if (aTag != null) PushTag(aTag.Value, true, LVT_CLOSING);
        }

        private void EncodePrimitive(BACnet_DataType aPrimitive, uint? aTag)
        {
            // Fails before any tag is pushed, so the caller's rollback removes only bytes written
            // earlier.
            if (!aPrimitive.IsValid())
                throw new CodecException(FenreTecStatus.UndefinedValue);
            BACnet_DataType.ApplicationTagChoice kind = aPrimitive.GetApplicationTag();
            object value = aPrimitive.GetValue();
            byte[] content;
            switch (kind)
            {
                case BACnet_DataType.ApplicationTagChoice.TagNull:
                    content = new byte[0];
                    break;
                case BACnet_DataType.ApplicationTagChoice.TagBoolean:
                    // Application booleans carry the value in the LVT with no content octet;
                    // context booleans need one content octet of 0 or 1.
                    bool flag = Convert.ToBoolean(value);
                    if (aTag == null)
                    {
                        PushTag((uint)kind, false, (byte)(flag ? 1 : 0));
                        return;
                    }
                    content = new[] { (byte)(flag ? 1 : 0) };
                    break;
                case BACnet_DataType.ApplicationTagChoice.TagUnsigned:
                case BACnet_DataType.ApplicationTagChoice.TagEnumerated:
                    // Both take the shortest big-endian form with at least one octet, so 0 encodes
                    // as 00.
                    content = UnsignedContent(Convert.ToUInt64(value));
                    break;
                case BACnet_DataType.ApplicationTagChoice.TagInteger:
                    content = SignedContent(Convert.ToInt64(value));
                    break;
                case BACnet_DataType.ApplicationTagChoice.TagReal:
                    // BitConverter gives host byte order, which BigEndian reverses on
                    // little-endian machines.
                    content = BigEndian(BitConverter.GetBytes(Convert.ToSingle(value)));
                    break;
                case BACnet_DataType.ApplicationTagChoice.TagDouble:
                    content = BigEndian(BitConverter.GetBytes(Convert.ToDouble(value)));
                    break;
                case BACnet_DataType.ApplicationTagChoice.TagOctetString:
                    // Any length, including empty, goes out unchanged.
                    content = (byte[])value;
                    break;
                case BACnet_DataType.ApplicationTagChoice.TagCharacterString:
                    content = ((BACnet_CharacterString)aPrimitive).GetByteArrayValue();
                    break;
                case BACnet_DataType.ApplicationTagChoice.TagBitString:
                    // A BIT STRING with named bits always carries all of them.
                    var named = aPrimitive.GetTypeASN1() as BACnet_BitString.TypeASN1;
                    // For example, 3 bits with 10 labels gives 10 bits: two data octets plus a
                    // leading unused-bits octet of 6. Bits without a value are encoded as 0.
                    content = BitStringContent((bool[])value, named?.GetLabels().Length ?? 0);
                    break;
                case BACnet_DataType.ApplicationTagChoice.TagDate:
                case BACnet_DataType.ApplicationTagChoice.TagTime:
                    content = (byte[])value;
                    break;
                case BACnet_DataType.ApplicationTagChoice.TagBacnetObjectIdentifier:
                    // aMinLength 4 keeps leading zeros, so an object identifier always takes
                    // exactly 4 octets.
                    content = UnsignedContent(Convert.ToUInt32(value), 4);
                    break;
                default:
                    throw new CodecException(FenreTecStatus.UnsupportedApplicationTag);
            }
            // A context tag replaces the application tag number and sets the class bit; the
            // content stays the same.
            PushTag(aTag ?? (uint)kind, aTag != null, (uint)content.Length);
            PushByteArray(content);
        }

        private static byte[] UnsignedContent(ulong aValue, int aMinLength = 1)
        {
            int length = aMinLength;
            // Adds octets while higher bytes remain. For example, 300 gives 300 >> 8 = 1, then 300
            // >> 16 = 0, so the content is 01 2C.
            while (length < 8 && (aValue >> (8 * length)) != 0)
                length++;
            var content = new byte[length];
            for (int i = 0; i < length; i++)
                content[length - 1 - i] = (byte)(aValue >> (8 * i));
            return content;
        }

        private static byte[] SignedContent(long aValue)
        {
            int length = 1;
            // The shortest two's complement form whose sign extension gives the value back.
            while (length < 8 && (aValue >> (8 * length - 1)) != 0 && (aValue >> (8 * length - 1)) != -1)
                length++;
            // 127 gives 7F. 128 gives 00 80, since 128 >> 7 is 1. -128 gives 80. -129 gives FF 7F,
            // since -129 >> 7 is -2.
            var content = new byte[length];
            for (int i = 0; i < length; i++)
                content[length - 1 - i] = (byte)(aValue >> (8 * i));
            return content;
        }

        private static byte[] BitStringContent(bool[] aBits, int aMinLength)
        {
            int length = Math.Max(aBits.Length, aMinLength);
            // Named bits count even when the value is shorter, so the padding bits come out as
            // zeros.
            int octets = (length + 7) / 8;
            var content = new byte[octets + 1];
            // The first octet counts the unused trailing bits; for example, 5 bits needs 1 octet
            // with 3 unused.
            content[0] = (byte)(octets * 8 - length);
            // Bits fill each octet from the most significant bit down.
            for (int i = 0; i < aBits.Length; i++)
                if (aBits[i])
                    content[1 + i / 8] |= (byte)(0x80 >> (i % 8));
            return content;
        }

        private static byte[] BigEndian(byte[] aBytes)
        {
            // Reverses the array given, not a copy, and returns that same array.
            if (BitConverter.IsLittleEndian)
                Array.Reverse(aBytes);
            return aBytes;
        }

        #endregion

        #region Decoding

        /// <summary>
        /// aOuter: the value is the whole content (a call from outside, or enclosed in aTag), so an
        /// open type takes every value up to its end; inside a constructed value it takes one.
        /// </summary>
        private void DecodeValue(ObjectASN1 aObject, uint? aTag, bool aOuter = false)
        {
            if (aObject == null)
                throw new CodecException(FenreTecStatus.ObjectCantBeNull);

            // BACnet_Buffer is excluded because it is filled with raw bytes rather than decoded as
            // a tagged primitive.
            if (aObject is BACnet_DataType && !(aObject is BACnet_Buffer))
            {
                // A primitive under a context tag is either tagged itself, or enclosed with its
                // application tag in opening and closing tags (an ABSTRACT-SYNTAX value).
                if (aTag != null && PeekTag(0).IsOpening)
                {
                    ExpectOpening(aTag.Value);
                    DecodePrimitive((BACnet_DataType)aObject, null);
                    ExpectClosing(aTag.Value);
                }
                else
                {
                    DecodePrimitive((BACnet_DataType)aObject, aTag);
                }
                return;
            }

            // Any non-primitive under a context tag must sit between opening and closing tags of
            // that number.
            if (aTag != null) ExpectOpening(aTag.Value);
            if (aObject is BACnet_Buffer raw)
            {
                // Under a tag, the raw content runs to the matching closing tag; untagged, it
                // takes everything left.
                int contentEnd = aTag != null ? SkipToClosing(0) : GetLength();
                raw.SetValue(ShiftByteArray(contentEnd));
            }
            else if (aObject is BACnet_Any any)
            {
                int at = start;
                try
                {
                    // If the content does not parse as tagged values, the catch below may apply:
                    // the tag number must be 0-14, and the frame's last byte must be the closing
                    // tag for aTag (context class, LVT 7, such as 2F for tag 2). The bytes before
                    // that last byte then become one raw buffer.
                    DecodeAny(any, aOuter || aTag != null);
                }
                catch (CodecException) when (aTag != null && aTag < TAG_EXTENDED && end > at && data[end - 1] == (byte)((aTag << 4) | 0x0F))
                {
                    // Content that is no tagged BACnet value (the raw bytes a vendor's private
                    // transfer carries) runs up to the closing tag that ends the frame.
                    start = at;
                    var content = NewBuffer();
                    // start was just reset to at, so end - 1 - at takes all but the final closing
                    // tag, which ExpectClosing then consumes.
                    content.PushByteArray(ShiftByteArray(end - 1 - at));
                    any.SetValue(content);
                }
            }
            else if (aObject is Choice choice)
            {
                DecodeChoice(choice);
            }
            else if (aObject is SequenceOf list)
            {
                var items = new List<ObjectASN1>();
                ObjectASN1.TypeASN1 elementType = list.GetElementTypeASN1();
                // Reads elements until the content ends, a closing tag comes, or the next tag
                // cannot start an element; no elements gives an empty array.
                while (!AtEndOfContent() && Matches(elementType, PeekTag(0)))
                {
                    ObjectASN1 item = list.NewElement();
                    // Elements are decoded untagged and not as outer values, so an Any element
                    // takes one value each.
                    DecodeValue(item, null);
                    items.Add(item);
                }
                list.SetValue(items.ToArray());
            }
            else if (aObject is Sequence sequence)
            {
                DecodeSequence(sequence);
            }
            else
            {
                throw new CodecException(FenreTecStatus.UnsupportedObjectAsnType);
            }
            if (aTag != null) ExpectClosing(aTag.Value);
        }

        private void DecodeSequence(Sequence aSequence)
        {
            aSequence.SetValue(null);
            uint?[] tags = aSequence.GetTags();
            ObjectASN1.TypeASN1[] types = aSequence.GetTypes();
            bool[] optionals = aSequence.GetOptionals();
            for (int i = 0; i < tags.Length; i++)
            {
                ObjectASN1 field = GetSlot(aSequence, i);
                // A tagged field is present when a context tag with its number is next; an
                // untagged field is present when its type can start with the next tag.
                bool present = !AtEndOfContent() && (tags[i] != null
                    ? PeekTag(0).Context && PeekTag(0).Number == tags[i].Value
                    : Matches(types[i], PeekTag(0)));
                // A mandatory untagged SEQUENCE OF may hold no element.
                if (present || (!optionals[i] && tags[i] == null && field is SequenceOf))
                {
                    DecodeValue(field, tags[i]);
                }
                else if (!optionals[i])
                {
                    // LengthMismatch when input ran out, InconsistentTag when another tag stands
                    // there. Absent optional fields are left without a value.
                    throw new CodecException(IsEmpty ? FenreTecStatus.LengthMismatch : FenreTecStatus.InconsistentTag);
                }
            }
        }

        private void DecodeChoice(Choice aChoice)
        {
            // A choice needs a value to be present.
            if (AtEndOfContent())
                throw new CodecException(IsEmpty ? FenreTecStatus.LengthMismatch : FenreTecStatus.InconsistentTag);
            Tag tag = PeekTag(0);
            uint?[] tags = aChoice.GetTags();
            ObjectASN1.TypeASN1[] types = aChoice.GetTypes();
            for (int i = 0; i < tags.Length; i++)
            {
                // Alternatives are tried in declaration order, and the first match wins.
                bool match = tags[i] != null
                    ? tag.Context && tag.Number == tags[i].Value
                    : Matches(types[i], tag);
                if (!match)
                    continue;
                // Selects alternative i; the returned object is the one filled by the decode.
                var alternative = aChoice.InternalGetSetIndexValue(i, true);
                DecodeValue(alternative, tags[i]);
                return;
            }
            throw new CodecException(FenreTecStatus.InconsistentTag);
        }

        /// <summary>
        /// Reads the values up to the end of the content, or only the next one: application tagged
        /// values become their primitive, context tagged ones stay as raw AnyElement.
        /// </summary>
        private void DecodeAny(BACnet_Any aAny, bool aWholeContent)
        {
            var items = new List<ObjectASN1>();
            // When aWholeContent is false, reading stops after one item.
            while (!AtEndOfContent() && (aWholeContent || items.Count == 0))
            {
                Tag tag = PeekTag(0);
                if (!tag.Context)
                {
                    // Application tags are rebuilt as the matching primitive; a tag number with no
                    // primitive fails.
                    BACnet_DataType item = BACnet_DataType.NewApplicationTag((int)tag.Number);
                    if (item == null)
                        throw new CodecException(FenreTecStatus.UnsupportedApplicationTag);
                    DecodePrimitive(item, null);
                    items.Add(item);
                }
                else
                {
                    // Context primitives are kept with their tag octets included.
                    int length = tag.HeaderLength + (int)tag.Length;
                    if (tag.IsOpening)
                    {
                        // For an opening tag, the element runs through its matching closing tag;
                        // offsets are relative to the front, where the opening tag sits.
                        int closingAt = SkipToClosing(tag.HeaderLength);
                        length = closingAt + PeekTag(closingAt).HeaderLength;
                    }
                    items.Add(BACnet_Any.AnyElement.NewObjectAsn1(tag.Number, ShiftByteArray(length)));
                }
            }
            // A single item is stored alone. Several items, or none, are stored as an array, so
            // empty content gives an empty array.
            if (items.Count == 1)
                aAny.SetValue(items[0]);
            else
                aAny.SetValue(items.ToArray());
        }

        private void DecodePrimitive(BACnet_DataType aPrimitive, uint? aTag)
        {
            BACnet_DataType.ApplicationTagChoice kind = aPrimitive.GetApplicationTag();
            Tag tag = PeekTag(0);
            // With aTag, a primitive context tag of that number is required; without it, this
            // primitive's own application tag is required.
            bool expected = aTag != null
                ? tag.Context && tag.IsPrimitive && tag.Number == aTag.Value
                : !tag.Context && tag.Number == (uint)kind;
            if (!expected)
                throw new CodecException(FenreTecStatus.InconsistentTag);
            // Header and content are consumed before the length checks; Decode restores start if a
            // check fails.
            start += tag.HeaderLength;
            int length = (int)tag.Length;
            byte[] content = ShiftByteArray(length);
            switch (kind)
            {
                case BACnet_DataType.ApplicationTagChoice.TagNull:
                    CheckLength(length == 0);
                    aPrimitive.SetValue("null");
                    break;
                case BACnet_DataType.ApplicationTagChoice.TagBoolean:
                    if (aTag == null)
                    {
                        // The LVT holds the value here and must be 0 or 1.
                        CheckLength(tag.Lvt <= 1);
                        aPrimitive.SetValue(tag.Lvt == 1);
                    }
                    else
                    {
                        // A context boolean has one content octet, and any nonzero value means
                        // true.
                        CheckLength(length == 1);
                        aPrimitive.SetValue(content[0] != 0);
                    }
                    break;
                case BACnet_DataType.ApplicationTagChoice.TagUnsigned:
                    CheckLength(length >= 1 && length <= 8);
                    aPrimitive.SetValue(ReadUnsigned(content));
                    break;
                case BACnet_DataType.ApplicationTagChoice.TagEnumerated:
                    // Limited to 4 octets so the value fits a uint.
                    CheckLength(length >= 1 && length <= 4);
                    aPrimitive.SetValue((uint)ReadUnsigned(content));
                    break;
                case BACnet_DataType.ApplicationTagChoice.TagInteger:
                    CheckLength(length >= 1 && length <= 8);
                    // The sign comes from the first octet only; for example, FF 7F gives -1, then
                    // (-1 << 8) | 7F = -129.
                    long signed = (sbyte)content[0];
                    for (int i = 1; i < length; i++)
                        signed = (signed << 8) | content[i];
                    aPrimitive.SetValue(signed);
                    break;
                case BACnet_DataType.ApplicationTagChoice.TagReal:
                    CheckLength(length == 4);
                    aPrimitive.SetValue(BitConverter.ToSingle(BigEndian(content), 0));
                    break;
                case BACnet_DataType.ApplicationTagChoice.TagDouble:
                    CheckLength(length == 8);
                    aPrimitive.SetValue(BitConverter.ToDouble(BigEndian(content), 0));
                    break;
                case BACnet_DataType.ApplicationTagChoice.TagOctetString:
                    aPrimitive.SetValue(content);
                    break;
                case BACnet_DataType.ApplicationTagChoice.TagCharacterString:
                    CheckLength(length >= 1);
                    aPrimitive.SetValue(content);
                    break;
                case BACnet_DataType.ApplicationTagChoice.TagBitString:
                    // The unused count must be 0-7, and a lone count octet must be 0. For example,
                    // 03 A0 gives the 5 bits 1 0 1 0 0.
                    CheckLength(length >= 1 && content[0] <= 7 && (length > 1 || content[0] == 0));
                    var bits = new bool[(length - 1) * 8 - content[0]];
                    for (int i = 0; i < bits.Length; i++)
                        bits[i] = (content[1 + i / 8] & (0x80 >> (i % 8))) != 0;
                    aPrimitive.SetValue(bits);
                    break;
                case BACnet_DataType.ApplicationTagChoice.TagDate:
                case BACnet_DataType.ApplicationTagChoice.TagTime:
                    // Date and time stay as their 4 raw octets.
                    CheckLength(length == 4);
                    aPrimitive.SetValue(content);
                    break;
                case BACnet_DataType.ApplicationTagChoice.TagBacnetObjectIdentifier:
                    CheckLength(length == 4);
                    aPrimitive.SetValue((uint)ReadUnsigned(content));
                    break;
                default:
                    throw new CodecException(FenreTecStatus.UnsupportedApplicationTag);
            }
        }

        private static void CheckLength(bool aValid)
        {
            if (!aValid)
                throw new CodecException(FenreTecStatus.LengthMismatch);
        }

        private static ulong ReadUnsigned(byte[] aContent)
        {
            ulong value = 0;
            // Callers check the length, so at most 8 octets arrive and nothing is shifted out.
            foreach (byte octet in aContent)
                value = (value << 8) | octet;
            return value;
        }

        /// <summary>
        /// Whether a value of aType can start with aTag (untagged fields, choice alternatives and
        /// list elements are told apart by their first tag).
        /// </summary>
        private static bool Matches(ObjectASN1.TypeASN1 aType, Tag aTag)
        {
            // A closing tag never starts a value, and a null type matches nothing.
            if (aTag.IsClosing || aType == null)
                return false;
            // An Any accepts whatever tag comes first.
            if (aType is BACnet_Any.TypeASN1)
                return true;
            // A primitive type matches only its own application tag; callers handle a context tag
            // on a field or alternative themselves.
            if (aType is BACnet_DataType.TypeASN1 primitive)
                return !aTag.Context && aTag.Number == (uint)primitive.GetApplicationTag();
            if (aType is Choice.TypeASN1 choice)
            {
                // A choice matches when any alternative can start with the tag.
                uint?[] tags = choice.GetTags();
                ObjectASN1.TypeASN1[] types = choice.GetTypes();
                for (int i = 0; i < tags.Length; i++)
                    if (tags[i] != null ? aTag.Context && aTag.Number == tags[i].Value : Matches(types[i], aTag))
                        return true;
                return false;
            }
            if (aType is SequenceOf.TypeASN1 list)
                return Matches(list.GetElementTypeASN1(), aTag);
            if (aType is Sequence.TypeASN1 sequence)
            {
                uint?[] tags = sequence.GetTags();
                ObjectASN1.TypeASN1[] types = sequence.GetTypes();
                bool[] optionals = sequence.GetOptionals();
                // The first field, or any optional field in front of the first mandatory one.
                for (int i = 0; i < tags.Length; i++)
                {
                    if (tags[i] != null ? aTag.Context && aTag.Number == tags[i].Value : Matches(types[i], aTag))
                        return true;
                    // Tags after a mandatory field cannot be first, so the search stops there.
                    if (!optionals[i])
                        return false;
                }
                return false;
            }
            // Any other type never matches, so it cannot be chosen by its first tag.
            return false;
        }

        private static ObjectASN1 GetSlot(Sequence aSequence, int aIndex)
        {
            // Returns the field object at aIndex that the encoder reads and the decoder fills.
            return aSequence.InternalGetIndexValue(aIndex);
        }

        #endregion
    }
}
