/*
 * Holds a BACnet character string as a .NET string plus a one-byte character-set index, and
 * converts between that pair and a byte array whose first byte is the index and whose remaining
 * bytes are the encoded text. The nested ASN.1 type object creates instances and renders an
 * optional SIZE constraint. Every instance starts at index 0, the first slot of the shared
 * encoding table. SetValue routes strings, byte arrays, other character strings and null into the
 * stored text, and the string and null paths raise a change event only when the text really
 * changes. Equals compares the encoded byte form rather than the text alone.
 */
using System;
using System.Linq;
using System.Text;
using Newtonsoft.Json;

namespace BACnetDataModel
{
    /// <summary>
    /// The CharacterString class defines a datatype whose extent is a sequence of zero or more 
    /// characters that can be represented using any supported encoding scheme (see 20.2.5). In many cases, 
    /// the CharacterString will represent human readable text. An example of its use may be to convey the text of 
    /// messages to building operators. It is sometimes desirable to store such quantities as object names. Therefore, 
    /// the I-Am service includes a character set indicator to aid in determining the character sets requested by a 
    /// device. 
    /// </summary>
    public class BACnet_CharacterString : BACnet_DataType
    {
        #region Constructors
        public BACnet_CharacterString() : this(AsnType) { }
        public BACnet_CharacterString(string aValue)
            : this()
        {
            // Goes through SetValue, so quoted text, JSON text and the undefined marker are
            // interpreted instead of being stored verbatim.
            SetValue(aValue);
        }
        #endregion Constructors
        #region AsnType class
        /// <summary>
        /// Type descriptor for character strings: it carries the application tag, optional length
        /// bounds that are read only when rendering ASN.1 text, and the factory that creates bound
        /// instances.
        /// </summary>
        public class TypeASN1 : BACnet_DataType.TypeASN1
        {
            /// <summary>
            /// Index into the Charsets table, so 0 selects UTF-8; new instances copy it into their
            /// own encoding field.
            /// </summary>
            private const byte DEFAULT_ENCODING = 0;
            /// <summary>
            /// A null bound means unconstrained; nothing here enforces either bound on the stored
            /// text.
            /// </summary>
            private int? maxLength;
            private int? minLength;
            public TypeASN1(string aClassName)
                : base(aClassName, ApplicationTagChoice.TagCharacterString)
            {

            }
            public byte GetDefaultEncoding() { return DEFAULT_ENCODING; }
            public int? GetMaxLength() { return maxLength; }
            public int? GetMinLength() { return minLength; }
            /// <summary>
            /// Factory that ties the new instance to this descriptor, so a subclass descriptor
            /// yields instances that report it.
            /// </summary>
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_CharacterString(this);
            }
            public void SetMaxLength(int aMaxLength) { maxLength = aMaxLength; }
            public void SetMinLength(int? aMinLength) { minLength = aMinLength; }
            /// <summary>
            /// Example: minLength 1 and maxLength 32 give "CharacterString (SIZE(1..32))";
            /// minLength 8 alone gives "CharacterString (SIZE(8))".
            /// </summary>
            public override string ToASN1(string aIndent)
            {
                string sb = "CharacterString";
                // A maximum set without a minimum is not rendered at all, and the result is plain
                // "CharacterString".
                if (minLength != null)
                {
                    if (maxLength != null)
                    {
                        sb += " (SIZE(" + minLength.Value + ".." + maxLength.Value + "))";
                    }
                    else
                    {
                        sb += " (SIZE(" + minLength.Value + "))";
                    }
                }
                return sb;
            }
        }
        #endregion AsnType class
        /// <summary>
        /// Shared descriptor used by the parameterless constructor and by GetDefaultEncoding on
        /// plain instances.
        /// </summary>
        public static readonly BACnet_CharacterString.TypeASN1 AsnType = new BACnet_CharacterString.TypeASN1("CharacterString");

        #region Fields
        /// <summary>
        /// Array position is the encoding byte placed at the front of the encoded form; GetEncoder
        /// and GetDecoder index this table directly.
        /// </summary>
        private static readonly Encoding[] Charsets = { Encoding.UTF8,
                                    Encoding.GetEncoding("ibm850"), //MS-DOS Latin 1
                                    Encoding.GetEncoding("EUC-JP"),
                                    Encoding.GetEncoding("utf-32BE"),
                                    Encoding.BigEndianUnicode,
                                    Encoding.GetEncoding("iso-8859-1")};

