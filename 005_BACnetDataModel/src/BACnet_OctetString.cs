/*
 * Holds a BACnet OCTET STRING as a byte array, with an optional fixed size taken from its ASN.1
 * type descriptor. SetValue accepts several inputs: byte arrays, other octet strings, null, and
 * text in the quoted hex form that ToString writes, optionally wrapped in JSON. All of them end in
 * the byte-array branch, which copies, pads or truncates to Size and calls FireEvent only when the
 * stored content changes. Readers get fresh copies through GetValue, and Equals, GetHashCode and
 * ToString are built on those copies, while GetValueByRef hands out the stored array itself. The
 * nested TypeASN1 carries the size, creates instances and writes the ASN.1 notation.
 */
using System;
using System.Linq;
using System.Text;
using BACnetLogger;
using Newtonsoft.Json;

namespace BACnetDataModel
{
    public class BACnet_OctetString : BACnet_DataType
    {
        /// <summary>
        /// QUOTE and END frame the hex text both ways, so the bytes 0x0A,0xFF are written and read
        /// as '0AFF'H.
        /// </summary>
        private const string QUOTE = "'";
        private const string FORMAT = "X2";
        private const string END = "'H";

        public static readonly TypeASN1 AsnType = new TypeASN1("OCTET STRING");
        /// <summary>
        /// When non-null, every stored array is resized to exactly this many bytes; when null, the
        /// stored length follows the input.
        /// </summary>
        protected int? Size;

        /// <summary>
        /// The byte array is serialized through a custom converter and must be present in JSON
        /// input.
        /// </summary>
        [JsonConverter(typeof(JsonByteArrayConverter))]
        [JsonRequired]
        protected byte[] internalValue;

        /// <summary>
        /// Static, so one lock is shared by every instance and serializes all their SetValue calls.
        /// </summary>
        private static readonly object ObjectToLock = new object();

        public BACnet_OctetString()
            : this(AsnType)
        {
        }

        public BACnet_OctetString(object value) : this()
        {
            SetValue(value);
        }

        protected BACnet_OctetString(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
            // The size is copied once at construction; later SetSize calls on the type do not
            // reach existing instances.
            Size = aTypeASN1.Size;
        }

        public override bool Equals(object obj)
        {
            // Compares content byte by byte on copies: two unset values are equal, but an unset
            // value never equals an empty array.
            var otherObject = obj as BACnet_OctetString;
            if (otherObject == null)
                return false;
            var b1 = GetByteArrayValue();
            var b2 = otherObject.GetByteArrayValue();
            if ((b1 == null) || (b2 == null))
                return b1 == b2;
            if (b1.Length != b2.Length)
                return false;
            for (var i = 0; i < b1.Length; i++)
            {
                if (b1[i] != b2[i])
                    return false;
            }
            return true;
        }

        /// <summary>
        ///     Calculates <see cref="int" /> hashcode for this object.
        /// </summary>
        /// <returns>The <see cref="int" /> hash code for this object</returns>
        public override int GetHashCode()
        {
            unchecked
            {
                // Unchecked lets the hash wrap on overflow; for bytes {1,2} it is (0*31+1)*31+2 =
                // 33, matching Equals because both use content only.
                var hash = 0;
                var value = GetByteArrayValue();
                if (value != null)
                    foreach (var element in value)
                        hash = hash*31 + element;
                return hash;
            }
        }

        public int? GetSize()
        {
            return Size;
        }

        /// <summary>
        ///     Gets a new instance of <see cref="BACnet_OctetString" /> class.
        /// </summary>
        /// <param name="aValue">the value to hold in the object</param>
        /// <returns>A BACnet_OctetString instance</returns>
        public static BACnet_OctetString NewObjectASN1(object aValue)
        {
            var oString = new BACnet_OctetString();
            oString.SetValue(aValue);
            return oString;
        }

        /// <summary>
        ///     Gets a new instance of <see cref="BACnet_OctetString" /> class.
        /// </summary>
        /// <param name="aValue">the value to hold in the object</param>
        /// <param name="aOffset">the offset to start copying</param>
        /// <param name="aLength">the length of the array to use</param>
        /// <returns>A BACnet_OctetString instance</returns>
        public static BACnet_OctetString NewObjectASN1(byte[] aValue, int aOffset, int aLength)
        {
            var oString = new BACnet_OctetString();
            var newArray = new byte[aLength];
            // Buffer.BlockCopy throws if aOffset+aLength runs past the source; the slice is then
            // passed through SetValue, so Size still applies.
            Buffer.BlockCopy(aValue, aOffset, newArray, 0, aLength);
            oString.SetValue(newArray);
            return oString;
        }

        public void SetSize(int? aSize)
        {
            Size = aSize;
        }

        public override string ToString()
        {
            var temp = GetByteArrayValue();
            // An unset value renders as this sentinel text, which SetValue maps back to null so
            // the round trip keeps the unset state.
            if (temp == null)
                return "ÏÑVÃLÎÐ VÅLÜË";
            var builder = new StringBuilder();
            builder.Append(QUOTE);
            // BitConverter gives "0A-FF"; dropping the dashes gives "0AFF".
            builder.Append(BitConverter.ToString(temp).Replace(@"-", string.Empty));
            builder.Append(END);
            return builder.ToString();
        }

        public string ValueInString => ToString();

        public byte[] GetByteArrayValue()
        {
            // Each call returns a new copy, or null when unset.
            return GetValue() as byte[];
        }

