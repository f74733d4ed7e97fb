/*
 * Wraps a payload in a frame and recovers it again. A frame holds the bytes 85 and 255, a type
 * byte (2 when encoding), the payload length high byte first, and a complemented 8-bit CRC over
 * type and length. Then come the payload and a complemented 16-bit CRC over it, low byte first, so
 * n payload bytes give n + 8 bytes. Decode pushes each input byte through Feed, a state machine
 * that checks the length and both CRCs and clears its buffer on any failure. Decode then copies
 * out the payload named by the buffer's length field.
 */
using System;

internal sealed class FrameCodec
{
    private enum FrameState
    {
        WaitPreamble,
        WaitSecondPreamble,
        FrameType,
        LengthHigh,
        LengthLow,
        HeaderCrc,
        Data,
        DataCrcLow,
        DataCrcHigh
    }

    /// <summary>
    /// The decoder state belongs to each instance, and it carries over between Decode
    /// calls.
    /// </summary>
    private FrameState state;

    /// <summary>
    /// Next write index into the buffer that Decode passes in.
    /// </summary>
    private uint position;

    /// <summary>
    /// Payload bytes still expected, counting down in the Data state.
    /// </summary>
    private uint remaining;

    public FrameCodec()
    {
    }

    public byte[] Encode(byte[] payload)
    {
        byte[] frame;
        uint index;
        var length = (ushort) payload.Length;
        // 1509 bytes hold the largest payload the decoder accepts, 1500 bytes, plus the 8 header
        // and CRC bytes. The array is trimmed at the end.
        frame = new byte[1509];
        ushort dataCrc;
        byte headerCrc = 255;
        dataCrc = 65535;
        frame[0] = 85;
        frame[1] = 255;
        frame[2] = 2;
        // The length goes high byte first: a 300-byte payload gives 1 then 44.
        frame[3] = (byte) (length >> 8);
        frame[4] = (byte) length;
        index = 2u;
        for (; index < 5u; index++)
        {
            UpdateHeaderCrc(frame[(int) index]
                , ref headerCrc);
        }
        // IsHeaderValid runs the CRC over bytes 2 to 5, this complement included, and accepts the
        // header when the result is 85.
        frame[5] = (byte) ~headerCrc;
        if (length <= 1500)
        {
            payload.CopyTo(frame
                , 6);
        }
        index = 0u;
        for (; index < length; index++)
        {
            UpdateDataCrc(frame[6 + (int) index]
                , ref dataCrc);
        }
        // Low byte first, each complemented. IsDataValid runs the CRC over the payload plus these
        // two bytes and expects 61624.
        frame[6 + length] = (byte) ~(dataCrc % 256);
        frame[6 + length + 1] = (byte) ~(dataCrc / 256);
        // Trims to the 6 header bytes, the payload and 2 CRC bytes, so a 3-byte payload gives an
        // 11-byte frame.
        Array.Resize(ref frame
            , length + 8);
        return frame;
    }

    private static void UpdateHeaderCrc(byte value
        , ref byte crc)
    {
        ushort temp = 0;
        // The byte is XORed into crc, then seven left-shifted copies of the result are XORed in.
        // The new crc keeps bits 1 to 7 of the low byte and moves bit 8 into bit 0.
        temp = (ushort) (crc ^ value);
        temp = (ushort) (((((((temp ^ (temp << 1)) ^ (temp << 2)) ^ (temp << 3)) ^ (temp << 4)) ^ (temp
                            << 5))
                        ^ (temp << 6))
                       ^ (temp << 7));
        crc = (byte) ((temp & 254) ^ (temp >> 8 & 1));
    }

    private static bool IsHeaderValid(byte[] frame)
    {
        int initial = 255;
        byte expected = 85;
        var crc = (byte) initial;
        var index = 0u;
        index = 2u;
        for (; index <= 5u; index++)
        {
            UpdateHeaderCrc(frame[(int) index]
                , ref crc);
        }
        return crc == expected;
    }

