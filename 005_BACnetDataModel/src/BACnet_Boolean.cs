using System;
using Newtonsoft.Json;

namespace BACnetDataModel
{
    /// <summary>
    /// This type has exactly 1 Subtype. 
    /// The ASN.1 type Boolean references the following primitive data type(s): BOOLEAN
    /// </summary>
    public class BACnet_Boolean : BACnet_DataType, IConditionalEquatable, INullableValue<bool?>, IEquatable<BACnet_Boolean>, IComparable<BACnet_Boolean>, ICloneable, IConvertible
    {
        /// <summary>
        /// ASN.1 TypeDeclaration
        /// </summary>
        public static readonly TypeASN1 AsnType = new TypeASN1("BOOLEAN");

        /// <summary>
        /// ASN.1.TypeDeclaration for type BOOLEAN
        /// </summary>
        public class TypeASN1 : BACnet_DataType.TypeASN1
        {
            /// <summary>
            /// TypeASN1 for BOOLEAN
            /// </summary>
            /// <param name="aClassName">Name of Instance Type</param>
            public TypeASN1(string aClassName) : base(aClassName, ApplicationTagChoice.TagBoolean)
            {
            }

            /// <summary>
            /// Create a new BOOLEAN
            /// </summary>
            /// <returns>A new BOOLEAN</returns>
            public override ObjectASN1 NewObjectASN1()
            {
                BACnet_Boolean instance = new BACnet_Boolean(this);
                return instance;
            }

            /// <summary>
            /// Converting a TypeDeclaration to a relevant ASN.1 Source String
            /// Example: BACnetLog-Status::= Boolean
            /// </summary>
            /// <param name="aIndent">Used for Pretty Printing</param>
            /// <returns>ASN.1 Source String</returns>
            public override string ToASN1(string aIndent)
            {
                return "BOOLEAN";
            }

        }

        /// <summary>
        /// Static, so one lock is shared by every BOOLEAN instance. It is held while clearing the
        /// value or setting it from a bool.
        /// </summary>
        private static readonly object ObjectToLock = new object();
        private bool? internalValue;

        /// <summary>
        /// Instantiate a BOOLEAN object of the Defined Type
        /// </summary>
        public BACnet_Boolean()
            : this(AsnType)
        {
        }

        /// <summary>
        /// Instantiate a BOOLEAN object
        /// </summary>
        /// <param name="value">Instantiate BOOLEAN object with a value</param>
        public BACnet_Boolean(object value)
            : this(AsnType)
        {
            // Any input SetValue accepts works here. Null gives an undefined instance.
            SetValue(value);
        }

        /// <summary>
        /// Instantiate a BOOLEAN object of the Named Value Type
        /// </summary>
        /// <param name="aTypeASN1">Value Type</param>
        protected BACnet_Boolean(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        /// <summary>
        /// Gets a value indicating whether this instance has value.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance has value; otherwise, <c>false</c>.
        /// </value>
        public bool HasValue
        {
            get { return IsValid(); }
        }

        /// <summary>
        /// Gets the value.
        /// </summary>
        /// <value>
        /// The value.
        /// </value>
        public bool? Value
        {
            get { return GetValue() as bool?; }
            set { SetValue(value); }
        }

        /// <summary>
        /// Compares to.
        /// </summary>
        /// <param name="other">The other.</param>
        /// <returns></returns>
        public int CompareTo(BACnet_Boolean other)
        {
            // Nullable.Compare orders undefined before false, and false before true.
            return Nullable.Compare(GetBooleanValue(), other.GetBooleanValue());
        }

        /// <summary>
        /// Determines whether the specified <see cref="System.Object" />, is equal to this instance.
        /// </summary>
        /// <param name="obj">The <see cref="System.Object" /> to compare with this instance.</param>
        /// <returns>
        ///   <c>true</c> if the specified <see cref="System.Object" /> is equal to this instance; otherwise, <c>false</c>.
        /// </returns>
        public override bool Equals(object obj)
        {
            BACnet_Boolean x = obj as BACnet_Boolean;
            return Equals(x);
        }

        /// <summary>
        /// Indicates whether the current object is equal to another object of the same type.
        /// </summary>
        /// <param name="other">An object to compare with this object.</param>
        /// <returns>
        /// true if the current object is equal to the <paramref name="other" /> parameter; otherwise, false.
        /// </returns>
        public bool Equals(BACnet_Boolean other)
        {
            // Two undefined values compare equal. A null or non-BOOLEAN other is never equal.
            return (other != null && GetBooleanValue().Equals(other.GetBooleanValue()));
        }

        /// <summary>
        /// Get the Internal value, simple bool
        /// </summary>
        /// <returns>The boolean value of the object as a C# bool</returns>
        public bool? GetBooleanValue()
        {
            return GetValue() as bool?;
        }

        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        /// <returns>
        /// A hash code for the current <see cref="T:System.Object" />.
        /// </returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// BACnet_Boolean value as String
        /// </summary>
        /// <returns>String value of BACnet_Boolean</returns>
        public override string ToString()
        {
            bool? value = GetBooleanValue();
            if (!value.HasValue)
            {
                return CommonResources.VALUE_NOT_DEFINED_S;
            }
            // Lower-case output that bool.Parse reads back in SetValue.
            string ret = value.Value ? "true" : "false";
            return ret;
        }

        /// <summary>
        /// BACnet_Boolean value as String
        /// </summary>
        /// <param name="provider">The provider.</param>
        /// <returns></returns>
        public string ToString(IFormatProvider provider)
        {
            // The provider is ignored; the text is the same as ToString().
            return ToString();
        }
        #region Extension Interface Implimentation

        object ICloneable.Clone()
        {
            // Copies the value through SetValue's BACnet_Boolean branch. The clone always gets the
            // default AsnType, not this instance's type.
            return new BACnet_Boolean(this);
        }

        bool IConditionalEquatable.ConditionalEquals(ObjectASN1 aObject)
        {
            BACnet_Boolean b = aObject as BACnet_Boolean;
            if (Object.ReferenceEquals(b, null))
            {
                // Also thrown when aObject is not null but is not a BOOLEAN.
                throw new ArgumentNullException("Other is null or not BOOLEAN");
            }
            return Equals(b);
        }

        /// <summary>
        /// Gets the <see cref="T:System.TypeCode" /> of the current <see cref="T:BACnet_Boolean" />.</summary>
        /// <returns>
        /// The enumerated constant <see cref="F:System.TypeCode.Object" />.</returns>
        TypeCode IConvertible.GetTypeCode()
        {
            // Object, not Boolean, so the framework does not treat this instance as a primitive
            // bool.
            return TypeCode.Object;
        }

        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
            bool? val = GetBooleanValue();
            if (!val.HasValue)
            {
                // Every conversion throws when the value is undefined. Numeric results are 1 for
                // true and 0 for false.
                throw new NullReferenceException("This ASN.1 Object is Undefined");
            }
            return Convert.ToBoolean(val.Value, provider);
        }

