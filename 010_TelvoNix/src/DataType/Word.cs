/*
 * Converts 16-bit unsigned values to and from two-byte sequences with the high byte first, one
 * value at a time or as arrays.
 */
using System;

namespace TelvoNix.DataType
{
    public class Word
    {
        public Word()
        {
        }
        public static ushort FromByteArray(byte[] bytes)
        {
            // Treats bytes[0] as the high byte, so {0x12, 0x34} gives 0x1234.
            return (FromBytes(bytes[1], bytes[0]));
        }

        public static ushort FromBytes(byte LoVal, byte HiVal)
        {
            return (checked((ushort)(((int)HiVal * 0x100) + (int)LoVal)));
        }

        public static Byte[] ToByteArray(ushort value)
        {
            var dword = System.BitConverter.GetBytes(value);
            // GetBytes returns the bytes in machine order, so on little-endian hardware this
            // reversal puts the high byte first.
            Array.Reverse(dword);
            return dword;
        }

        public static Byte[] ToByteArray(ushort[] value)
        {
            ByteArray ba = new ByteArray();
            foreach (var w in value)
            {
                ba.Add(ToByteArray(w));
            }
            return ba.array;
        }

        public static ushort[] ToArray(byte[] bytes)
        {
            // The length is bytes.Length / 2, so 5 bytes yield 2 words and the odd last byte is
            // ignored; an empty input gives an empty array.
            ushort[] a = new ushort[checked(bytes.Length / 2 - 1 + 1)];
            int num = checked(a.Length - 1);
            int index = 0;
            while (true)
            {
                int num2 = num;
                int num3 = index;
                if (num3 > num2)
                {
                    break;
                }
                a[index] = checked((ushort)((bytes[index * 2] * 0x100) + bytes[index * 2 + 1]));
                index = checked(index + 1);
            }
            return a;
        }
    }
}
