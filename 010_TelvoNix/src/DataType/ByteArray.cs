using System.Collections.Generic;

namespace TelvoNix.DataType
{
    // A growing byte buffer: Add appends, array gives the bytes added so far.
    public class ByteArray
    {
        private readonly List<byte> list = new List<byte>();

        public void Add(byte[] items)
        {
            list.AddRange(items);
        }

        public byte[] array
        {
            get { return list.ToArray(); }
        }
    }
}