        byte IConvertible.ToByte(IFormatProvider provider)
        {
            bool? val = GetBooleanValue();
            if (!val.HasValue)
            {
                throw new NullReferenceException("This ASN.1 Object is Undefined");
            }
            return Convert.ToByte(val.Value, provider);
        }

        char IConvertible.ToChar(IFormatProvider provider)
        {
            bool? val = GetBooleanValue();
            if (!val.HasValue)
            {
                throw new NullReferenceException("This ASN.1 Object is Undefined");
            }
            // Convert.ToChar has no bool conversion and throws InvalidCastException.
            return Convert.ToChar(val.Value, provider);
        }

        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {
            bool? val = GetBooleanValue();
            if (!val.HasValue)
            {
                throw new NullReferenceException("This ASN.1 Object is Undefined");
            }
            // Convert.ToDateTime has no bool conversion and throws InvalidCastException.
            return Convert.ToDateTime(val.Value, provider);
        }

        decimal IConvertible.ToDecimal(IFormatProvider provider)
        {
            bool? val = GetBooleanValue();
            if (!val.HasValue)
            {
                throw new NullReferenceException("This ASN.1 Object is Undefined");
            }
            return Convert.ToDecimal(val.Value, provider);
        }

        double IConvertible.ToDouble(IFormatProvider provider)
        {
            bool? val = GetBooleanValue();
            if (!val.HasValue)
            {
                throw new NullReferenceException("This ASN.1 Object is Undefined");
            }
            return Convert.ToDouble(val.Value, provider);
        }

        short IConvertible.ToInt16(IFormatProvider provider)
        {
            bool? val = GetBooleanValue();
            if (!val.HasValue)
            {
                throw new NullReferenceException("This ASN.1 Object is Undefined");
            }
            return Convert.ToInt16(val.Value, provider);
        }

        int IConvertible.ToInt32(IFormatProvider provider)
        {
            bool? val = GetBooleanValue();
            if (!val.HasValue)
            {
                throw new NullReferenceException("This ASN.1 Object is Undefined");
            }
            return Convert.ToInt32(val.Value, provider);
        }

        long IConvertible.ToInt64(IFormatProvider provider)
        {
            bool? val = GetBooleanValue();
            if (!val.HasValue)
            {
                throw new NullReferenceException("This ASN.1 Object is Undefined");
            }
            return Convert.ToInt64(val.Value, provider);
        }

        sbyte IConvertible.ToSByte(IFormatProvider provider)
        {
            bool? val = GetBooleanValue();
            if (!val.HasValue)
            {
                throw new NullReferenceException("This ASN.1 Object is Undefined");
            }
            return Convert.ToSByte(val.Value, provider);
        }

        float IConvertible.ToSingle(IFormatProvider provider)
        {
            bool? val = GetBooleanValue();
            if (!val.HasValue)
            {
                throw new NullReferenceException("This ASN.1 Object is Undefined");
            }
            return Convert.ToSingle(val.Value, provider);
        }

