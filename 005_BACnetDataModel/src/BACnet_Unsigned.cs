using System;
using Newtonsoft.Json;
using static BACnetDataModel.CommonResources;

namespace BACnetDataModel
{
    /// <summary>
    /// The BACnet_Unsigned type represents unsigned integer values
    /// </summary>
    public class BACnet_Unsigned : BACnet_DataType, IConditionalEquatable, IConditionalComparable, INullableValue<ulong?>, IEquatable<BACnet_Unsigned>, IComparable<BACnet_Unsigned>, ICloneable, IConvertible
    {
        /// <summary>
        ///   <para>Unsigned asn.1</para>  
        /// </summary>
        public static readonly TypeASN1 AsnType = new TypeASN1("Unsigned");
        /// <summary>
        /// Shared by all instances. It is held around check-and-store, so the range test and the
        /// write happen together.
        /// </summary>
        private static readonly object ObjectToLock = new object();
        /// <summary>
        /// Null means undefined.
        /// </summary>
        private ulong? internalValue;
        /// <summary>
        ///   <para>Constructor</para>
        /// </summary>
        public BACnet_Unsigned() : this(AsnType)
        {
        }

        /// <summary>
        ///   <para>Constructor</para>
        /// </summary>
        /// <param name="value"></param>
        public BACnet_Unsigned(object value) : this(AsnType)
        {
            // Takes the limits of the shared AsnType, not those of any derived type.
            SetValue(value);
        }

        /// <summary>
        ///   <para>Length of V-L-T</para>  
        /// </summary>
        protected uint? Length;

        /// <summary>
        ///   <para>The maximum value allowed for this ASN.1 instance.</para>  
        /// </summary>
        protected ulong? MaxValue;

        /// <summary>
        ///   <para>The minimum value allowed for this ASN.1 instance.</para>  
        /// </summary>
        protected ulong? MinValue;

        /// <summary>
        ///   <para>Constructor</para>
        ///   <para>It is not a public constructor as we don't want change the DataType to Unsigned.</para>
        /// </summary>
        /// <param name="aTypeASN1"></param>
        protected BACnet_Unsigned(TypeASN1 aTypeASN1) : base(aTypeASN1)
        {
            // Limits and length are copied at construction, so later changes to the type's limits
            // do not reach existing instances. SetMinValue and SetMaxValue change only this
            // instance.
            MinValue = aTypeASN1.MinValue;
            MaxValue = aTypeASN1.MaxValue;
            Length = aTypeASN1.Length;
        }

        /// <summary>
        ///   <para>Returns true if the instance has a value, otherwise false.</para>  
        /// </summary>
        public bool HasValue => IsValid();

        /// <summary>
        ///   <para>GEt the value of the instance or null.</para>  
        /// </summary>
        public ulong? Value
        {
            get =>
                GetValue() as ulong?;
            set =>
                SetValue(value);
        }

        /// <inheritdoc />
        public int CompareTo(BACnet_Unsigned other)
        {
            // Nullable.Compare sorts an undefined value before every defined one. The other
            // instance must not be null.
            return Nullable.Compare(GetUInt64Value(), other.GetUInt64Value());
        }

        /// <inheritdoc />
        public override bool Equals(object obj)
        {
            var other = obj as BACnet_Unsigned;
            return Equals(other);
        }

        /// <inheritdoc />
        public bool Equals(BACnet_Unsigned other)
        {
            // Two undefined values are equal.
            return other != null &&
                   GetUInt64Value().Equals(other.GetUInt64Value());
        }

        /// <summary>
        ///   <para>Returns the value as byte?</para>  
        /// </summary>
        public byte? GetByteValue()
        {
            var auxValue = GetUInt64Value();
            // Convert.ToByte throws OverflowException above 255.
            return auxValue == null ? (byte?)null : Convert.ToByte(auxValue.Value);
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            // Matches Equals: only the value is hashed, and an undefined value hashes to 0.
            return GetUInt64Value().GetHashCode();
        }

        /// <summary>
        ///   <para>Returns the length of the ASN.1 value.</para>  
        /// </summary>
        public uint? GetLength()
        {
            return Length;
        }

        /// <summary>
        ///   <para>Returns the maximum value allowed for this instance.</para>  
        /// </summary>
        public ulong? GetMaxValue()
        {
            return MaxValue;
        }

