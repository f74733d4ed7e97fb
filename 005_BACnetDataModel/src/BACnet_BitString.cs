using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using BACnetLogger;
using Newtonsoft.Json;

namespace BACnetDataModel
{
    /* 20.2.10  Encoding of a Bit String Value
     * The encoding of a Bit String value may be derived from the definition of the corresponding ASN.1 type, found in Clause 21.
        a) Bit String value of zero length:
            This primitive encoding shall consist of a single octet.
            The first octet shall encode the number of unused bits in the final octet of the contents octets,
            which shall be zero.
        b) Bit string value of nonzero length:
            This primitive encoding shall consist of one or more contents octets.
            The first contents octet shall encode the number of unused bits in the final octet of the contents octets.
            The remaining bits of the first octet plus all the bits of the remaining octets shall be the bit string, commencing with its leading bit and proceeding to its trailing bit.
     */
    /// <summary>
    /// This type has only 1 Subtype InstanceOf Bit String
    /// </summary>
    public class BACnet_BitString : BACnet_DataType
    {
        /// <summary>
        /// Static, so this one lock is shared by every BIT STRING instance. It is held only while
        /// SetValue clears the value to undefined.
        /// </summary>
        private static readonly object ObjectToLock = new object();
        // BIT STRING doesn't support constraints

        /// <summary>
        /// ASN.1.TypeDeclaration for type BIT STRING
        /// </summary>
        public class TypeASN1 : BACnet_DataType.TypeASN1
        {
            /// <summary>
            /// TypeASN1 for BACnetASnType BIT STRING
            /// </summary>
            /// <param name="aClassName">Name of Instance Type</param>
            public TypeASN1(string aClassName) : base(aClassName, ApplicationTagChoice.TagBitString)
            {
            }


            private readonly Dictionary<string, uint> labels = new Dictionary<string, uint>();

            /// <summary>
            /// Add Enumerated TypeName Label
            /// </summary>
            /// <param name="aLabel">Value's Name</param>
            /// <param name="aValue">The Enumerated value</param>
            public void AddValue(string aLabel, uint aValue)
            {
                // A value may carry one label only. Re-adding the same label with the same value
                // is accepted. Giving an existing label a new value replaces its old value, which
                // frees the old value for another label.
                if (labels.ContainsValue(aValue))
                {
                    string existing = GetLabel(aValue);
                    if (!existing.Equals(aLabel))
                    {
                        throw new Exception("BIT_STRING.AddValue - Duplicate Value previousLabel=" + existing + " newLabel=" + aLabel);
                    }
                }
                // The indexer overwrites rather than throwing, so repeating a label is not an
                // error.
                labels[aLabel] = aValue;
            }

            /// <summary>
            /// Get Enumation Index from Enumeration Value's Name
            /// </summary>
            /// <param name="aLabel">Value Name of Enumation TypeDeclaration</param>
            /// <returns></returns>
            public uint? GetIndex(string aLabel)
            {
                uint index;
                if (labels.TryGetValue(aLabel, out index))
                {
                    return index;
                }
                return null;
            }

            /// <summary>
            /// Get Enumation Value Name from Enumeration Value
            /// </summary>
            /// <param name="aValue">Enumeration Value</param>
            /// <returns></returns>
            public string GetLabel(uint aValue)
            {
                // AddValue keeps one label per value, so the first match is the only match.
                // Returns null when no label has this value.
                foreach (string key in labels.Where(kvp => kvp.Value == aValue).Select(kvp => kvp.Key))
                {
                    return key;
                }
                return null;
            }

            /// <summary>
            /// Gets the labels.
            /// </summary>
            /// <returns></returns>
            public string[] GetLabels()
            {
                // Size the array to the largest value plus one so each label lands at its bit
                // index. Example: {clear=0, set=2} gives ["clear", null, "set"]; the gap at 1
                // stays null. No labels gives count -1 and an empty array.
                int count = -1;
                foreach (KeyValuePair<string, uint> kvp in labels.Where(kvp => kvp.Value > count))
                {
                    count = (int)kvp.Value;
                }
                string[] names = new string[count + 1];
                foreach (KeyValuePair<string, uint> kvp in labels)
                {
                    names[(int)kvp.Value] = kvp.Key;
                }
                return names;
            }