        object IConvertible.ToType(Type conversionType, IFormatProvider provider)
        {
            // The value itself is converted, so a target type without an IConvertible method
            // does not lead back here.
            if (conversionType.IsInstanceOfType(this))
            {
                return this;
            }
            bool? val = GetBooleanValue();
            if (!val.HasValue)
            {
                throw new NullReferenceException("This ASN.1 Object is Undefined");
            }
            return Convert.ChangeType(val.Value, conversionType, provider);
        }

        ushort IConvertible.ToUInt16(IFormatProvider provider)
        {
            bool? val = GetBooleanValue();
            if (!val.HasValue)
            {
                throw new NullReferenceException("This ASN.1 Object is Undefined");
            }
            return Convert.ToUInt16(val.Value, provider);
        }

        uint IConvertible.ToUInt32(IFormatProvider provider)
        {
            bool? val = GetBooleanValue();
            if (!val.HasValue)
            {
                throw new NullReferenceException("This ASN.1 Object is Undefined");
            }
            return Convert.ToUInt32(val.Value, provider);
        }

        ulong IConvertible.ToUInt64(IFormatProvider provider)
        {
            bool? val = GetBooleanValue();
            if (!val.HasValue)
            {
                throw new NullReferenceException("This ASN.1 Object is Undefined");
            }
            return Convert.ToUInt64(val.Value, provider);
        }

        #endregion
        /// <summary>
        /// Gets the value.
        /// </summary>
        /// <returns>The ASN1 Object value as a C#.</returns>
        public override object GetValue()
        {
            return internalValue;
        }

        /// <summary>
        /// Determines if the internal value is valid
        /// </summary>
        /// <returns>true if a value has been set</returns>
        public override bool IsValid()
        {
            return internalValue.HasValue;
        }

            /// <summary>
        /// Function used internally to Set the ASN1.Value
        /// </summary>
        /// <param name="aObject">Input Type is overloaded to optimize the numerous types of parameters.
        /// <para>Boolean Strings are (true | false) </para>
        /// <para>C# bool</para>
        /// <para>BACnet_Boolean (to ensure SubType invariance)</para>
        /// <para>null - Value is Undefined</para>
        /// </param>
        public override void SetValue(object aObject)
        {
            if (aObject == null)
            {
                lock (ObjectToLock)
                {
                    // Clearing an already undefined value raises no event.
                    if (!internalValue.HasValue)
                    {
                        return;
                    }
                    internalValue = null;
                    FireEvent();
                }
            }
            else if (aObject is bool)
            {
                bool x = (bool)aObject;
                lock (ObjectToLock)
                {
                    // Setting the value it already holds raises no event.
                    if (internalValue.HasValue && internalValue.Value == x)
                    {
                        return;
                    }
                    internalValue = x;
                    FireEvent();
                }
            }
            else if (aObject is string)
            {
                string stringValue = (string)aObject;
                if (stringValue == CommonResources.VALUE_NOT_DEFINED_S)
                {
                    SetValue(null);
                }
                else if (CommonResources.IsJsonString(stringValue))
                {
                    if (stringValue.StartsWith("{\"StringType\":\"JSONString\",", StringComparison.Ordinal))
                    {
                        // Drops the wrapper's type field so the remaining object can be
                        // deserialized as a BACnet_Boolean.
                        stringValue = stringValue.Replace("{\"StringType\":\"JSONString\",", "{");
                        
                    }
                    var b = JsonConvert.DeserializeObject<BACnet_Boolean>(stringValue);
                    SetValue(b.GetValue());
                }
                else
                {
                    // bool.Parse ignores case and surrounding whitespace. Any other text throws
                    // FormatException.
                    SetValue(bool.Parse(stringValue));
                }
            }
            else if (aObject is BACnet_Boolean)
            {
                // Unwraps to bool? boxed as a bool or null, so this lands in the bool or null
                // branch.
                SetValue(((BACnet_Boolean)aObject).GetValue());
            }
            else
            {
                base.SetValue(aObject);
            }
        }

        /// <summary>
        /// Implicit cast null bool to BACnet_Boolean
        /// </summary>
        /// <param name="aValue">bool</param>
        /// <returns>Boolean object instance</returns>
        public static implicit operator BACnet_Boolean(bool? aValue)
        {
            // A null bool? boxes to null, giving an undefined instance.
            return new BACnet_Boolean(aValue);
        }



        /// <summary>
        /// Implicit cast generic BACnet_Any to BACnet_Boolean
        /// </summary>
        /// <param name="aValue">BACnet_Any</param>
        /// <returns>Boolean object instance</returns>
        public static implicit operator BACnet_Boolean(BACnet_Any aValue)
        {
            // Conversion of BACnet_Any falls through to the base class SetValue.
            return new BACnet_Boolean(aValue);
        }

        /// <summary>
        /// Explicit cast from BACnet_Boolean to System.Boolean?
        /// </summary>
        /// <param name="aValue">BACnet_Boolean</param>
        /// <returns>System.Boolean</returns>
        public static explicit operator bool?(BACnet_Boolean aValue)
        {
            return aValue.GetBooleanValue();
        }
    }
}