        /// <summary>
        ///   <para>Returns the minimum value allowed for this instance.</para>  
        /// </summary>
        public ulong? GetMinValue()
        {
            return MinValue;
        }

        /// <summary>
        ///   <para>Returns the value as ushort?</para>  
        /// </summary>
        public ushort? GetUInt16Value()
        {
            var auxValue = GetUInt64Value();
            // Convert.ToUInt16 throws OverflowException above 65535.
            return auxValue == null ? (ushort?)null : Convert.ToUInt16(auxValue.Value);
        }

        /// <summary>
        ///   <para>Returns the value as uint?.</para>
        /// </summary>
        /// <returns></returns>
        public uint? GetUInt32Value()
        {
            var auxValue = GetUInt64Value();
            // Convert.ToUInt32 throws OverflowException above 4294967295.
            return auxValue == null ? (uint?)null : Convert.ToUInt32(auxValue.Value);
        }

        /// <summary>
        ///   <para>Returns the value as ulong?</para>  
        /// </summary>
        public ulong? GetUInt64Value()
        {
            return GetValue() as ulong?;
        }

        /// <summary>
        ///   <para>Intializes and return a new Unsigned ASN.1 instance with the given value.</para>  
        /// </summary>
        /// <param name="unsgnedVal">The value.</param>
        public static BACnet_Unsigned NewObjectASN1(object unsgnedVal)
        {
            var aux = new BACnet_Unsigned();
            aux.SetValue(unsgnedVal);
            return aux;
        }

        /// <summary>
        ///   <para>Set the maximum allowed value for the ASN.1 instance.</para>  
        /// </summary>
        public void SetMaxValue(ulong? aMaxValue)
        {
            // The current value is not rechecked. Only later SetValue calls are tested against the
            // new limit.
            MaxValue = aMaxValue;
        }

        /// <summary>
        ///   <para>Set the minimum allowed value for the ASN.1 instance.</para>  
        /// </summary>
        public void SetMinValue(ulong? aMinValue)
        {
            MinValue = aMinValue;
        }

        /// <inheritdoc />
        public override string ToString()
        {
            var valueUInt = GetUInt64Value();
            // An undefined value renders as the sentinel string that SetValue reads back as a
            // clear.
            return valueUInt == null ? "ÏÑVÃLÎÐ VÅLÜË" : valueUInt.ToString();
        }

        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <param name="provider">An object that supplies culture-specific formatting information.</param>
        /// <returns>
        /// A string that represents the current object.
        /// </returns>
        public string ToString(IFormatProvider provider)
        {
            // The provider is ignored, so the output always matches ToString().
            return ToString();
        }

        /// <inheritdoc />
        object ICloneable.Clone()
        {
            // The clone is always a plain BACnet_Unsigned built on AsnType. Only the value is
            // carried over, and it is checked against AsnType's limits.
            return new BACnet_Unsigned((object)this);
        }
        #region IConditionalComparable Stuff
        /// <inheritdoc />
        int IConditionalComparable.ConditionalCompareTo(ObjectASN1 aObject)
        {
            // Comparison here is plain numeric, with no wildcard values. A null or non-Unsigned
            // argument throws ArgumentNullException.
            var other = aObject as BACnet_Unsigned;
            if (other == null)
            {
                throw new ArgumentNullException("Other is null or not UNSIGNED");
            }
            return CompareTo(other);
        }

        /// <inheritdoc />
        bool IConditionalEquatable.ConditionalEquals(ObjectASN1 aObject)
        {
            var other = aObject as BACnet_Unsigned;
            if (other == null)
            {
                throw new ArgumentNullException("Other is null or not UNSIGNED");
            }
            return Equals(other);
        }
        #endregion
        #region IConvertible Stuff
        /// <inheritdoc />
        TypeCode IConvertible.GetTypeCode()
        {
            return TypeCode.Object;
        }

        /// <inheritdoc />
        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
            var auxValue = GetUInt64Value();
            // Every conversion below throws when the value is undefined. The Convert calls throw
            // OverflowException when the value does not fit the target, for example ToInt16 above
            // 32767.
            if (!auxValue.HasValue) { throw new NullReferenceException("This ASN.1 Object is Undefined"); }
            // Any nonzero value converts to true.
            return Convert.ToBoolean(auxValue.Value, provider);
        }