            /// <summary>
            /// Create a new BIT STRING
            /// </summary>
            /// <returns>A new BIT STRING</returns>
            public override ObjectASN1 NewObjectASN1()
            {
                BACnet_BitString instance = new BACnet_BitString(this);
                return instance;
            }

            /// <summary>
            /// Converting a TypeDeclaration to a relevant ASN.1 Source String
            /// Example:  	BIT STRING 
            ///                {
            ///    			clear (0),
            ///    			set (1)
            ///               }
            /// </summary>
            /// <param name="aIndent">Used for Pretty Printing</param>
            /// <returns>ASN.1 Source String</returns>
            public override string ToASN1(string aIndent)
            {
                string ret = string.Empty;
                // Labels come out in dictionary enumeration order, not sorted by bit index.
                foreach (string s in labels.Keys)
                {
                    if (!string.IsNullOrEmpty(ret))
                    {
                        ret += ",\r\n";
                    }
                    ret += aIndent + s + " (" + labels[s] + ")";
                }
                // A type with no labels prints as plain "BIT STRING" without braces.
                ret = "BIT STRING" + (!string.IsNullOrEmpty(ret) ? " {\r\n" + ret + "\r\n" + aIndent + "}" : string.Empty);
                return ret;
            }

        }

        /// <summary>
        /// ASN.1 TypeDeclaration
        /// </summary>
        public static readonly TypeASN1 AsnType = new TypeASN1("BIT STRING");

        /// <summary>
        /// Instantiate a BIT STRING object of the Defined Type
        /// </summary>
        public BACnet_BitString()
            : this(AsnType)
        {
        }

        /// <summary>
        /// Instantiate a BIT STRING object of the Named Value Type
        /// </summary>
        /// <param name="aTypeASN1">Value Type</param>
        protected BACnet_BitString(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }


        /// <summary>
        /// Required by Json.NET, so JSON without an internalValue member fails to deserialize into
        /// this type.
        /// </summary>
        [JsonRequired]
        private bool[] internalValue;

        /// <summary>
        /// Get the Internal Value, simple bools
        /// </summary>
        /// <returns>Internal Value</returns>
        public bool[] GetBooleanArrayValue()
        {
            // This returns the stored array itself. Writing into it changes the value without
            // raising a change event.
            return GetValue() as bool[];
        }

        /// <summary>
        /// Gets the value.
        /// </summary>
        /// <returns>The ASN1 Object value as a C# bool array.</returns>
        public override object GetValue()
        {
            return internalValue;
        }

        /// <summary>
        /// Gets the value of the BIT STRING according to label defined in ASN.1
        /// </summary>
        /// <param name="aLabel">ASN.1 label</param>
        /// <returns>true, false or null if label is undefined</returns>
        public bool? GetIndexValue(string aLabel)
        {
            // An unknown label throws KeyNotFoundException rather than returning null.
            uint? index = GetIndex(aLabel);
            if (!index.HasValue)
            {
                throw new KeyNotFoundException();
            }
            return GetIndexValue(index.Value);
        }

        /// <summary>
        /// Gets the value of the BIT STRING according to index defined in ASN.1
        /// </summary>
        /// <param name="aIndex">Index defined in ASN.1</param>
        /// <returns>true, false or null if label is undefined</returns>
        public virtual bool? GetIndexValue(uint aIndex)
        {
            if (internalValue == null)
            {
                return null;
            }
            // Bits past the stored length read as false, matching how Equals pads the shorter
            // array. Example: length 3, index 7 gives false. Null means the whole value is
            // undefined.
            return (aIndex < internalValue.Length) ? internalValue[aIndex] : false;
        }

        /// <summary>
        /// Sets the value of the BIT STRING according to label defined in ASN.1
        /// </summary>
        /// <param name="aLabel">ASN.1 label</param>
        /// <param name="aValue">true or false</param>
        public void SetIndexValue(string aLabel, bool aValue)
        {
            // An unknown label throws before anything is changed.
            uint? index = GetIndex(aLabel);
            if (!index.HasValue)
            {
                throw new KeyNotFoundException();
            }
            SetIndexValue(index.Value, aValue);
        }

