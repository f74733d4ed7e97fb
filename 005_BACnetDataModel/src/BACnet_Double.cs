/*
 * Wraps an optional double as a BACnet data type, where a missing value means undefined. All
 * writes go through SetValue, which accepts doubles, strings (sentinel text, JSON or numbers) or
 * another BACnet_Double, and raises FireEvent when it stores a double or clears a held value.
 * Reads go through GetValue, and comparison, equality, text output and the IConvertible members
 * all build on GetDoubleValue. One lock object, shared by all instances, serializes access to the
 * stored value. The nested TypeASN1 binds the class to the double application tag and creates
 * empty instances on request.
 */
using Newtonsoft.Json;
using System;
using System.Globalization;

namespace BACnetDataModel
{
    /// <summary>
    /// Instances are ordered, compared and converted by their nullable double. An instance with no
    /// value counts as undefined rather than as zero.
    /// </summary>
    [JsonObject]
    public class BACnet_Double : BACnet_DataType, IEquatable<BACnet_Double>, IComparable<BACnet_Double>, IConditionalEquatable, IConditionalComparable, INullableValue<double?>, ICloneable, IConvertible
    {
        /// <summary>
        /// Default type descriptor. The parameterless and object constructors bind new instances to
        /// it, and so does Clone.
        /// </summary>
        public static readonly TypeASN1 AsnType = new TypeASN1("Double");
        /// <summary>
        /// Static, so one lock serializes GetValue and SetValue across every BACnet_Double
        /// instance, not per object.
        /// </summary>
        private static readonly object ObjectToLock = new Object();
        /// <summary>
        /// Null means no value. IsValid and HasValue report exactly this.
        /// </summary>
        private double? internalValue;

