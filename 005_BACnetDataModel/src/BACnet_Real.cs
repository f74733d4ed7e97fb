/*
 * Wraps a BACnet REAL as a nullable float that raises FireEvent on change. SetValue is the single
 * entry point. It narrows double, int and uint to float, unwraps other BACnet_Real instances, and
 * parses invariant-culture or JSON text. It maps the sentinel text to null, then stores the result
 * under a lock shared by all instances, firing only when the value moves by at least 0.002 or
 * switches between set and unset. Comparison, equality, Value, ToString and the IConvertible
 * members all read through GetSingleValue, and most conversions throw NullReferenceException when
 * no value is held.
 */
using System;
using System.Globalization;
using Newtonsoft.Json;

namespace BACnetDataModel
{
    public class BACnet_Real : BACnet_DataType, IConditionalEquatable, IConditionalComparable, INullableValue<float?>,
        IEquatable<BACnet_Real>, IComparable<BACnet_Real>, ICloneable, IConvertible
    {
        public static readonly TypeASN1 AsnType = new TypeASN1("REAL");
        /// <summary>
        /// Static, so one lock serializes SetValue across every instance.
        /// </summary>
        private static readonly object ObjectToLock = new object();

        /// <summary>
        /// Null means undefined; IsValid and HasValue report exactly this.
        /// </summary>
        private float? internalValue;

        public BACnet_Real()
            : this(AsnType)
        {
        }

        /// <summary>
        /// Accepts anything SetValue accepts; Clone and both implicit operators are built on it.
        /// </summary>
        public BACnet_Real(object value) : this(AsnType)
        {
            SetValue(value);
        }

        protected BACnet_Real(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }


        public bool HasValue => IsValid();

        public float? Value
        {
            // A null float? boxes to null, so assigning null through the setter clears the value.
            get { return GetValue() as float?; }
            set { SetValue(value); }
        }

        public int CompareTo(BACnet_Real other)
        {
            // Nullable.Compare orders an unset value before any set value; other must not be null
            // or the call throws NullReferenceException.
            return Nullable.Compare(GetSingleValue(), other.GetSingleValue());
        }

        public override bool Equals(object obj)
        {
            var other = obj as BACnet_Real;
            return Equals(other);
        }

        public bool Equals(BACnet_Real other)
        {
            // Uses exact float equality, not SetValue's 0.002 tolerance; two unset values compare
            // equal.
            return (other != null) && GetSingleValue().Equals(other.GetSingleValue());
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        ///     Gets the value (if it can).
        /// </summary>
        /// <returns>the value for this object or null</returns>
        public float? GetSingleValue()
        {
            return GetValue() as float?;
        }

        public override string ToString()
        {
            var temp = GetSingleValue();
            // Invariant culture gives "1.5" in every locale, which is the form SetValue parses
            // back.
            return temp == null ? "ÏÑVÃLÎÐ VÅLÜË" : temp.Value.ToString(CultureInfo.InvariantCulture);
        }

        public string ToString(IFormatProvider provider)
        {
            // The provider is ignored and the invariant form is always returned.
            return ToString();
        }

        object ICloneable.Clone()
        {
            // The constructor routes this through SetValue's BACnet_Real branch, which copies the
            // current value into the clone.
            return new BACnet_Real(this);
        }

        int IConditionalComparable.ConditionalCompareTo(ObjectASN1 aObject)
        {
            var otherE = aObject as BACnet_Real;
            // A null argument or a non-REAL object both raise ArgumentNullException instead of
            // returning a result.
            if (otherE == null)
                throw new ArgumentNullException(@"Other is null or not REAL");
            return CompareTo(otherE);
        }

        bool IConditionalEquatable.ConditionalEquals(ObjectASN1 aObject)
        {
            var otherE = aObject as BACnet_Real;
            if (otherE == null)
                throw new ArgumentNullException(@"Other is null or not REAL");
            return Equals(otherE);
        }

        TypeCode IConvertible.GetTypeCode()
        {
            return TypeCode.Object;
        }

        /// <summary>
        /// Each conversion below follows one pattern: throw when unset, otherwise hand the float to
        /// the matching Convert method with the provider.
        /// </summary>
        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
            var value = GetSingleValue();
            if (value == null)
                throw new NullReferenceException(@"This ASN.1 Object is Undefined");
            // Convert.ToBoolean yields true for any nonzero value.
            return Convert.ToBoolean(value.Value, provider);
        }

        byte IConvertible.ToByte(IFormatProvider provider)
        {
            var value = GetSingleValue();
            if (value == null)
                throw new NullReferenceException(@"This ASN.1 Object is Undefined");
            return Convert.ToByte(value.Value, provider);
        }

        char IConvertible.ToChar(IFormatProvider provider)
        {
            var value = GetSingleValue();
            if (value == null)
                throw new NullReferenceException(@"This ASN.1 Object is Undefined");
            // Convert.ToChar has no float conversion and throws InvalidCastException even when a
            // value is set.
            return Convert.ToChar(value.Value, provider);
        }

        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {
            var value = GetSingleValue();
            if (value == null)
                throw new NullReferenceException(@"This ASN.1 Object is Undefined");
            // Convert.ToDateTime likewise throws InvalidCastException for a float.
            return Convert.ToDateTime(value.Value, provider);
        }

        decimal IConvertible.ToDecimal(IFormatProvider provider)
        {
            var value = GetSingleValue();
            if (value == null)
                throw new NullReferenceException(@"This ASN.1 Object is Undefined");
            return Convert.ToDecimal(value.Value, provider);
        }

        double IConvertible.ToDouble(IFormatProvider provider)
        {
            var value = GetSingleValue();
            if (value == null)
                throw new NullReferenceException(@"This ASN.1 Object is Undefined");
            return Convert.ToDouble(value.Value, provider);
        }

        short IConvertible.ToInt16(IFormatProvider provider)
        {
            var value = GetSingleValue();
            if (value == null)
                throw new NullReferenceException(@"This ASN.1 Object is Undefined");
            return Convert.ToInt16(value.Value, provider);
        }

        int IConvertible.ToInt32(IFormatProvider provider)
        {
            var value = GetSingleValue();
            if (value == null)
                throw new NullReferenceException(@"This ASN.1 Object is Undefined");
            // Convert rounds to the nearest even integer, e.g. 2.5 gives 2 and 3.5 gives 4, and
            // throws OverflowException outside the target range; the other integer conversions
            // behave the same way.
            return Convert.ToInt32(value.Value, provider);
        }

        long IConvertible.ToInt64(IFormatProvider provider)
        {
            var value = GetSingleValue();
            if (value == null)
                throw new NullReferenceException(@"This ASN.1 Object is Undefined");
            return Convert.ToInt64(value.Value, provider);
        }

        sbyte IConvertible.ToSByte(IFormatProvider provider)
        {
            var value = GetSingleValue();
            if (value == null)
                throw new NullReferenceException(@"This ASN.1 Object is Undefined");
            return Convert.ToSByte(value.Value, provider);
        }

        float IConvertible.ToSingle(IFormatProvider provider)
        {
            var value = GetSingleValue();
            if (value == null)
                throw new NullReferenceException(@"This ASN.1 Object is Undefined");
            return Convert.ToSingle(value.Value, provider);
        }

        object IConvertible.ToType(Type conversionType, IFormatProvider provider)
        {
            // Unlike the members above, it does not check for an unset value and passes the
            // nullable value straight to Convert.ChangeType.
            return Convert.ChangeType(GetSingleValue(), conversionType, provider);
        }

        ushort IConvertible.ToUInt16(IFormatProvider provider)
        {
            var value = GetSingleValue();
            if (value == null)
                throw new NullReferenceException(@"This ASN.1 Object is Undefined");
            return Convert.ToUInt16(value.Value, provider);
        }

        uint IConvertible.ToUInt32(IFormatProvider provider)
        {
            var value = GetSingleValue();
            if (value == null)
                throw new NullReferenceException(@"This ASN.1 Object is Undefined");
            return Convert.ToUInt32(value.Value, provider);
        }

        ulong IConvertible.ToUInt64(IFormatProvider provider)
        {
            var value = GetSingleValue();
            if (value == null)
                throw new NullReferenceException(@"This ASN.1 Object is Undefined");
            return Convert.ToUInt64(value.Value, provider);
        }

        public override object GetValue()
        {
            // Returns a boxed float, or null when unset.
            return internalValue;
        }

        public override bool IsValid()
        {
            return internalValue != null;
        }

        public override void SetValue(object aObject)
        {
            if (aObject == null)
            {
                lock (ObjectToLock)
                {
                    // Clearing fires the event only when a value was held.
                    if (internalValue == null)
                        return;
                    internalValue = null;
                    FireEvent();
                }
            }
            else if (aObject is float)
            {
                var temp = (float) aObject;
                lock (ObjectToLock)
                {
                    // Small changes are ignored: with 20.0 stored, 20.001 differs by 0.001 <
                    // 0.002, so nothing changes and no event fires; 20.003 is stored and fires.
                    if ((internalValue != null) && (Math.Abs(internalValue.Value - temp) < 0.002))
                        return;
                    internalValue = temp;
                    FireEvent();
                }
            }
            else if (aObject is BACnet_Real)
            {
                var @this = (BACnet_Real) aObject;
                // An unset source yields null and so clears this value.
                SetValue(@this.GetValue());
            }
            else if (aObject is double)
            {
                var dObj = (double) aObject;
                // A double beyond float range narrows to infinity and is dropped, e.g. 1e300
                // leaves the stored value unchanged.
                var value = (float) dObj;
                if (float.IsPositiveInfinity(value) || float.IsNegativeInfinity(value))
                    return;
                SetValue(value);
            }
            else if (aObject is int)
            {
                var dValue = (int) aObject;
                // int and uint values above 2^24 can lose precision, e.g. 16777217 becomes
                // 16777216.
                var value = (float) dValue;
                if (float.IsPositiveInfinity(value) || float.IsNegativeInfinity(value))
                    return;
                SetValue(value);
            }
            else if (aObject is uint)
            {
                var dValue = (uint) aObject;
                var value = (float) dValue;
                if (float.IsPositiveInfinity(value) || float.IsNegativeInfinity(value))
                    return;
                SetValue(value);
            }
            else if (aObject is string)
            {
                var parseString = aObject as string;
                // The sentinel text written by ToString for an unset value clears it.
                if (parseString == "ÏÑVÃLÎÐ VÅLÜË")
                {
                    SetValue(null);
                }
                else
                {
                    if (CommonResources.IsJsonString(parseString))
                    {
                        if (parseString.StartsWith("{\"StringType\":\"JSONString\",",
                                StringComparison.Ordinal))
                            parseString = parseString.Replace("{\"StringType\":\"JSONString\",",
                                "{");
                        // After the StringType member is removed, Json.NET builds a temporary
                        // BACnet_Real whose value is copied through SetValue, so tolerance and
                        // events still apply.
                        var jsonString = JsonConvert.DeserializeObject<BACnet_Real>(parseString);
                        SetValue(jsonString.GetValue());
                    }
                    else
                    {
                        // Invariant parsing, e.g. "21.5" gives 21.5; text that is not a number
                        // throws FormatException.
                        SetValue(float.Parse(parseString, CultureInfo.InvariantCulture));
                    }
                }
            }
            else
            {
                // Any other type is left to the base class.
                base.SetValue(aObject);
            }
        }

        #region implicit operator

        /// <summary>
        ///     Defines an implicit conversion of a <see cref="Nullable{Single}" /> to a <see cref="BACnet_Real" /> object
        /// </summary>
        /// <param name="aValue">the value to perform the conversion on</param>
        /// <returns>the equivalent BACnet Real object</returns>
        public static implicit operator BACnet_Real(float? aValue)
        {
            // A null argument produces an unset instance.
            return new BACnet_Real(aValue);
        }

        /// <summary>
        ///     Defines an implicit conversion of a <see cref="BACnet_Any" /> to a <see cref="BACnet_Real" /> object
        /// </summary>
        /// <param name="aValue">the value to perform the conversion on</param>
        /// <returns>the equivalent BACnet_Real object</returns>
        public static implicit operator BACnet_Real(BACnet_Any aValue)
        {
            // The argument goes through the constructor's SetValue dispatch.
            return new BACnet_Real(aValue);
        }

        #endregion

        #region Explicit Operator

        /// <summary>
        ///     Defines an explicit conversion of a <see cref="BACnet_Real" /> to a <see cref="T:Nullable{Single}" /> object
        /// </summary>
        /// <param name="aValue">the value to perform the conversion on</param>
        /// <returns>the equivalent <see cref="T:Nullable{Single}" /> with the BACnet_Real object value</returns>
        public static explicit operator float?(BACnet_Real aValue)
        {
            // A null aValue throws NullReferenceException; an unset instance gives null.
            return aValue.GetSingleValue();
        }

        #endregion

        #region Nested type: TypeASN1

        public class TypeASN1 : BACnet_DataType.TypeASN1
        {
            public TypeASN1(string aClassName)
                : base(aClassName, ApplicationTagChoice.TagReal)
            {
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_Real(this);
            }

            public override string ToASN1(string aIndent)
            {
                // aIndent is not used.
                return "REAL";
            }
        }

        #endregion
    }
}