        /// <summary>
        /// Sets the value of the BIT STRING according to index defined in ASN.1
        /// </summary>
        /// <param name="aIndex">Index defined in ASN.1</param>
        /// <param name="aValue">true or false</param>
        public virtual void SetIndexValue(uint aIndex, bool aValue)
        {
            bool valueChanged = false;
            if (internalValue == null)
            {
                // An undefined value becomes defined by this call even if the bit set is false, so
                // that alone counts as a change.
                internalValue = new bool[0];
                valueChanged = true;
            }
            if (internalValue.Length <= aIndex)
            {
                // Grow to exactly aIndex+1 bits. Example: length 2, set index 5 gives length 6,
                // with new bits 2 to 4 false.
                var newValue = new bool[aIndex + 1];
                for (int i = 0; i < internalValue.Length; i++)
                {
                    newValue[i] = internalValue[i];
                }
                internalValue = newValue;
                valueChanged = true;
            }
            if (internalValue[aIndex] != aValue)
            {
                internalValue[aIndex] = aValue;
                valueChanged = true;
            }
            // One event per call, however many of the three changes above happened.
            if (valueChanged)
            {
                FireEvent();
            }
        }

        /// <summary>
        /// Get Index of Label for BIT STRING
        /// </summary>
        /// <param name="aLabel">BIT STRING Label</param>
        /// <returns>Index, undefined if label not found</returns>
        public uint? GetIndex(string aLabel)
        {
            TypeASN1 t = (TypeASN1)GetTypeASN1();
            return t.GetIndex(aLabel);
        }

        /// <summary>
        /// Get Label of Index for BIT STRING
        /// </summary>
        /// <param name="aValue">BIT STRING index</param>
        /// <returns>Label, null if index not found</returns>
        public string GetLabel(uint aValue)
        {

            TypeASN1 t = (TypeASN1)GetTypeASN1();
            return t.GetLabel(aValue);
        }

        /// <summary>
        /// Gets the labels.
        /// </summary>
        /// <returns></returns>
        public string[] GetLabels()
        {
            TypeASN1 t = (TypeASN1)GetTypeASN1();
            return t.GetLabels();
        }


