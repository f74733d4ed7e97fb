using System;

namespace BACnetDataModel
{
    public partial class BACnetService
    {
        /// <summary>
        /// Kind of tag octet written in front of a service's data.
        /// </summary>
        public enum TagType
        {
            Unit,
            Opening,
            Closing
        }

        /// <summary>
        /// The three low bits of a tag octet (length/value/type): 0 to 4 are lengths, 5 means an
        /// extended length follows, 6 and 7 mark opening and closing tags.
        /// </summary>
        public enum Lvt : byte
        {
            Length0 = 0,
            Length1 = 1,
            Length2 = 2,
            Length3 = 3,
            Length4 = 4,
            Extended = 5,
            OpenigTag = 6,
            ClosingTag = 7
        }

        /// <summary>
        /// Class-level tag of a service: either a system tag written as its bare number, or a
        /// context tag number with its tag type and length/value/type bits.
        /// </summary>
        [AttributeUsage(AttributeTargets.Class, Inherited = false, AllowMultiple = false)]
        public class BACnetTag : Attribute
        {
            private readonly int tag;
            private readonly bool isSystemTag;
            private readonly TagType tagType;
            private readonly Lvt lvt;

            public BACnetTag(int aTag, TagType aTagType = TagType.Unit, Lvt aLvt = Lvt.Length0, bool aIsSystemTag = false)
            {
                tag = aTag;
                tagType = aTagType;
                lvt = aLvt;
                isSystemTag = aIsSystemTag;
            }

            public bool GetIsSystemTag() { return isSystemTag; }

            public int GetTagNo() { return tag; }

            public TagType GetTagType() { return tagType; }

            public int GetTag() { return tag; }

            public Lvt GetLvt() { return lvt; }
        }
    }

    /// <summary>
    /// Payload bytes of a service, taken from an offset into a received or encoded byte
    /// array.
    /// </summary>
    public class Record
    {
        private readonly byte[] bytes;

        public Record(byte[] aBytes, int aOffset)
        {
            bytes = new byte[aBytes.Length - aOffset];
            Array.Copy(aBytes, aOffset, bytes, 0, bytes.Length);
            ASN1Length = bytes.Length;
        }

        /// <summary>
        /// Number of bytes the data was encoded with.
        /// </summary>
        public int ASN1Length { get; private set; }

        public byte[] GetBytes()
        {
            return (byte[])bytes.Clone();
        }
    }
}