        /// <summary>
        /// Highest index SetEncoding accepts, which matches the last slot of the six-entry Charsets
        /// table.
        /// </summary>
        private const byte MAX_ENCODING_SUPPORTED_B = 5;

        private byte internalEncoding = AsnType.GetDefaultEncoding();
        private string internalValue;
        /// <summary>
        /// One lock object shared by every instance, taken only on the null-assignment path of
        /// SetValue.
        /// </summary>
        private static readonly object objectToLock = new object();
        #endregion Fields

        #region Properties
        public string Value
        {
            get
            {
                return GetValue() as string;
            }
            set
            {
                SetValue(value);
            }
        }
        #endregion Properties

        #region Constructors
        protected BACnet_CharacterString(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }
        #endregion Constructors

        #region Public methods
        /// <summary>
        /// Encodes the text with the current encoding and prefixes the encoding index; it returns
        /// null while the string is undefined.
        /// </summary>
        public byte[] GetByteArrayValue()
        {
            string value = GetStringValue();
            if (value == null)
            {
                return null;
            }
            Encoder charsetEncoder = GetEncoder(internalEncoding);
            char[] chars = internalValue.ToCharArray();
            int length = charsetEncoder.GetByteCount(chars, 0, chars.Length, false);
            // One extra leading byte for the index. Example: "AB" with index 0 (UTF-8) yields {0,
            // 0x41, 0x42}.
            byte[] bytes = new byte[length + 1];
            bytes[0] = internalEncoding;
            charsetEncoder.GetBytes(chars, 0, chars.Length, bytes, 1, false);
            return bytes;
        }
        /// <summary> Returns the numeric identifier for the encoding used to represent the string.
        /// If the string has no explicitly set encoding, the CharsetId.UTF8 is returned.
        /// </summary>
        public byte GetEncoding()
        {
            return internalEncoding;
        }
        /// <summary>
        /// Gets the value.
        /// </summary>
        /// <returns>the primitive value of the string or null</returns>
        public string GetStringValue()
        {
            return GetValue() as string;
        }
        public override object GetValue()
        {
            return internalValue;
        }
        /// <summary>
        /// Returns <b>true</b> if the object has a valid value.
        /// </summary>
        public override bool IsValid()
        {
            return internalValue != null;
        }
        /// <summary>
        /// Sets the numeric identifier for the encoding used to represent the string.
        /// The encoding has the following values:
        /// 0 utf-8
        /// 1 ibm850
        /// 2 EUC-JP
        /// 3 utf-32be
        /// 4 utf-16be(big endian unicode)
        /// 5 iso-8859-1
        /// </summary>
        public void SetEncoding(byte aEncoding)
        {
            // Values above 5 would fall outside Charsets, so they are rejected with a
            // character-set-not-supported error and the current encoding is kept.
            if (aEncoding > MAX_ENCODING_SUPPORTED_B)
            {
                throw BACnet_ErrorException.NewPropertyCharacterSetNotSupportedException("CHARACTER_STRING");
            }
            internalEncoding = aEncoding;
        }
        /// <summary>
        /// Each member is cast to a byte by the overload below, so it goes through the same range
        /// check and indexes the same Charsets slot as the numeric value.
        /// </summary>
        public enum EncodingType : byte
        {
            Utf8 = 0,
            Dbcs = 1,
            Jisc6226 = 2,
            Ucs4 = 3,
            Ucs2 = 4,
            Iso88591 = 5,
        }

        public void SetEncoding(EncodingType value)
        {
            SetEncoding((byte)value);
        }