        /// <summary>
        /// Function used internally to Set the ASN1.Value
        /// </summary>
        /// <param name="aObject">Input Type is overloaded to optimize the numerous types of parameters.
        /// <para>Array of Names of the Enumerations</para>
        /// <para>Array of bool</para>
        /// <para>bool</para>
        /// <para>byte[]</para>
        /// <para>String Representaion</para>
        /// <para>null - Value is Undefined</para>
        /// </param>
        public override void SetValue(object aObject)
        {
            if (aObject == null)
            {
                lock (ObjectToLock)
                {
                    if (internalValue == null)
                    {
                        return;
                    }
                    internalValue = null;
                    FireEvent();
                }
            }
            else if (aObject is bool[])
            {
                bool[] newBits = (bool[])aObject;
                bool[] oldBits = internalValue;
                // An event fires when the old value was undefined, when any bit differs, when
                // the new array has a bit past the old length, or when a true old bit lies past
                // the new length.
                var isValueChanged = oldBits == null || oldBits.Skip(newBits.Length).Any(b => b);
                // The caller's array is copied, so later changes to it do not reach this value.
                internalValue = new bool[newBits.Length];
                for (int i = 0; i < newBits.Length; i++)
                {
                    internalValue[i] = newBits[i];
                    if (oldBits == null || i >= oldBits.Length || internalValue[i] != oldBits[i])
                    {
                        isValueChanged = true;
                    }
                }
                if (isValueChanged)
                {
                    FireEvent();
                }
            }
            else if (aObject is string[])
            {
                string[] newBits = (string[])aObject;
                // Every listed entry sets its bit to true; all bits not listed stay false.
                bool[] bits = new bool[0];
                foreach (string aBit in newBits)
                {
                    uint? index = GetIndex(aBit);
                    if (!index.HasValue)
                    {
                        try
                        {
                            // An entry that is not a label is read as a decimal bit index, for
                            // example "5". Only FormatException is caught; such entries are logged
                            // and skipped.
                            index = uint.Parse(aBit);
                        }
                        catch (FormatException exc)
                        {
                            Logger.WriteLog(Logger.LogType.Error, exc);
                            continue;
                        }
                    }
                    if (index.Value >= bits.Length)
                    {
                        uint length;
                        // When the type defines labels, the array is sized to the label count.
                        // Without labels it grows to just fit the index. Example without labels:
                        // ["1","4"] gives length 2, then 5, with bits 1 and 4 true.
                        if (GetLabels() != null && GetLabels().Length > 0)
                        {
                            length = uint.Parse(GetLabels().Length.ToString(System.Globalization.CultureInfo.InvariantCulture));
                        }
                        else
                        {
                            length = index.Value + 1;
                        }

                        bool[] temp = new bool[length];
                        // BlockCopy counts bytes. A bool is one byte here, so bits.Length bytes
                        // copies every element.
                        Buffer.BlockCopy(bits, 0, temp, 0, bits.Length);
                        bits = temp;
                    }
                    if (bits.Length > index.Value)
                    {
                        bits[index.Value] = true;
                    }
                    else
                    {
                        // Reached when labels exist and the index is at or past the label count.
                        // Example: 3 labels and entry "5" throws.
                        throw new IndexOutOfRangeException();
                    }
                }
                // Goes through the bool[] branch, which copies the array and fires the event only
                // on a change.
                SetValue(bits);
            }
            else if (aObject is string)
            {
                string stringValue = (string)aObject;
                // Matches what ToString returns for an undefined value, so that string reads back
                // as undefined.
                if (stringValue == CommonResources.VALUE_NOT_DEFINED_S)
                {
                    SetValue(null);
                }
                else if (CommonResources.IsJsonString(stringValue))
                {
                    // This is a BAC json from the tree
                    if (stringValue.StartsWith("{\"StringType\":\"JSONString\",", StringComparison.Ordinal))
                    {
                        // Drops the wrapper's type field so the rest of the object's fields
                        // remain.
                        stringValue = stringValue.Replace("{\"StringType\":\"JSONString\",", "{");
                    }

                    dynamic jo = JsonConvert.DeserializeObject(stringValue);
                    // JSON carrying an internalValue member is read from that member; any other
                    // JSON is read from its Value member.
                    if (stringValue.Contains("internalValue"))
                    {
                        dynamic check = jo.internalValue;
                        if (check is bool[])
                        {
                            BACnet_BitString val = JsonConvert.DeserializeObject<BACnet_BitString>(stringValue);
                            SetValue(val.GetValue());
                        }
                        else
                        {
                            SetValueAsPlainString(jo.internalValue.ToString());
                        }
                    }
                    else
                    {
                        SetValueAsPlainString(jo.Value.ToString());
                    }
                }
                else
                {
                    // A regular basic string
                    SetValueAsPlainString(stringValue);
                }
            }
            else if (aObject is BACnet_BitString)
            {
                // Reuses the bool[] branch, so the other instance's array is copied, not shared.
                SetValue(((BACnet_BitString)aObject).GetValue());
            }
            else
            {
                // Any other input type is left to the base class.
                base.SetValue(aObject);
            }
        }