    private static void UpdateDataCrc(byte value
        , ref ushort crc)
    {
        ushort temp = 0;
        // The input is combined with the low byte of crc. The old high byte shifts down while
        // shifted copies of temp and of its low nibble are folded in.
        temp = (ushort) (crc & 255 ^ value);
        crc = (ushort) ((crc >> 8 ^ temp << 8 ^ temp << 3 ^ temp << 12) ^ temp >> 4 ^
                        (temp & 15) ^ ((temp & 15) << 7));
    }

    private static bool
        IsDataValid(byte[] frame, uint offset, uint count)
    {
        ushort crc = 65535;
        uint index = 0u;
        index = 0u;
        for (; index < count; index++)
        {
            UpdateDataCrc(frame[(int) (offset + index)]
                , ref crc);
        }
        return crc == 61624;
    }

    private void Feed(byte value
        , ref byte[] buffer)
    {
        switch (state)
        {
            case FrameState.WaitPreamble:
                // Only byte 85 starts a frame; other bytes are skipped here.
                if (value == 85)
                {
                    state = FrameState.WaitSecondPreamble;
                    position = 0u;
                    buffer[(int) position++] = value;
                    return;
                }
                break;
            case FrameState.WaitSecondPreamble:
                if (value == 255)
                {
                    state = FrameState.FrameType;
                    buffer[(int) position++] = value;
                    return;
                }
                // Any byte but 255 drops back to the preamble search, and position restarts at 0
                // when the next 85 arrives.
                state = FrameState.WaitPreamble;
                return;
            case FrameState.FrameType:
                buffer[(int) position++] = value;
                state = FrameState.LengthHigh;
                return;
            case FrameState.LengthHigh:
                buffer[(int) position++] = value;
                state = FrameState.LengthLow;
                return;
            case FrameState.LengthLow:
                buffer[(int) position++] = value;
                // The length arrives high byte first. Above 1500 the frame is dropped and the
                // buffer zeroed.
                remaining = (uint) (buffer[3] << 8) | buffer[4];
                if (remaining > 1500u)
                {
                    Array.Clear(buffer, 0, buffer.Length);
                    state = FrameState.WaitPreamble;
                    return;
                }
                state = FrameState.HeaderCrc;
                return;
            case FrameState.HeaderCrc:
                buffer[(int) position++] = value;
                if (IsHeaderValid(buffer))
                {
                    // A zero-length frame skips Data and goes straight to the CRC bytes.
                    state = remaining == 0u ? FrameState.DataCrcLow : FrameState.Data;
                    return;
                }
                Array.Clear(buffer, 0, buffer.Length);
                state = FrameState.WaitPreamble;
                return;
            case FrameState.Data:
                // The bound keeps writes inside the buffer while the counter still runs down.
                if (position < 1509u)
                {
                    buffer[(int) position++] = value;
                }
                remaining -= 1u;
                if (remaining == 0u)
                {
                    state = FrameState.DataCrcLow;
                    return;
                }
                break;
            case FrameState.DataCrcLow:
                buffer[(int) position++] = value;
                state = FrameState.DataCrcHigh;
                return;
            case FrameState.DataCrcHigh:
                // position is not advanced here. The check covers the payload plus both CRC bytes,
                // starting at offset 6.
                buffer[(int) position] = value;
                if (IsDataValid(buffer
                        , 6u
                        , (uint) ((buffer[3] << 8 | buffer[4]) + 2)))
                {
                    // On success the buffer is kept so Decode can copy the payload out. A later 85
                    // starts a new frame.
                    state = FrameState.WaitPreamble;
                    return;
                }
                Array.Clear(buffer, 0, buffer.Length);
                state = FrameState.WaitPreamble;
                return;
            default:
                state = FrameState.WaitPreamble;
                break;
        }
    }

    public byte[] Decode(byte[] data)
    {
        uint index;
        // The buffer is new on each call, while state and position belong to the instance.
        var buffer = new byte[1509];
        int count = data.Length;
        index = 0u;
        index = 0u;
        for (; index < count; index++)
        {
            Feed(data[(int) index]
                , ref buffer);
        }
        // After a failed check the buffer is zeroed, so the length reads 0 and an empty array is
        // returned. Input that contains no frame gives the same empty result.
        var length = (uint) (buffer[3] << 8) | buffer[4];
        var payload = new byte[length];
        Array.Copy(buffer
            , 6L
            , payload
            , 0L
            , length);
        return payload;
    }
}