        /// <summary>
        /// default constructor
        /// </summary>
        public BACnet_Double()
            : this(AsnType)
        {
        }

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="value">set the value of the ASN.1 object</param>
        /// <remarks>Value can be of type double (The preferred way), string and ASN.1 object</remarks>
        public BACnet_Double(object value)
            : this(AsnType)
        {
            // Routing through SetValue lets the constructor take a double, a string, JSON text or
            // another BACnet_Double. Passing a BACnet_Double copies its number, which is how Clone
            // builds its copy.
            SetValue(value);
        }

        
        /// <summary>
        /// Used by the nested TypeASN1.NewObjectASN1 so the created object carries that descriptor.
        /// The instance starts with no value.
        /// </summary>
        protected BACnet_Double(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        #region INullableValue<double?> Members

        public Boolean HasValue
        {
            get { return IsValid(); }
        }

        public double? Value
        {
            get { return this.GetValue() as double?; }
            // Boxing a double? that has no value yields null, so assigning null clears the object;
            // assigning 2.5 boxes a double and stores 2.5.
            set { this.SetValue(value); }
        }

        #endregion INullableValue<double?> Members

        #region IComparable<BACnet_Double> Members

        /// <summary>
        /// Nullable.Compare orders a missing value before any number and treats two missing values
        /// as equal. For example, empty against 1.5 gives a negative result and 2.0 against 1.5 a
        /// positive one. The other instance itself must not be null.
        /// </summary>
        public int CompareTo(BACnet_Double other)
        {
            return Nullable.Compare(this.GetDoubleValue(), other.GetDoubleValue());
        }

        #endregion IComparable<BACnet_Double> Members

        #region IEquatable<BACnet_Double> Members

        /// <summary>
        /// An object of another type becomes null through the as cast, so Equals(BACnet_Double)
        /// returns false for it.
        /// </summary>
        public override bool Equals(object obj)
        {
            BACnet_Double other = obj as BACnet_Double;

            return this.Equals(other);
        }

        public bool Equals(BACnet_Double other)
        {
            if (other == null)
            {
                return false;
            }
            // Nullable equality: two empty instances are equal, and empty never equals a number.
            // Two NaN values count as equal because double.Equals treats NaN as equal to itself.
            return this.GetDoubleValue().Equals(other.GetDoubleValue());
        }

        #endregion IEquatable<BACnet_Double> Members

        public double? GetDoubleValue()
        {
            return this.GetValue() as double?;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// The round-trip format "R" with the invariant culture always uses '.' as the decimal
        /// point. For example, 0.1 gives "0.1" and 1e20 gives "1E+20", and SetValue parses this
        /// text back with the same culture.
        /// </summary>
        public override string ToString()
        {
            double? value = GetDoubleValue();
            if (!value.HasValue)
            {
                // SetValue recognizes this same sentinel text and clears the value, so an empty
                // instance also survives a text round trip.
                return "ÏÑVÃLÎÐ VÅLÜË";
            }

            return value.Value.ToString("R", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The provider is ignored, so the output is always invariant-culture text.
        /// </summary>
        public string ToString(IFormatProvider provider)
        {
            return this.ToString();
        }

        #region ICloneable Members

        object ICloneable.Clone()
        {
            // The copy is built through the object constructor, so it gets the default AsnType
            // rather than this instance's descriptor.
            return new BACnet_Double(this);
        }

        #endregion ICloneable Members

        #region IConditionalComparable Members

        /// <summary>
        /// Accepts only a BACnet_Double. Null or any other type throws ArgumentNullException;
        /// otherwise the ordering is the same as CompareTo.
        /// </summary>
        int IConditionalComparable.ConditionalCompareTo(ObjectASN1 aObject)
        {
            BACnet_Double value = aObject as BACnet_Double;
            if (value == null)
            {
                throw new ArgumentNullException("Other is null or not DOUBLE");
            }
            return this.CompareTo(value);
        }

        #endregion IConditionalComparable Members

        #region IConditionalEquatable Members

        bool IConditionalEquatable.ConditionalEquals(ObjectASN1 aObject)
        {
            BACnet_Double value = aObject as BACnet_Double;
            if (value == null)
            {
                throw new ArgumentNullException("Other is null or not DOUBLE");
            }
            return this.Equals(value);
        }

        #endregion IConditionalEquatable Members

        #region IConvertible Members

        TypeCode IConvertible.GetTypeCode()
        {
            return TypeCode.Object;
        }

        /// <summary>
        /// Each IConvertible member follows this pattern: no value throws NullReferenceException,
        /// otherwise the double goes to Convert. For ToBoolean, any nonzero number, including NaN,
        /// gives true.
        /// </summary>
        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
            double? value = GetDoubleValue();
            if (!value.HasValue)
            {
                throw new System.NullReferenceException("This ASN.1 Object is Undefined");
            }
            return Convert.ToBoolean(value.Value, provider);
        }

        byte IConvertible.ToByte(IFormatProvider provider)
        {
            double? value = GetDoubleValue();
            if (!value.HasValue)
            {
                throw new System.NullReferenceException("This ASN.1 Object is Undefined");
            }
            return Convert.ToByte(value.Value, provider);
        }

        char IConvertible.ToChar(IFormatProvider provider)
        {
            double? value = GetDoubleValue();
            if (!value.HasValue)
            {
                throw new System.NullReferenceException("This ASN.1 Object is Undefined");
            }
            return Convert.ToChar(value.Value, provider);
        }

        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {
            double? value = GetDoubleValue();
            if (!value.HasValue)
            {
                throw new System.NullReferenceException("This ASN.1 Object is Undefined");
            }
            return Convert.ToDateTime(value.Value, provider);
        }

        decimal IConvertible.ToDecimal(IFormatProvider provider)
        {
            double? value = GetDoubleValue();
            if (!value.HasValue)
            {
                throw new System.NullReferenceException("This ASN.1 Object is Undefined");
            }
            return Convert.ToDecimal(value.Value, provider);
        }

        double IConvertible.ToDouble(IFormatProvider provider)
        {
            double? value = GetDoubleValue();
            if (!value.HasValue)
            {
                throw new System.NullReferenceException("This ASN.1 Object is Undefined");
            }
            return Convert.ToDouble(value.Value, provider);
        }

        Int16 IConvertible.ToInt16(IFormatProvider provider)
        {
            double? value = GetDoubleValue();
            if (!value.HasValue)
            {
                throw new System.NullReferenceException("This ASN.1 Object is Undefined");
            }
            return Convert.ToInt16(value.Value, provider);
        }

        Int32 IConvertible.ToInt32(IFormatProvider provider)
        {
            double? value = GetDoubleValue();
            if (!value.HasValue)
            {
                throw new System.NullReferenceException("This ASN.1 Object is Undefined");
            }
            // Convert rounds half to even, so 2.5 gives 2 and 3.5 gives 4. A number outside the
            // Int32 range throws OverflowException.
            return Convert.ToInt32(value.Value, provider);
        }

        Int64 IConvertible.ToInt64(IFormatProvider provider)
        {
            double? value = GetDoubleValue();
            if (!value.HasValue)
            {
                throw new System.NullReferenceException("This ASN.1 Object is Undefined");
            }
            return Convert.ToInt64(value.Value, provider);
        }

        sbyte IConvertible.ToSByte(IFormatProvider provider)
        {
            double? value = GetDoubleValue();
            if (!value.HasValue)
            {
                throw new System.NullReferenceException("This ASN.1 Object is Undefined");
            }
            return Convert.ToSByte(value.Value, provider);
        }

        float IConvertible.ToSingle(IFormatProvider provider)
        {
            double? value = GetDoubleValue();
            if (!value.HasValue)
            {
                throw new System.NullReferenceException("This ASN.1 Object is Undefined");
            }
            return Convert.ToSingle(value.Value, provider);
        }

        object IConvertible.ToType(Type conversionType, IFormatProvider provider)
        {
            // Returns the instance itself when the target is this class or a base type or
            // interface it implements, such as object or IConvertible. Any other type gets the
            // plain double through Convert.ChangeType.
            if (conversionType.IsInstanceOfType(this))
            {
                return this;
            }
            double? value = GetDoubleValue();
            if (!value.HasValue)
            {
                throw new System.NullReferenceException("This ASN.1 Object is Undefined");
            }
            return Convert.ChangeType(value.Value, conversionType, provider);
        }

        UInt16 IConvertible.ToUInt16(IFormatProvider provider)
        {
            double? value = GetDoubleValue();
            if (!value.HasValue)
            {
                throw new System.NullReferenceException("This ASN.1 Object is Undefined");
            }
            return Convert.ToUInt16(value.Value, provider);
        }

        UInt32 IConvertible.ToUInt32(IFormatProvider provider)
        {
            double? value = GetDoubleValue();
            if (!value.HasValue)
            {
                throw new System.NullReferenceException("This ASN.1 Object is Undefined");
            }
            return Convert.ToUInt32(value.Value, provider);
        }

        UInt64 IConvertible.ToUInt64(IFormatProvider provider)
        {
            double? value = GetDoubleValue();
            if (!value.HasValue)
            {
                throw new System.NullReferenceException("This ASN.1 Object is Undefined");
            }
            return Convert.ToUInt64(value.Value, provider);
        }

        #endregion IConvertible Members

        #region override methods

        public override Object/*double?*/ GetValue()
        {
            lock (ObjectToLock)
            {
                return internalValue;
            }
        }

        public override bool IsValid()
        {
            return (internalValue != null);
        }

        /// <summary>
        /// Null clears the value, a double stores it, strings are decoded, and a BACnet_Double is
        /// copied. Every other type, including float and integer types, is passed to the base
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
                    internalValue = new Nullable<double>();
                    FireEvent();
                }
            }
            else
            {
                if (aObject is double)
                {
                    double value = (double)aObject;
                    lock (ObjectToLock)
                    {
                        internalValue = value;
                        // There is no equality check here, so writing the same number twice raises
                        // two events. FireEvent runs while the shared lock is held.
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
                            // The leading string-type marker property is removed so that the
                            // remaining object deserializes as a BACnet_Double.
                            if (avString.StartsWith("{\"StringType\":\"JSONString\",", StringComparison.Ordinal))
                            {
                                avString = avString.Replace("{\"StringType\":\"JSONString\",", "{");
                            }
                            // The JSON is deserialized into a temporary instance, and its value is
                            // applied through the recursive call. A deserialization error
                            // propagates to the caller.
                            var tmpValCopy = JsonConvert.DeserializeObject<BACnet_Double>(avString);
                            SetValue(tmpValCopy.GetValue());
                            return;
                            #endregion
                        }
                        else
                        {
                            // Invariant parsing accepts "1.5" regardless of the thread culture.
                            // Text that is not a number, such as "abc", throws FormatException.
                            double result = double.Parse(avString, CultureInfo.InvariantCulture);
                            SetValue(result);
                            return;
                        }
					   }
                    }
                    else
                    {
                        BACnet_Double value = aObject as BACnet_Double;
                        if (value != null)
                        {
                            BACnet_Double other = value;
                            // Copies only the number (or its absence) from the other instance, not
                            // its type descriptor.
                            SetValue(other.GetValue());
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

        #region Convert Implicit

        //Convert to BACnet_Double
        public static implicit operator BACnet_Double(double? aValue)
        {
            // A null double? gives an instance with no value; 4.2 gives one holding 4.2.
            return new BACnet_Double(aValue);
        }

        /// <summary>
        /// The argument is handled by SetValue exactly like any other object passed to the object
        /// constructor.
        /// </summary>
        public static implicit operator BACnet_Double(BACnet_Any aValue)
        {
            return new BACnet_Double(aValue);
        }

        public static explicit operator double?(BACnet_Double aValue)
        {
            // An instance with no value converts to null.
            return aValue.GetDoubleValue();
        }

        #endregion Convert operator

        /// <summary>
        /// Type descriptor that ties this class to the double application tag.
        /// </summary>
        public class TypeASN1 : BACnet_DataType.TypeASN1
        {
            public TypeASN1(String aClassName)
                : base(aClassName, ApplicationTagChoice.TagDouble)
            {
            }

            /// <summary>
            /// Creates an empty instance bound to this descriptor through the protected
            /// constructor.
            /// </summary>
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_Double(this);
            }

            /// <summary>
            /// The indent is unused; the ASN.1 text is always the bare type name.
            /// </summary>
            override public string ToASN1(string aIndent)
            {
                return "Double";
            }
        }
    }
}