        /// <summary>
        /// Dispatch order: null clears the value, a string goes through SetValueAsString, then a
        /// byte array, another character string, and finally the base class for anything else.
        /// </summary>
        public override void SetValue(object aObject)
        {
            if (aObject == null)
            {
                lock (objectToLock)
                {
                    // Clearing a string that is already undefined does nothing, so no change event
                    // fires.
                    if (internalValue == null)
                    {
                        return;
                    }
                    internalValue = null;
                    FireEvent();
                }
            }
            else
            {
                if (SetValueAsString(aObject))
                {
                    return;
                }
                // Reverse of GetByteArrayValue: byte 0 selects the decoder and bytes 1..n are
                // decoded as text.
                byte[] array = aObject as byte[];
                if (array != null)
                {

                    byte encoding = array[0];
                    Decoder charsetDecoder = GetDecoder(encoding);
                    int length = charsetDecoder.GetCharCount(array, 1, array.Length - 1);
                    char[] chars = new char[length];
                    charsetDecoder.GetChars(array, 1, array.Length - 1, chars, 0);
                    // The decoded text goes through the string path, so quote stripping, the
                    // undefined marker and the no-change check apply to it as well.
                    SetValue(new string(chars));
                    // The index is recorded after the text is stored, so a later GetByteArrayValue
                    // re-encodes with the same character set.
                    internalEncoding = encoding;
                }
                else
                {
                    // Copies only the other instance's text; its encoding index is not taken over.
                    BACnet_CharacterString array2 = aObject as BACnet_CharacterString;
                    if (array2 != null)
                    {
                        SetValue(array2.GetValue());
                    }
                    else
                    {
                        base.SetValue(aObject);
                    }
                }
            }
        }

        /// <summary>
        /// Returns true when the argument was a string and has been handled, so SetValue stops
        /// there; any other type returns false.
        /// </summary>
        private bool SetValueAsString(object aObject)
        {
            string array = aObject as string;
            if (array != null)
            {
                // The undefined marker text clears the value instead of being stored as literal
                // text.
                if (array == CommonResources.VALUE_NOT_DEFINED_S)
                {
                    SetValue(null);
                    return true;
                }
                if (CommonResources.IsJsonString(array))
                {
                    // Removes the type-marker prefix so that the rest deserializes as a plain
                    // character-string object whose value is then copied in.
                    if (array.StartsWith("{\"StringType\":\"JSONString\",", StringComparison.Ordinal))
                    {
                        array = array.Replace("{\"StringType\":\"JSONString\",", "{");
                    }
                    BACnet_CharacterString array2 = JsonConvert.DeserializeObject<BACnet_CharacterString>(array);
                    SetValue(array2.GetValue());
                    return true;
                }
                // Strips one pair of surrounding double quotes: "\"abc\"" is stored as abc, while
                // a lone quote character has length 1 and is kept as it is.
                if (array.Length >= 2 && array.Substring(0, 1) == "\"" && array.Substring(array.Length - 1, 1) == "\"")
                {
                    array = array.Substring(1, array.Length - 2);
                }
                // Identical text is ignored, so repeated assignments raise no event.
                if (internalValue == array)
                {
                    return true;
                }
                internalValue = array;
                FireEvent();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Compares encoded bytes including the leading encoding index, so the same text held under
        /// two different encodings is not equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            BACnet_CharacterString val = obj as BACnet_CharacterString;
            if (val != null)
            {
                byte[] value = GetByteArrayValue();
                byte[] value2 = val.GetByteArrayValue();
                if (value == null || value2 == null)
                {
                    // Two undefined strings are equal; an undefined string never equals a defined
                    // one.
                    return value == value2;
                }
                if (value.Length != value2.Length)
                {
                    return false;
                }
                return !value.Where((t, i) => t != value2[i]).Any();
            }
            return false;
        }
        /// <summary>
        /// Any index at or beyond the table length throws the same not-supported error that
        /// SetEncoding uses.
        /// </summary>
        public static System.Text.Decoder GetDecoder(byte aEncoding)
        {
            Encoding charset = aEncoding < Charsets.Length ? Charsets[aEncoding] : null;
            if (charset == null)
            {
                throw BACnet_ErrorException.NewPropertyCharacterSetNotSupportedException("CHARACTER_STRING");
            }
            return charset.GetDecoder();
        }

        public byte GetDefaultEncoding()
        {
            // Reads the default from this instance's own descriptor, which can be a subclass
            // descriptor.
            var typeASN1 = (TypeASN1)GetTypeASN1();
            return typeASN1.GetDefaultEncoding();
        }

        public static System.Text.Encoder GetEncoder(byte aEncoding)
        {
            Encoding charset = aEncoding < Charsets.Length ? Charsets[aEncoding] : null;
            if (charset == null)
            {
                throw BACnet_ErrorException.NewPropertyCharacterSetNotSupportedException("CHARACTER_STRING");
            }
            return charset.GetEncoder();
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// An undefined value is rendered as the undefined marker text, the same text that SetValue
        /// maps back to null.
        /// </summary>
        public override string ToString()
        {
            return GetStringValue() ?? CommonResources.VALUE_NOT_DEFINED_S;
        }
        #endregion Public methods
    }
}