        public virtual int? GetLength()
        {
            if (internalValue == null)
                return null;
            lock (internalValue)
            {
                return internalValue.Length;
            }
        }

        public override object GetValue()
        {
            // Returns a copy so callers cannot change the stored bytes; any exception is logged at
            // debug level and temp, null or a fresh array, is returned.
            byte[] temp = null;
            try
            {
                if (internalValue == null)
                    return null;
                lock (internalValue)
                {
                    temp = new byte[internalValue.Length];
                    if (internalValue.Length != 0)
                        Buffer.BlockCopy(internalValue, 0, temp, 0, internalValue.Length);
                }
            }
            catch (Exception ex)
            {
                Logger.WriteLog(Logger.LogType.Debug, ex);
            }

            return temp;
        }

        /// <summary>
        /// Returns the stored array with no copy, so edits by the caller change this object without
        /// FireEvent.
        /// </summary>
        public object GetValueByRef()
        {
            return internalValue;
        }

        public override bool IsValid()
        {
            return (internalValue != null);
        }

        public override void SetValue(object aObject)
        {
            // Clearing fires the event only when a value was actually held.
            if (aObject == null)
            {
                lock (ObjectToLock)
                {
                    if (internalValue == null)
                        return;
                    internalValue = null;
                    FireEvent();
                }
            }
            else if (aObject is byte[])
            {
                var temp = aObject as byte[];
                lock (ObjectToLock)
                {
                    var old = internalValue;
                    internalValue = null;
                    // Example with Size 4: input {1,2,3,4,5,6} is stored as {1,2,3,4}, and input
                    // {1,2} as {1,2,0,0}; the change test below compares the stored result, not
                    // the input.
                    internalValue = new byte[Size ?? temp.Length];
                    Buffer.BlockCopy(temp, 0, internalValue, 0, (temp.Length < internalValue.Length)? temp.Length : internalValue.Length);
                    var isDifferent = false;
                    if ((old != null) && (internalValue != null))
                    {
                        if (old.Length != internalValue.Length)
                        {
                            isDifferent = true;
                        }
                        else
                        {
                            int index;
                            for (index = 0; index < internalValue.Length; index++)
                            {
                                if (old[index] != internalValue[index])
                                    break;
                            }
                            isDifferent = (index != internalValue.Length);
                        }
                    }
                    else
                    {
                        // Reached when old is null, so the first assignment always fires.
                        isDifferent = (old == null) != (internalValue == null);
                    }
                    if (isDifferent)
                        FireEvent();
                }
            }
            else if (aObject is string)
            {
                var parseString = aObject as string;
                if (parseString == "ÏÑVÃLÎÐ VÅLÜË")
                {
                    SetValue(null);
                }
                else
                {
                    // JSON text has its leading StringType member removed, then the object's Value
                    // property, or ValueInString if Value is absent, is taken as hex text.
                    if (CommonResources.IsJsonString(parseString))
                    {
                        if (parseString.StartsWith("{\"StringType\":\"JSONString\",",
                                StringComparison.Ordinal))
                            parseString = parseString.Replace("{\"StringType\":\"JSONString\",",
                                "{");
                        dynamic temp = JsonConvert.DeserializeObject(parseString);

                        parseString = temp.Value != null ? temp.Value.ToString() : temp.ValueInString.ToString();
                    }
                    SetValueAsPlainString(parseString);
                }
            }
            else
            {
                var other = aObject as BACnet_OctetString;
                if (other != null)
                {
                    // Copies the other instance's bytes; an unset source clears this one.
                    SetValue(other.GetValue());
                }
                else
                {
                    base.SetValue(aObject);
                }
            }
        }

        private void SetValueAsPlainString(string stringObject)
        {
            // Strips the framing, e.g. "'0AFF'H" becomes Substring(1, 4) = "0AFF"; an odd trailing
            // digit is ignored ("0AF" gives {0x0A}), empty text gives an empty array, and non-hex
            // digits make byte.Parse throw FormatException.
            if ((stringObject.Length >= 3) && (stringObject.Substring(0, 1) == QUOTE) &&
                (stringObject.Substring(stringObject.Length - 2) == END))
            {
                stringObject = stringObject.Substring(1, stringObject.Length - 3);
            }
            var temp = new byte[stringObject.Length/2];
            for (var i = 0; i < temp.Length; i++)
            {
                temp[i] = byte.Parse(stringObject.Substring(i*2, 2), System.Globalization.NumberStyles.HexNumber);
            }
            SetValue(temp);
        }

        public class TypeASN1 : BACnet_DataType.TypeASN1
        {
            /// <summary>
            /// Read by the BACnet_OctetString constructor when an instance is created from this
            /// type.
            /// </summary>
            internal int? Size;

            public TypeASN1(string aClassName)
                : base(aClassName, ApplicationTagChoice.TagOctetString)
            {
            }

            public int? GetSize()
            {
                return Size;
            }

            public override ObjectASN1 NewObjectASN1()
            {
                // The new instance takes this type's current Size.
                return new BACnet_OctetString(this);
            }

            public void SetSize(int? aSize)
            {
                Size = aSize;
            }

            /// <summary>
            ///     Returns the ASN.1 notation of this type.
            /// </summary>
            /// <returns>The ASN.1 notation of this type.</returns>
            public override string ToASN1(string aIndent)
            {
                // aIndent is not used; Size 6 gives "OCTET STRING (SIZE(6))".
                var temp = "OCTET STRING";
                if (Size != null)
                {
                    temp += @" (SIZE(" + Size.Value + @"))";
                }
                return temp;
            }
        }
    }
}