        /// <inheritdoc />
        byte IConvertible.ToByte(IFormatProvider provider)
        {
            var auxValue = GetUInt64Value();
            if (!auxValue.HasValue) { throw new NullReferenceException("This ASN.1 Object is Undefined"); }
            return Convert.ToByte(auxValue.Value, provider);
        }

        /// <inheritdoc />
        char IConvertible.ToChar(IFormatProvider provider)
        {
            var auxValue = GetUInt64Value();
            if (!auxValue.HasValue) { throw new NullReferenceException("This ASN.1 Object is Undefined"); }
            return Convert.ToChar(auxValue.Value, provider);
        }

        /// <inheritdoc />
        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {
            var auxValue = GetUInt64Value();
            if (!auxValue.HasValue) { throw new NullReferenceException("This ASN.1 Object is Undefined"); }
            return Convert.ToDateTime(auxValue.Value, provider);
        }

        /// <inheritdoc />
        decimal IConvertible.ToDecimal(IFormatProvider provider)
        {
            var auxValue = GetUInt64Value();
            if (!auxValue.HasValue) { throw new NullReferenceException("This ASN.1 Object is Undefined"); }
            return Convert.ToDecimal(auxValue.Value, provider);
        }

        /// <inheritdoc />
        double IConvertible.ToDouble(IFormatProvider provider)
        {
            var auxValue = GetUInt64Value();
            if (!auxValue.HasValue) { throw new NullReferenceException("This ASN.1 Object is Undefined"); }
            return Convert.ToDouble(auxValue.Value, provider);
        }

        /// <inheritdoc />
        short IConvertible.ToInt16(IFormatProvider provider)
        {
            var auxValue = GetUInt64Value();
            if (!auxValue.HasValue) { throw new NullReferenceException("This ASN.1 Object is Undefined"); }
            return Convert.ToInt16(auxValue.Value, provider);
        }

        /// <inheritdoc />
        int IConvertible.ToInt32(IFormatProvider provider)
        {
            var auxValue = GetUInt64Value();
            if (!auxValue.HasValue) { throw new NullReferenceException("This ASN.1 Object is Undefined"); }
            return Convert.ToInt32(auxValue.Value, provider);
        }

        /// <inheritdoc />
        long IConvertible.ToInt64(IFormatProvider provider)
        {
            var auxValue = GetUInt64Value();
            if (!auxValue.HasValue) { throw new NullReferenceException("This ASN.1 Object is Undefined"); }
            return Convert.ToInt64(auxValue.Value, provider);
        }

        /// <inheritdoc />
        sbyte IConvertible.ToSByte(IFormatProvider provider)
        {
            var auxValue = GetUInt64Value();
            if (!auxValue.HasValue) { throw new NullReferenceException("This ASN.1 Object is Undefined"); }
            return Convert.ToSByte(auxValue.Value, provider);
        }

        /// <inheritdoc />
        float IConvertible.ToSingle(IFormatProvider provider)
        {
            var auxValue = GetUInt64Value();
            if (!auxValue.HasValue) { throw new NullReferenceException("This ASN.1 Object is Undefined"); }
            return Convert.ToSingle(auxValue.Value, provider);
        }

        /// <inheritdoc />
        object IConvertible.ToType(Type conversionType, IFormatProvider provider)
        {
            if (conversionType.IsInstanceOfType(this)) { return this; }
            var auxValue = GetUInt64Value();
            if (!auxValue.HasValue) { throw new NullReferenceException("This ASN.1 Object is Undefined"); }
            return Convert.ChangeType(auxValue.Value, conversionType, provider);
        }

        /// <inheritdoc />
        ushort IConvertible.ToUInt16(IFormatProvider provider)
        {
            var auxValue = GetUInt64Value();
            if (!auxValue.HasValue) { throw new NullReferenceException("This ASN.1 Object is Undefined"); }
            return Convert.ToUInt16(auxValue.Value, provider);
        }

