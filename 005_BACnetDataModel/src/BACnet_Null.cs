#region Using directives

using System;
using System.Globalization;
#pragma warning disable 660, 661

#endregion

namespace BACnetDataModel
{
    /// <summary>
    /// Represents NULL according to BACnetApplicationTagNumber = 0 ASN.1
    /// </summary>
    public class BACnet_Null
       : BACnet_DataType, IConditionalEquatable
       , IEquatable<BACnet_Null>, IComparable<BACnet_Null>
       , ICloneable, IConvertible
    {
        /// <summary>
        /// Default instance
        /// </summary>
        public readonly static BACnet_Null Null = new BACnet_Null(true);

        public static readonly TypeASN1 AsnType = new TypeASN1("NULL");

        private bool internalIsValid;

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="BACnet_Null"/> class 
        /// without value and validy.
        /// </summary>
        public BACnet_Null() : this(AsnType)
        {
            // A default-constructed instance is valid and represents a present NULL. Only
            // SetValue(null) or the placeholder text makes it invalid.
            internalIsValid = true;
            SetParent(this);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BACnet_Null"/> class 
        /// with the specified <paramref name="value"/>.
        /// </summary>
        /// <param name="value">The value to set. Use <b><i>null</i></b> for an invalid instance.</param>
        public BACnet_Null(object value)
                : this()
        {
            // The instance starts valid. Null here invalidates it and fires an event, while a
            // string other than the placeholder leaves it valid with no event.
            SetValue(value);
        }

        /// <summary>
        /// Protected constructor it allows to extend this class
        /// </summary>
        /// <param name="aTypeASN1"></param>
        protected BACnet_Null(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        private BACnet_Null(bool aValid) : this()
        {
            // this() has already set validity to true and called SetParent. The flag is
            // overwritten directly, so no change event fires.
            internalIsValid = aValid;
            SetParent(this);
        }
        #endregion

        #region Interface ICloneable, IComparable<BACnet_UnsignedInteger>, IComparable, IEquatable<BACnet_UnsignedInteger>, IEquatable

        object ICloneable.Clone()
        {
            // The copy goes through SetValue with the source's GetValue text. "null" keeps it
            // valid and the placeholder text makes it invalid, so validity is copied by way of the
            // string form.
            return new BACnet_Null(this);
        }

        public int CompareTo(BACnet_Null other)
        {
            {
                // An invalid instance sorts after a valid one: invalid against valid gives 1,
                // valid against invalid gives -1, and equal validity gives 0. This is the reverse
                // of BACnet_Integer, where an empty value sorts first. other must not be null.
                if (!IsValid())
                {
                    return other.IsValid() ? 1 : 0;
                }

                return other.IsValid() ? 0 : -1;
            }
        }

        /// <summary>
        /// Determines whether the specified <see cref="System.Object" />, is equal to this instance.
        /// </summary>
        /// <remarks>Overrides the <see cref="ValueType.Equals"/> implementation.
        /// Must be overridden and implemented to avoid WARNING issues</remarks>
        /// <param name="obj">The <see cref="System.Object" /> to compare with this instance.</param>
        /// <returns>
        ///   <c>true</c> if the specified <see cref="System.Object" /> is equal to this instance; otherwise, <c>false</c>.
        /// </returns>
        public override bool Equals(object obj)
        {
            var lBACnet_Null = obj as BACnet_Null;
            return Equals(lBACnet_Null);
        }

        public bool Equals(BACnet_Null other)
        {
            // Equality depends only on validity, so any two valid instances are equal.
            return (other != null) && (IsValid().Equals(other.IsValid()));
        }

        /// <summary>
        /// Returns a hash code for this instance.
        /// </summary>
        /// <remarks>Overrides the <see cref="ValueType.GetHashCode"/> implementation.
        /// Must be overridden and implemented to avoid WARNING issues</remarks>
        /// <returns>
        /// A hash code for this instance, suitable for use in hashing algorithms 
        /// and data structures like a hash table. 
        /// </returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public static BACnet_Null NewObjectASN1()
        {
            // Uses the public constructor, so the result is valid, unlike instances built by
            // TypeASN1.NewObjectASN1.
            return new BACnet_Null();
        }

        /// <summary>
        /// Returns a <see cref="System.String" /> that represents this instance.
        /// </summary>
        /// <remarks>Overrides the <see cref="ValueType.ToString()"/> implementation.
        /// Must be overridden and implemented to avoid WARNING issues</remarks>
        /// <returns>
        /// A <see cref="System.String" /> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            return IsValid() ? "null" : "ÏÑVÃLÎÐ VÅLÜË";
        }

        public string ToString(IFormatProvider provider)
        {
            return ToString();
        }
        #endregion

        #region Interface IEquatable<ObjectASN1>

        bool IConditionalEquatable.ConditionalEquals(ObjectASN1 aObject)
        {
            var lBACnet_UInt = aObject as BACnet_Null;

            // A null or non-NULL argument throws here instead of giving false.
            if (lBACnet_UInt == null)
            {
                throw new ArgumentNullException("Other is null or not NULL");
            }

            return Equals(lBACnet_UInt);
        }
        #endregion

        #region Interface IConvertible

        TypeCode IConvertible.GetTypeCode()
        {
            return TypeCode.Object;
        }

        /// <summary>
        /// Every value conversion in this region throws, even for a valid instance, because NULL
        /// carries no value.
        /// </summary>
        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
            throw new NullReferenceException("This ASN.1 Object is Undefined");
        }

        byte IConvertible.ToByte(IFormatProvider provider)
        {
            throw new NullReferenceException("This ASN.1 Object is Undefined");
        }

        char IConvertible.ToChar(IFormatProvider provider)
        {
            throw new NullReferenceException("This ASN.1 Object is Undefined");
        }

        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {
            throw new NullReferenceException("This ASN.1 Object is Undefined");
        }

        decimal IConvertible.ToDecimal(IFormatProvider provider)
        {
            throw new NullReferenceException("This ASN.1 Object is Undefined");
        }

        double IConvertible.ToDouble(IFormatProvider provider)
        {
            throw new NullReferenceException("This ASN.1 Object is Undefined");
        }

        short IConvertible.ToInt16(IFormatProvider provider)
        {
            throw new NullReferenceException("This ASN.1 Object is Undefined");
        }

        int IConvertible.ToInt32(IFormatProvider provider)
        {
            throw new NullReferenceException("This ASN.1 Object is Undefined");
        }

        long IConvertible.ToInt64(IFormatProvider provider)
        {
            throw new NullReferenceException("This ASN.1 Object is Undefined");
        }

        sbyte IConvertible.ToSByte(IFormatProvider provider)
        {
            throw new NullReferenceException("This ASN.1 Object is Undefined");
        }

        float IConvertible.ToSingle(IFormatProvider provider)
        {
            throw new NullReferenceException("This ASN.1 Object is Undefined");
        }

        object IConvertible.ToType(Type conversionType, IFormatProvider provider)
        {
            if (conversionType.IsInstanceOfType(this))
            {
                return this;
            }

            if (conversionType.IsEnum || Type.GetTypeCode(conversionType) == TypeCode.Object)
            {
                throw new InvalidCastException("This ASN.1 Object cannot be converted to " + conversionType);
            }

            return Convert.ChangeType(this, conversionType, provider);
        }

        ushort IConvertible.ToUInt16(IFormatProvider provider)
        {
            throw new NullReferenceException("This ASN.1 Object is Undefined");
        }

        uint IConvertible.ToUInt32(IFormatProvider provider)
        {
            throw new NullReferenceException("This ASN.1 Object is Undefined");
        }

        ulong IConvertible.ToUInt64(IFormatProvider provider)
        {
            throw new NullReferenceException("This ASN.1 Object is Undefined");
        }
        #endregion

        #region Override of BACnet_DataType methods
        public override object GetValue()
        {
            // Returns the text "null" or the placeholder text, never a null reference.
            // SetValue(GetValue()) therefore reproduces the validity.
            return ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Validity of object containing a value
        /// </summary>
        /// <returns><b>False</b> if value == null</returns>
        public override bool IsValid()
        {
            return internalIsValid;
        }

        /// <summary>
        /// Typed setter to SetValue
        /// </summary>
        /// <param name="aObject">Object to set the value. Can be null</param>
        public override void SetValue(object aObject)
        {
            // Invalidating an already invalid instance returns without an event.
            if (aObject == null)
            {
                if (!internalIsValid)
                {
                    return;
                }

                internalIsValid = false;
                FireEvent();
            }
            else if (aObject is String)
            {
                var lString = aObject as string;
                // This is the text ToString returns for an invalid instance, so it invalidates
                // rather than validates.
                if (lString == "ÏÑVÃLÎÐ VÅLÜË")
                {
                    SetValue(null);
                }
                else
                {
                    // Any other string, whatever its content, makes the instance valid. An already
                    // valid instance returns with no event.
                    if (internalIsValid)
                    {
                        return;
                    }

                    internalIsValid = true;
                    FireEvent();
                }
            }
            else if (aObject is BACnet_Null)
            {
                var lBACnet_Null = aObject as BACnet_Null;
                // The source's validity is copied through the string form returned by GetValue.
                SetValue(lBACnet_Null.GetValue());
            }
            else
            {
                base.SetValue(aObject);
            }
        }
        #endregion

        public class TypeASN1
            : BACnet_DataType.TypeASN1
        {
            public TypeASN1(string aClassName)
                : base(aClassName, ApplicationTagChoice.TagNull)
            {
            }

            public override ObjectASN1 NewObjectASN1()
            {
                // The protected constructor leaves the validity flag at its default of false.
                // Instances built from this descriptor therefore start invalid until a value is
                // set.
                return new BACnet_Null(this);
            }

            public override string ToASN1(string aIndent)
            {
                return "NULL";
            }
        }
    }
}
