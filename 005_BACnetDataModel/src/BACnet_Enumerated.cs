/*
 * Holds an optional unsigned BACnet enumerated value and maps it to and from text labels kept in
 * its nested TypeASN1. SetValue is the single entry for writes: it takes uint, other integer
 * types, strings (sentinel, JSON, label or decimal digits) or another BACnet_Enumerated. Its own
 * branches raise FireEvent only when the stored value actually changes. Label lookups in GetIndex,
 * GetLabel, GetLabels and ToString go through the instance's type descriptor, so an instance built
 * from the default AsnType knows only the labels added to AsnType. Equality, hashing and the
 * IConvertible members all read the value through GetUInt32Value.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace BACnetDataModel
{
    public class BACnet_Enumerated : BACnet_DataType, IConditionalEquatable, IEquatable<BACnet_Enumerated>, IConvertible
    {
        /// <summary>
        /// Default descriptor. Its label table stays empty until AddValue is called on it, so label
        /// lookups on default instances find nothing until then.
        /// </summary>
        public static readonly TypeASN1 AsnType = new TypeASN1("ENUMERATED");
        /// <summary>
        /// Static, so SetValue calls on every BACnet_Enumerated instance share one lock.
        /// </summary>
        private static readonly object ObjectToLock = new Object();
        /// <summary>
        /// Null means no value is set.
        /// </summary>
        private uint? internalValue;

        public BACnet_Enumerated()
            : this(AsnType)
        {
        }

        /// <summary>
        /// Used by TypeASN1.NewObjectASN1 so the instance resolves labels against that descriptor's
        /// table.
        /// </summary>
        protected BACnet_Enumerated(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        #region INullableValue<uint?> Members

        public Boolean HasValue
        {
            get { return IsValid(); }
        }

        public uint? Value
        {
            get { return this.GetUInt32Value(); }
            // Null clears the value; a uint is stored through SetValue's uint branch.
            set { this.SetValue(value); }
        }

        #endregion INullableValue<uint?> Members

        #region IEquatable<BACnet_Enumerated> Members

        /// <summary>
        /// Handles a uint, another BACnet_Enumerated, or falls back to the base comparison. Null
        /// always gives false.
        /// </summary>
        public override Boolean Equals(Object obj)
        {
            Boolean resultat = false;
            if (obj != null)
            {
                BACnet_Enumerated other = obj as BACnet_Enumerated;
                if (obj is uint)
                {
                    uint? inValue = GetUInt32Value();
                    // A uint never equals an instance with no value.
                    resultat = inValue.HasValue ? inValue.Equals((uint)obj) : false;
                }
                else if (other != null)
                {
                    uint? outValue = other.GetUInt32Value();
                    if (!outValue.HasValue)
                    {
                        // Two empty instances are equal; an instance holding a value does not
                        // equal an empty one.
                        resultat = !IsValid(); // a valid value isn't EQUAL to no value
                    }
                    else
                    {
                        // Compares this instance against the other's plain uint. For example, 3
                        // against another instance holding 3 gives true.
                        resultat = this.Equals(outValue.Value);
                    }
                }
                else
                {
                    // Any other type, including int and string, is left to the base class.
                    resultat = base.Equals(obj);
                }
            }
            return resultat;
        }

        public Boolean Equals(BACnet_Enumerated other)
        {
            if (other == null)
            {
                return false;
            }
            // Nullable equality, so two empty instances compare equal and empty never equals a
            // number.
            return this.GetUInt32Value().Equals(other.GetUInt32Value());
        }

        #endregion IEquatable<BACnet_Enumerated> Members

        public override int GetHashCode()
        {
            // Hashes the boxed uint, so instances equal by value share a hash. An empty instance
            // falls back to the base hash.
            return (GetValue() != null) ? GetValue().GetHashCode() : base.GetHashCode();
        }

        /// <summary>
        /// returns the integer value corresponding to label, if any
        /// </summary>
        /// <param name="aLabel"></param>
        /// <returns></returns>
        public uint? GetIndex(string aLabel)
        {
            // The cast requires the descriptor to be this nested TypeASN1. The lookup tries the
            // exact label, then its hyphenated form.
            TypeASN1 aType = (TypeASN1)GetTypeASN1();
            return aType.GetIndex(aLabel);
        }

        /// <summary>
        /// returns the label corresponding to integer value aValue, or null
        /// </summary>
        /// <param name="aValue"></param>
        /// <returns></returns>
        public string GetLabel(uint? aValue)
        {
            // Returns null for a null value or a number with no label.
            TypeASN1 wType = (TypeASN1)GetTypeASN1();
            return wType.GetLabel(aValue);
        }

        public string[] GetLabels()
        {
            TypeASN1 wType = (TypeASN1)GetTypeASN1();
            return wType.GetLabels();
        }

        /// <summary>
        /// Always uses the default AsnType, so label strings resolve only against AsnType's table.
        /// Any other string must be decimal digits.
        /// </summary>
        public static BACnet_Enumerated NewObjectASN1(object valueToBeSet)
        {
            BACnet_Enumerated temporaryObject = new BACnet_Enumerated();
            temporaryObject.SetValue(valueToBeSet);
            return temporaryObject;
        }

        public override string ToString()
        {
            uint? value = GetUInt32Value();
            if (!value.HasValue)
            {
                return "ÏÑVÃLÎÐ VÅLÜË";
            }
            string retVal = GetLabel(value.Value);
            // A number without a label prints as decimal text; for example, 7 gives "7".
            return retVal ?? value.Value.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The provider is ignored; the output is the label or invariant decimal text.
        /// </summary>
        public string ToString(IFormatProvider provider)
        {
            return this.ToString();
        }

        #region IConditionalEquatable Members

        bool IConditionalEquatable.ConditionalEquals(ObjectASN1 aObject)
        {
            // Accepts only a BACnet_Enumerated. Null or any other type throws
            // ArgumentNullException.
            BACnet_Enumerated value = aObject as BACnet_Enumerated;
            if (value == null)
            {
                throw new ArgumentNullException("Other is null or not ENUMERATED");
            }
            return this.Equals(value);
        }

        #endregion IConditionalEquatable Members

        #region IConvertible Members

        TypeCode IConvertible.GetTypeCode()
        {
            return TypeCode.Object;
        }

        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
            // Each IConvertible member widens the uint to ulong, throws NullReferenceException
            // when there is no value, and lets Convert check the range. For example, ToSByte of
            // 200 throws OverflowException. Here any nonzero value gives true.
            ulong? value = this.GetUInt32Value() == null ? null : (ulong?)this.GetUInt32Value();
            if (!value.HasValue)
            {
                throw new NullReferenceException("This ASN.1 Object is Undefined");
            }
            return Convert.ToBoolean(value.Value, provider);
        }

        byte IConvertible.ToByte(IFormatProvider provider)
        {
            ulong? value = this.GetUInt32Value() == null ? null : (ulong?)this.GetUInt32Value();
            if (!value.HasValue)
            {
                throw new NullReferenceException("This ASN.1 Object is Undefined");
            }
            return Convert.ToByte(value.Value, provider);
        }

        char IConvertible.ToChar(IFormatProvider provider)
        {
            ulong? value = this.GetUInt32Value() == null ? null : (ulong?)this.GetUInt32Value();
            if (!value.HasValue)
            {
                throw new NullReferenceException("This ASN.1 Object is Undefined");
            }
            return Convert.ToChar(value.Value, provider);
        }

        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {
            ulong? value = this.GetUInt32Value() == null ? null : (ulong?)this.GetUInt32Value();
            if (!value.HasValue)
            {
                throw new NullReferenceException("This ASN.1 Object is Undefined");
            }
            return Convert.ToDateTime(value.Value, provider);
        }

        decimal IConvertible.ToDecimal(IFormatProvider provider)
        {
            ulong? value = this.GetUInt32Value() == null ? null : (ulong?)this.GetUInt32Value();
            if (!value.HasValue)
            {
                throw new NullReferenceException("This ASN.1 Object is Undefined");
            }
            return Convert.ToDecimal(value.Value, provider);
        }

        double IConvertible.ToDouble(IFormatProvider provider)
        {
            ulong? value = this.GetUInt32Value() == null ? null : (ulong?)this.GetUInt32Value();
            if (!value.HasValue)
            {
                throw new NullReferenceException("This ASN.1 Object is Undefined");
            }
            return Convert.ToDouble(value.Value, provider);
        }

        Int16 IConvertible.ToInt16(IFormatProvider provider)
        {
            ulong? value = this.GetUInt32Value() == null ? null : (ulong?)this.GetUInt32Value();
            if (!value.HasValue)
            {
                throw new NullReferenceException("This ASN.1 Object is Undefined");
            }
            return Convert.ToInt16(value.Value, provider);
        }

        Int32 IConvertible.ToInt32(IFormatProvider provider)
        {
            ulong? value = this.GetUInt32Value() == null ? null : (ulong?)this.GetUInt32Value();
            if (!value.HasValue)
            {
                throw new NullReferenceException("This ASN.1 Object is Undefined");
            }
            return Convert.ToInt32(value.Value, provider);
        }

        Int64 IConvertible.ToInt64(IFormatProvider provider)
        {
            ulong? value = this.GetUInt32Value() == null ? null : (ulong?)this.GetUInt32Value();
            if (!value.HasValue)
            {
                throw new NullReferenceException("This ASN.1 Object is Undefined");
            }
            return Convert.ToInt64(value.Value, provider);
        }

        sbyte IConvertible.ToSByte(IFormatProvider provider)
        {
            ulong? value = this.GetUInt32Value() == null ? null : (ulong?)this.GetUInt32Value();
            if (!value.HasValue)
            {
                throw new NullReferenceException("This ASN.1 Object is Undefined");
            }
            return Convert.ToSByte(value.Value, provider);
        }

        float IConvertible.ToSingle(IFormatProvider provider)
        {
            ulong? value = this.GetUInt32Value() == null ? null : (ulong?)this.GetUInt32Value();
            if (!value.HasValue)
            {
                throw new NullReferenceException("This ASN.1 Object is Undefined");
            }
            return Convert.ToSingle(value.Value, provider);
        }

        object IConvertible.ToType(Type conversionType, IFormatProvider provider)
        {
            if (conversionType != null && conversionType.IsInstanceOfType(this))
            {
                return this;
            }
            uint? value = this.GetUInt32Value();
            if (!value.HasValue)
            {
                throw new NullReferenceException("This ASN.1 Object is Undefined");
            }
            // Unwraps nullable targets, so int? converts as int. Enum targets go through
            // Enum.ToObject, which does not require the number to name a defined member: 99 gives
            // an enum value of 99. A null type reaches Convert.ChangeType, which throws
            // ArgumentNullException.
            Type targetType = conversionType == null ? null : (Nullable.GetUnderlyingType(conversionType) ?? conversionType);
            if (targetType != null && targetType.IsEnum)
            {
                return Enum.ToObject(targetType, value.Value);
            }
            return Convert.ChangeType(value.Value, targetType, provider);
        }

        UInt16 IConvertible.ToUInt16(IFormatProvider provider)
        {
            ulong? value = this.GetUInt32Value() == null ? null : (ulong?)this.GetUInt32Value();
            if (!value.HasValue)
            {
                throw new NullReferenceException("This ASN.1 Object is Undefined");
            }
            return Convert.ToUInt16(value.Value, provider);
        }

        UInt32 IConvertible.ToUInt32(IFormatProvider provider)
        {
            ulong? value = this.GetUInt32Value() == null ? null : (ulong?)this.GetUInt32Value();
            if (!value.HasValue)
            {
                throw new NullReferenceException("This ASN.1 Object is Undefined");
            }
            return Convert.ToUInt32(value.Value, provider);
        }

        UInt64 IConvertible.ToUInt64(IFormatProvider provider)
        {
            ulong? value = this.GetUInt32Value() == null ? null : (ulong?)this.GetUInt32Value();
            if (!value.HasValue)
            {
                throw new NullReferenceException("This ASN.1 Object is Undefined");
            }
            return Convert.ToUInt64(value.Value, provider);
        }

        #endregion IConvertible Members

        public uint? GetUInt32Value()
        {
            // The as cast gives null when no value is stored.
            return GetValue() as uint?;
        }

        #region override methods

        public override Object GetValue()
        {
            return internalValue;
        }

        public override Boolean IsValid()
        {
            return (internalValue != null);
        }

        /// <summary>
        /// Null clears the value, a uint is stored, strings are decoded, other integer types are
        /// cast to uint, and another BACnet_Enumerated is copied. Anything else goes to the base
        /// class.
        /// </summary>
        public override void SetValue(object aObject)
        {
            if (aObject == null)
            {
                lock (ObjectToLock)
                {
                    // Clearing an already empty object returns early, so no event fires.
                    if (!internalValue.HasValue)
                    {
                        return;
                    }
                    internalValue = null;
                    FireEvent();
                }
            }
            else
            {
                if (aObject is uint)
                {
                    uint value = (uint)aObject;
                    lock (ObjectToLock)
                    {
                        // Writing the value already held returns without an event, so setting 3
                        // twice fires FireEvent once.
                        if (internalValue.HasValue && (internalValue.Value == value))
                        {
                            return;
                        }
                        internalValue = value;
                        FireEvent();
                        return;
                    }
                }
                else
                {
                    String avString = aObject as String;
                    if (avString != null)
                    {
					   // The sentinel text that ToString writes for no value clears the object.
					   if( avString == "ÏÑVÃLÎÐ VÅLÜË") 
                       {
                        SetValue(null);
                       }
					   else 
					   {
						   
                        if (CommonResources.IsJsonString(avString))
                        {
                            #region Handling data gotten back from JSON
                            // The leading string-type marker property is removed so the remaining
                            // object deserializes as a BACnet_Enumerated.
                            if (avString.StartsWith("{\"StringType\":\"JSONString\",", StringComparison.Ordinal))
                            {
                                avString = avString.Replace("{\"StringType\":\"JSONString\",", "{");
                            }
                            // The JSON is deserialized into a temporary instance, and its number
                            // is applied through the recursive call.
                            var tmpValCopy = JsonConvert.DeserializeObject<BACnet_Enumerated>(avString);
                            SetValue(tmpValCopy.GetValue());
                            return;
                            #endregion
                        }
                        // Label lookup comes first, in both exact and hyphenated form, so
                        // "OutOfService" can match a stored "out-of-service". Decimal digits are
                        // tried only when no label matches.
                        uint? value = GetIndex(avString);
                        if (!value.HasValue)
                        {
                            try
                            {
                                value = uint.Parse(avString);
                            }
                            catch (Exception ex)
                            {
                                // A parse failure is only logged. The value stays null, so the
                                // following SetValue(null) clears the object; for example, "abc"
                                // with no matching label leaves it empty.
                                BACnetLogger.Logger.WriteLog(BACnetLogger.Logger.LogType.Error, "value = " + avString + "," + ex);
                            }
                        }
                        SetValue(value);
                        return;
					   }
                    }
                    else if (aObject is Int64)
                    {
                        // Plain casts narrow the signed and 64-bit types to uint. Negative or
                        // out-of-range inputs follow the project's overflow-checking setting.
                        SetValue((uint)(Int64)aObject);
                        return;
                    }
                    else if (aObject is int)
                    {
                        SetValue((uint)(Int32)aObject);
                        return;
                    }
                    else if (aObject is short)
                    {
                        SetValue((uint)(Int16)aObject);
                        return;
                    }
                    else if (aObject is sbyte)
                    {
                        SetValue((uint)(sbyte)aObject);
                        return;
                    }
                    else if (aObject is UInt64)
                    {
                        SetValue((uint)(UInt64)aObject);
                        return;
                    }
                    else if (aObject is ushort)
                    {
                        SetValue((uint)(UInt16)aObject);
                        return;
                    }
                    else if (aObject is byte)
                    {
                        SetValue((uint)(byte)aObject);
                        return;
                    }
                    else
                    {
                        // Only the number is copied, not the other instance's descriptor or
                        // labels.
                        BACnet_Enumerated value = aObject as BACnet_Enumerated;
                        if (value != null)
                        {
                            SetValue(value.GetValue());
                            return;
                        }
                        else
                        {
                            base.SetValue(aObject);
                        }
                    }
                }
            }
        }

        #endregion override methods

        /// <summary>
        /// ASN.1 Object Type
        /// </summary>
        public class TypeASN1 : BACnet_DataType.TypeASN1
        {
            /// <summary>
            /// Maps each label to its number. Through AddValue, a number keeps at most one label.
            /// </summary>
            private Dictionary<string, uint> values = new Dictionary<string, uint>();

            public TypeASN1(String aClassName)
                : base(aClassName, ApplicationTagChoice.TagEnumerated)
            {
            }

            /// <summary>
            /// A number already held under a different label is not remapped. With {"a":1},
            /// AddValue("b",1) is ignored, AddValue("a",2) moves "a" to 2, and AddValue("a",1)
            /// rewrites the same pair.
            /// </summary>
            public void AddValue(String aLabel, uint aValue)
            {
                if (values.ContainsValue(aValue))
                {
                    String value = GetLabel(aValue);
                    if (!value.Equals(aLabel))
                    {
                        return;
                    }
                }
                values[aLabel] = aValue;
            }

            /// <summary>
            /// returns the integer value corresponding to label, if any
            /// </summary>
            /// <param name="aLabel"></param>
            /// <returns></returns>
            public uint? GetIndex(string aLabel)
            {
                uint temp;

                // Tries the label exactly, then its hyphenated lower-case form. The second try is
                // skipped for an empty label because ConvertToEnumName reads the first character.
                if (values.TryGetValue(aLabel, out temp))
                    return temp;
                //try again if the aLabel isn't null or empty, just to be save
                else if (!string.IsNullOrEmpty(aLabel))
                    if (values.TryGetValue(ConvertToEnumName(aLabel), out temp))
                        return temp;

                return null;
            }

            /// <summary>
            /// Lower-cases the first character and puts a hyphen before each later upper-case
            /// letter: "OutOfService" becomes "out-of-service". The input must not be empty.
            /// </summary>
            public static string ConvertToEnumName(string input)
            {
                int length = input.Length;
                string ret = char.ToLower(input[0]).ToString();

                for (int i = 1; i < length; i++)
                {
                    if (char.IsUpper(input[i]))
                    {
                        ret += "-";
                        ret += char.ToLower(input[i]).ToString();
                    }
                    else
                        ret += input[i].ToString();
                }
                return ret;
            }

            /// <summary>
            /// returns the label corresponding to integer value aValue, or null
            /// </summary>
            /// <param name="aValue"></param>
            /// <returns></returns>
            public string GetLabel(uint? aValue)
            {
                if (aValue != null)
                {
                    // Linear scan in dictionary enumeration order; the first entry with a matching
                    // number wins.
                    foreach (var kvp in values)
                    {
                        if (kvp.Value == aValue.Value)
                        {
                            return kvp.Key;
                        }
                    }
                }

                return null;
            }

            public string[] GetLabels()
            {
                // Finds the highest stored number, which sets the array length to that number plus
                // one.
                var count = (uint)0;
                foreach (var kvp in values.Where(kvp => kvp.Value > count))
                {
                    count = kvp.Value;
                }

                // Numbers without a label leave null slots. For example, {"a":0, "b":2} gives
                // ["a", null, "b"], and an empty table gives one null slot.
                var ret = new string[count + 1];

                foreach (var kvp in values)
                {
                    ret[kvp.Value] = kvp.Key;
                }

                return ret;
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_Enumerated(this);
            }
            /// <summary>
            /// Each pair is written as indent, label and "(number)", separated by commas and line
            /// breaks. For example, {"active":1} with indent "  " gives "ENUMERATED {", "  active
            /// (1)", "  }" on three lines. An empty table gives just "ENUMERATED".
            /// </summary>
            override public string ToASN1(string aIndent)
            {
                string retVal = string.Empty;
                foreach (String key in values.Keys)
                {
                    if (retVal != string.Empty)
                    {
                        retVal += ",\r\n";
                    }
                    retVal += aIndent +
                        key + " (" +
                        (values[key]) +
                        ")";
                }
                retVal = "ENUMERATED" + (retVal != string.Empty ? " {\r\n" +
                    retVal + "\r\n" +
                    aIndent + "}" : string.Empty);
                return retVal;
            }
        }
    }
}