        /// <inheritdoc />
        uint IConvertible.ToUInt32(IFormatProvider provider)
        {
            var auxValue = GetUInt64Value();
            if (!auxValue.HasValue) { throw new NullReferenceException("This ASN.1 Object is Undefined"); }
            return Convert.ToUInt32(auxValue.Value, provider);
        }

        /// <inheritdoc />
        ulong IConvertible.ToUInt64(IFormatProvider provider)
        {
            var auxValue = GetUInt64Value();
            if (!auxValue.HasValue) { throw new NullReferenceException("This ASN.1 Object is Undefined"); }
            return Convert.ToUInt64(auxValue.Value, provider);
        }
        #endregion
        /// <inheritdoc />
        public override object GetValue()
        {
            return internalValue;
        }

        /// <inheritdoc />
        public override bool IsValid()
        {
            return internalValue.HasValue;
        }

        /// <summary>
        ///   <para>Stores the given value internally.</para>  
        ///   <para>Checks the maximum and minimum values.</para>  
        /// </summary>
        /// <param name="aObject">Supports null, ulong, long, int, short, sbyte, uint, ushort, byte, string and BACnet_Unsigned values </param>
        /// <exception cref="ValueOutOfRange">Throwned when the given value is out of the allowed range.</exception>
        public override void SetValue(object aObject)
        {
            // Clearing raises no change event, unlike storing a new number.
            if (aObject == null)
            {
                lock (ObjectToLock)
                {
                    if (!internalValue.HasValue) { return; }
                    internalValue = null;
                }
                return;
            }

            string valueString;

            // Every integer type is funnelled into this ulong branch. Convert.ToUInt64 throws
            // OverflowException for negative values, so -1 fails before the range checks.
            if (aObject is ulong aValue)
            {
                lock (ObjectToLock)
                {
                    // Storing the same number again returns before the range checks and raises no
                    // event.
                    if (internalValue.HasValue && internalValue.Value == aValue) { return; }
                    // Limits are inclusive, and a rejected value leaves the previous value in
                    // place. Example: with limits 1..100, 0 and 101 throw and 100 is stored.
                    if (MinValue.HasValue && MinValue > aValue) { throw new ValueOutOfRange("Value is out of range" + Environment.NewLine + "Minimum allowed value is: " + MinValue); }
                    if (MaxValue.HasValue && MaxValue < aValue) { throw new ValueOutOfRange("Value is out of range" + Environment.NewLine + "Maximum allowed value is: " + MaxValue); }
                    internalValue = aValue;
                    // The event is raised while the shared lock is still held.
                    FireEvent();
                }
            }
            else if (aObject is long aValue1) { SetValue(Convert.ToUInt64(aValue1)); }
            else if (aObject is int aValue2) { SetValue(Convert.ToUInt64(aValue2)); }
            else if (aObject is short aValue3) { SetValue(Convert.ToUInt64(aValue3)); }
            else if (aObject is sbyte aValue4) { SetValue(Convert.ToUInt64(aValue4)); }
            else if (aObject is uint aValue5) { SetValue(Convert.ToUInt64(aValue5)); }
            else if (aObject is ushort aValue6) { SetValue(Convert.ToUInt64(aValue6)); }
            else if (aObject is byte aValue7) { SetValue(Convert.ToUInt64(aValue7)); }
            else if ((valueString = aObject as string) != null)
            {

                // The sentinel that ToString produces for an undefined value is read back as a
                // clear.
                if (valueString == "ÏÑVÃLÎÐ VÅLÜË")
                {
                    SetValue(null);
                }
                // Parse of a JSON Object
                else if (IsJsonString(valueString))
                {
                    // Strips the leading wrapper property so the remaining properties deserialize
                    // directly as a BACnet_Unsigned.
                    if (valueString.StartsWith("{\"StringType\":\"JSONString\",", StringComparison.Ordinal))
                        valueString = valueString.Replace("{\"StringType\":\"JSONString\",", "{");

                    var valueJson = JsonConvert.DeserializeObject<BACnet_Unsigned>(valueString);
                    SetValue(valueJson.GetValue());
                }
                else
                {
                    // ulong.Parse uses the current culture. It throws FormatException for
                    // non-numeric text and OverflowException above 18446744073709551615, and the
                    // parsed number then goes through the range checks.
                    SetValue(ulong.Parse(valueString));
                }
            }
            else if (aObject is BACnet_Unsigned valueBACnet)
            {
                // Copies only the number, and this instance's own limits apply to it.
                SetValue(valueBACnet.GetValue());
            }
            else
            {
                base.SetValue(aObject);
            }
        }