        /// <summary>
        /// Internal Need
        /// </summary>
        /// <param name="stringValue"></param>
        private void SetValueAsPlainString(string stringValue)
        {
            // Only space characters are stripped for this test. An empty or all-space string sets
            // the value to undefined.
            if ( string.IsNullOrEmpty(stringValue) || string.IsNullOrEmpty(stringValue.Replace(SPACE, string.Empty)))
            {
                SetValue(null);
            }
            else
            {                // Try simple 1s and 0s string
                var bits = new List<bool>();
                // Lower-casing lets "TRUE" and "False" match the lower-case constants.
                stringValue = stringValue.ToLowerInvariant();
                if (stringValue.Contains(TRUE) || stringValue.Contains(FALSE))
                {
                    string[] parts = stringValue.Split(SPLIT_CHAR);
                    if (parts.Length > 0)
                    {
                        foreach (var bPart in parts)
                        {

                            // "true" is tested first, so a part holding both words counts as true.
                            // Parts holding neither are skipped. Example: "true, x, false" gives
                            // [true, false].
                            if (bPart.Contains(TRUE))
                            {
                                bits.Add(true);
                            }
                            else if (bPart.Contains(FALSE))
                            {
                                bits.Add(false);
                            }
                        }
                        SetValue(bits.ToArray());
                    }
                }
                else
                {
                    // Characters other than '1' and '0' are ignored. So ToString's own output
                    // "'101'B" reads back as [true, false, true].
                    foreach (var c in stringValue)
                    {
                        if (c == '1')
                        {
                            bits.Add(true);
                        }
                        else if (c == '0')
                        {
                            bits.Add(false);
                        }
                    }
                    SetValue(bits.ToArray());
                }
            }
        }

        private const string ONE = "1";
        private const string END_B = "'B";
        private const string SPACE = " ";
        private const char SPLIT_CHAR = ',';
        private const string START = "'";
        private const string TRUE = "true";
        private const string FALSE = "false";
        private const string ZERO = "0";

        /// <summary>
        /// BACnet_BitString value as String : 'binaryDigits'B (0's 1's, both sufficed by 'B)
        /// </summary>
        /// <returns>BACnet_BitString value as String</returns>
        public override string ToString()
        {
            bool[] bits = GetBooleanArrayValue();
            if (bits == null)
            {
                return CommonResources.VALUE_NOT_DEFINED_S;
            }
            // Bit 0 is written first. Example: [true, false, true] gives "'101'B"; an empty array
            // gives "''B".
            string s = START;
            for (uint i = 0; i < bits.Length; i++)
            {
                s += bits[i] ? ONE : ZERO;
            }
            s += END_B;
            return s;
        }

        /// <summary>
        /// Determines whether the specified System.Object is equal to the current System.Object.
        /// </summary>
        /// <param name="obj">The System.Object to compare with the current System.Object.</param>
        /// <returns>Values equal</returns>
        public override bool Equals(object obj)
        {
            if (obj != null)
            {
                BACnet_BitString b = obj as BACnet_BitString;
                if (b != null)
                {
                    bool[] bits1 = GetBooleanArrayValue();
                    bool[] bits2 = b.GetBooleanArrayValue();
                    if (bits1 == null || bits2 == null)
                    {
                        // if either of them are null just check for reference equality
                        return bits1 == bits2;
                    }
                    // If lengths unequal then copy shorter to longer
                    if (bits1.Length < bits2.Length)
                    {
                        bool[] bits3 = new bool[bits2.Length];
                        Buffer.BlockCopy(bits1, 0, bits3, 0, bits1.Length);
                        bits1 = bits3;
                    }
                    if (bits2.Length < bits1.Length)
                    {
                        bool[] bits3 = new bool[bits1.Length];
                        Buffer.BlockCopy(bits2, 0, bits3, 0, bits2.Length);
                        bits2 = bits3;
                    }
                    // After padding, missing trailing bits count as false, so "'1'B" equals
                    // "'100'B".
                    return !bits1.Where((t, i) => t != bits2[i]).Any();
                }
            }
            return false;
        }

        /// <summary>
        /// NewObjectASN1 as BACnet_BitString object
        /// </summary>
        /// <param name="bitval">Bits of BIT STRING</param>
        /// <returns>BACnet_BitString object</returns>
        public static BACnet_BitString NewObjectASN1(object bitval)
        {
            // Uses the shared AsnType, so label names in bitval resolve only against labels
            // defined on that type.
            BACnet_BitString value = new BACnet_BitString();
            value.SetValue(bitval);
            return value;
        }

        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        /// <returns> A hash code for the current Object</returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Determines if the internal value is valid
        /// </summary>
        /// <returns>true if a value has been set</returns>
        public override bool IsValid()
        {
            // A zero-length array is a defined value; only null is undefined.
            return internalValue != null;
        }
    }
}