        /// <summary>
        ///   <para>Converts a nullable ulong to BACnet_Unsigned.</para>
        /// </summary>
        /// <param name="aValue"></param>
        /// <returns></returns>
        public static implicit operator BACnet_Unsigned(ulong? aValue) { return new BACnet_Unsigned(aValue); }


        /// <summary>
        /// Converts the <see cref="BACnet_Any"/> to <see cref="BACnet_Unsigned"/>.
        /// </summary>
        /// <param name="aValue">A value.</param>
        /// <returns></returns>
        public static implicit operator BACnet_Unsigned(BACnet_Any aValue) { return new BACnet_Unsigned(aValue); }

        /// <summary>
        ///   <para>Converts BACnet_Unsigned to a nullable ulong.</para>
        /// </summary>
        /// <param name="aValue"></param>
        /// <returns></returns>
        public static explicit operator ulong?(BACnet_Unsigned aValue) { return aValue.GetUInt64Value(); }

        /// <summary>
        /// The type of this ASN.1 object.
        /// </summary>
        public class TypeASN1 : BACnet_DataType.TypeASN1
        {
            /// <summary>
            /// Template limits that are copied into each instance built from this type. Null means
            /// no limit.
            /// </summary>
            internal uint? Length = null;
            internal ulong? MaxValue = null;
            internal ulong? MinValue = null;
            /// <inheritdoc />
            public TypeASN1(string aClassName) : base(aClassName, ApplicationTagChoice.TagUnsigned)
            {

            }

            /// <summary>
            ///   <para>Returns the maximum value.</para>  
            /// </summary>
            public ulong? GetMaxValue()
            {
                return MaxValue;
            }

            /// <summary>
            ///   <para>Returns the minimum value.</para>  
            /// </summary>
            public ulong? GetMinValue()
            {
                return MinValue;
            }

            /// <inheritdoc />
            public override ObjectASN1 NewObjectASN1()
            {
                // Instances created here carry this type's limits and length.
                return new BACnet_Unsigned(this);
            }

            /// <summary>
            ///   <para>Store the length of V-L-T.</para>  
            /// </summary>
            public void SetLength(uint? aLength)
            {
                Length = aLength;
            }

            /// <summary>
            ///   <para>Stores the maximum value.</para>  
            /// </summary>
            public void SetMaxValue(ulong? aMaxValue)
            {
                MaxValue = aMaxValue;
            }

            /// <summary>
            ///   <para>Stores the minimum value.</para>  
            /// </summary>
            public void SetMinValue(ulong? aMinValue)
            {
                MinValue = aMinValue;
            }

            /// <inheritdoc />
            public override string ToASN1(string aIndent)
            {
                var txt = "Unsigned";

                if (this is BACnet_Unsigned8.TypeASN1)
                {
                    txt = "Unsigned8";
                    // Subtype names carry a range suffix only when the limits differ from the full
                    // width. Limits 1 and 100 give "Unsigned8 (1..100)", and limits 0 and 255 give
                    // "Unsigned8".
                    if (MinValue != 0 || MaxValue != 255)
                    {
                        txt += " (" + MinValue + ".." + MaxValue + ")";
                    }
                    return txt;
                }
                if (this is BACnet_Unsigned16.TypeASN1)
                {
                    txt = "Unsigned16";
                    if (MinValue != 0 || MaxValue != 65535)
                    {
                        txt += " (" + MinValue + ".." + MaxValue + ")";
                    }
                    return txt;
                }
                if (this is BACnet_Unsigned32.TypeASN1)
                {
                    txt = "Unsigned32";
                    if (MinValue != 0 || MaxValue != 0xFFFFFFFF)
                    {
                        txt += " (" + MinValue + ".." + MaxValue + ")";
                    }
                    return txt;
                }
                // A plain Unsigned shows a range only when both limits are set.
                if (MinValue != null && MaxValue != null)
                {
                    txt += " (" + MinValue + ".." + MaxValue + ")";
                }
                return txt;
            }
        }
    }
}
