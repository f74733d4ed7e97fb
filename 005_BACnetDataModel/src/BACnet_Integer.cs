#region Using directives

using System;
using Newtonsoft.Json;

#endregion

namespace BACnetDataModel
{
   /// <summary>
   /// Represents INTEGER according to BACnetApplicationTagNumber = 2 ASN.1
   /// <remarks>The implementation is based on System.Nullable&lt;T&gt;.</remarks>
   /// </summary>
   public class BACnet_Integer
      : BACnet_DataType, IConditionalEquatable, IConditionalComparable
      , INullableValue<Int64?>
      , IEquatable<BACnet_Integer>
      , IComparable<BACnet_Integer>
      , ICloneable, IConvertible
   {
      #region Construtors

      /// <summary>
      /// Initializes a new instance of the <see cref="BACnet_Integer"/> class 
      /// without value and validy. <seealso cref="System.Nullable{Int64}"/> behaviour.
      /// </summary>
      public BACnet_Integer()
                : this(AsnType)
      {
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="BACnet_Integer"/> class 
      /// with the specified <paramref name="value"/> and valid if not null.
      /// <seealso cref="System.Nullable{Int64}"/> behaviour.
      /// </summary>
      /// <param name="value">The value that applies to <see cref="BACnet_Integer.Value"/>.
      /// <para>Use <b><i>null</i></b> empty value.</para></param>
      public BACnet_Integer(object value)
                : this(AsnType)
      {
         // The limits of the shared AsnType are already copied when SetValue runs, so an
         // out-of-range argument throws from here. Passing null leaves the new instance empty and
         // fires no event.
         SetValue(value);
      }

      protected Nullable<uint> length = null;
      protected Int64? maxValue = null;
      protected Int64? minValue = null;

      /// <summary>
      /// Protected constructor it allows to extend this class
      /// </summary>
      /// <param name="aTypeASN1"></param>
      protected BACnet_Integer(TypeASN1 aTypeASN1)
                : base(aTypeASN1)
      {
         // Limits are copied once per instance. Later SetMinValue, SetMaxValue or SetLength calls
         // on the descriptor affect only instances built afterwards. The default constructors all
         // use the static AsnType, so changing its limits changes every later plain
         // BACnet_Integer.
         minValue = aTypeASN1.minValue;
         maxValue = aTypeASN1.maxValue;
         length = aTypeASN1.length;
      }
      #endregion

      #region Public properties

      /// <summary>
      /// Gets a value indicating whether this 
      /// <see cref="BACnet_Integer"/> (IsValid) has a valid value of <typeparamref name="long"/>.
      /// <seealso cref="System.Nullable{Int64}"/> HasValue.
      /// </summary>
      /// <value><b>true</b> if this instance has value; otherwise, <b>false</b>.
      /// <seealso cref="System.Nullable{Int64}"/> HasValue.</value>
      public bool HasValue
      {
         get
         {
            return IsValid();
         }
      }

      /// <summary>
      /// Gets or sets the value.
      /// <seealso cref="System.Nullable{Int64}"/> Value.
      /// </summary>
      /// <value>The value.
      /// <seealso cref="System.Nullable{Int64}"/> Value.</value>
      public Int64? Value
      {
         get
         {
            return GetValue() as Int64?;
         }

         set
         {
            SetValue(value);
         }
      }
      #endregion

      #region Interface ICloneable, IComparable<BACnet_UnsignedInteger>, IComparable, IEquatable<BACnet_UnsignedInteger>, IEquatable

      /// <summary>
      /// Nullable.Compare puts an empty value before any value. Empty against -5 gives a negative
      /// result, and two empty instances give 0. other must not be null.
      /// </summary>
      public int CompareTo(BACnet_Integer other)
      {
         return Nullable.Compare(GetInt64Value(), other.GetInt64Value());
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
         BACnet_Integer lBACnet_UInt = obj as BACnet_Integer;
         // Any object that is not a BACnet_Integer becomes null here and so is unequal. Because
         // "as" also matches subclasses, a BACnet_Integer16 and a BACnet_Integer holding the same
         // number are equal.
         return Equals(lBACnet_UInt);
      }

      public bool Equals(BACnet_Integer other)
      {
         if (other == null)
         {
            return false;
         }

         // Two empty instances are equal. An empty instance and a set one are not.
         return GetInt64Value().Equals(other.GetInt64Value());
      }

      public sbyte? GetByteValue()
      {
         var lValue = GetInt64Value();
         // Convert.ToSByte throws OverflowException outside -128..127 instead of truncating. An
         // empty value gives null.
         return lValue.HasValue ? Convert.ToSByte(lValue.Value) : (sbyte?)null;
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

      public short? GetInt16Value()
      {
         var lValue = GetInt64Value();
         // Throws OverflowException outside -32768..32767. An empty value gives null.
         return lValue.HasValue ? Convert.ToInt16(lValue.Value) : (short?)null;
      }

      /// <summary>
      /// To retrieve <see cref="Int32"/> value of 
      /// <see cref="BACnet_Integer"/>.
      /// </summary>
      /// <returns>Returns <b>null</b> if the <see cref="BACnet_Integer"/> is set to 
      /// invalid.
      /// <seealso cref="BACnet_Integer.SetValue(object)"/></returns>
      public int? GetInt32Value()
      {
         var lValue = GetInt64Value();
         // Throws OverflowException outside the Int32 range, for example for 3000000000.
         return lValue.HasValue ? Convert.ToInt32(lValue.Value) : (int?)null;
      }

      public Int64? GetInt64Value()
      {
         return GetValue() as Int64?;
      }

      /// <summary>
      /// Return the resticted length of fhe Object Stock
      /// </summary>
      /// <returns><typeparamref name="uint"/></returns>
      public Nullable<uint> GetLength()
      {
         return length;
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
         var lValue = GetInt64Value();
         // An empty value prints this placeholder text. SetValue treats the same text as a request
         // to clear, so ToString output round-trips through SetValue.
         return lValue.HasValue ? lValue.ToString() : "ÏÑVÃLÎÐ VÅLÜË";
      }

      public string ToString(IFormatProvider provider)
      {
         // The provider is ignored.
         return ToString();
      }
      #endregion

      #region Interface ICloneable

      object ICloneable.Clone()
      {
         // A member-wise copy keeps the runtime type, the value and this instance's limits. The
         // copy belongs to no parent.
         var lClone = (BACnet_Integer)MemberwiseClone();
         lClone.SetParent(null);
         return lClone;
      }
      #endregion

      #region Interface IEquatable<ObjectASN1>

      int IConditionalComparable.ConditionalCompareTo(ObjectASN1 aObject)
      {
         var lBACnet_UInt = aObject as BACnet_Integer;

         // Unlike Equals, a null or differently typed argument throws here instead of giving
         // false.
         if (lBACnet_UInt == null)
         {
            throw new ArgumentNullException("Other is null or not INTEGER");
         }

         return CompareTo(lBACnet_UInt);
      }

      bool IConditionalEquatable.ConditionalEquals(ObjectASN1 aObject)
      {
         var lBACnet_UInt = aObject as BACnet_Integer;

         if (lBACnet_UInt == null)
         {
            throw new ArgumentNullException("Other is null or not INTEGER");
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
      /// Every conversion in this region throws NullReferenceException on an empty value instead of
      /// returning a default. The Convert overloads used throw OverflowException when the value
      /// does not fit the target type.
      /// </summary>
      bool IConvertible.ToBoolean(IFormatProvider provider)
      {
         var lInt64 = GetInt64Value();
         if (!lInt64.HasValue)
         {
            throw new NullReferenceException("This ASN.1 Object is Undefined");
         }

         // Convert.ToBoolean gives true for any nonzero value.
         return Convert.ToBoolean(lInt64.Value, provider);
      }

      byte IConvertible.ToByte(IFormatProvider provider)
      {
         var lInt64 = GetInt64Value();
         if (!lInt64.HasValue)
         {
            throw new NullReferenceException("This ASN.1 Object is Undefined");
         }

         return Convert.ToByte(lInt64.Value, provider);
      }

      char IConvertible.ToChar(IFormatProvider provider)
      {
         var lInt64 = GetInt64Value();
         if (!lInt64.HasValue)
         {
            throw new NullReferenceException("This ASN.1 Object is Undefined");
         }

         // Convert.ToChar throws OverflowException outside 0..65535.
         return Convert.ToChar(lInt64.Value, provider);
      }

      DateTime IConvertible.ToDateTime(IFormatProvider provider)
      {
         var lInt64 = GetInt64Value();
         if (!lInt64.HasValue)
         {
            throw new NullReferenceException("This ASN.1 Object is Undefined");
         }

         return Convert.ToDateTime(lInt64.Value, provider);
      }

      decimal IConvertible.ToDecimal(IFormatProvider provider)
      {
         var lInt64 = GetInt64Value();
         if (!lInt64.HasValue)
         {
            throw new NullReferenceException("This ASN.1 Object is Undefined");
         }

         return Convert.ToDecimal(lInt64.Value, provider);
      }

      double IConvertible.ToDouble(IFormatProvider provider)
      {
         var lInt64 = GetInt64Value();
         if (!lInt64.HasValue)
         {
            throw new NullReferenceException("This ASN.1 Object is Undefined");
         }

         return Convert.ToDouble(lInt64.Value, provider);
      }

      short IConvertible.ToInt16(IFormatProvider provider)
      {
         var lInt64 = GetInt64Value();
         if (!lInt64.HasValue)
         {
            throw new NullReferenceException("This ASN.1 Object is Undefined");
         }

         return Convert.ToInt16(lInt64.Value, provider);
      }

      int IConvertible.ToInt32(IFormatProvider provider)
      {
         var lInt64 = GetInt64Value();
         if (!lInt64.HasValue)
         {
            throw new NullReferenceException("This ASN.1 Object is Undefined");
         }

         return Convert.ToInt32(lInt64.Value, provider);
      }

      long IConvertible.ToInt64(IFormatProvider provider)
      {
         var lInt64 = GetInt64Value();
         if (!lInt64.HasValue)
         {
            throw new NullReferenceException("This ASN.1 Object is Undefined");
         }

         return Convert.ToInt64(lInt64.Value, provider);
      }

      sbyte IConvertible.ToSByte(IFormatProvider provider)
      {
         var lInt64 = GetInt64Value();
         if (!lInt64.HasValue)
         {
            throw new NullReferenceException("This ASN.1 Object is Undefined");
         }

         return Convert.ToSByte(lInt64.Value, provider);
      }

      float IConvertible.ToSingle(IFormatProvider provider)
      {
         var lInt64 = GetInt64Value();
         if (!lInt64.HasValue)
         {
            throw new NullReferenceException("This ASN.1 Object is Undefined");
         }

         return Convert.ToSingle(lInt64.Value, provider);
      }

      object IConvertible.ToType(Type conversionType, IFormatProvider provider)
      {
         if (conversionType.IsInstanceOfType(this))
         {
            return this;
         }

         var lInt64 = GetInt64Value();
         if (!lInt64.HasValue)
         {
            throw new NullReferenceException("This ASN.1 Object is Undefined");
         }

         return Convert.ChangeType(lInt64.Value, conversionType, provider);
      }

      ushort IConvertible.ToUInt16(IFormatProvider provider)
      {
         var lInt64 = GetInt64Value();
         if (!lInt64.HasValue)
         {
            throw new NullReferenceException("This ASN.1 Object is Undefined");
         }

         return Convert.ToUInt16(lInt64.Value, provider);
      }

      uint IConvertible.ToUInt32(IFormatProvider provider)
      {
         var lInt64 = GetInt64Value();
         if (!lInt64.HasValue)
         {
            throw new NullReferenceException("This ASN.1 Object is Undefined");
         }

         return Convert.ToUInt32(lInt64.Value, provider);
      }

      ulong IConvertible.ToUInt64(IFormatProvider provider)
      {
         var lInt64 = GetInt64Value();
         if (!lInt64.HasValue)
         {
            throw new NullReferenceException("This ASN.1 Object is Undefined");
         }

         return Convert.ToUInt64(lInt64.Value, provider);
      }
      #endregion

      #region Override of BACnet_DataType methods

      /// <summary>
      /// Returns the boxed Int64, or null when the instance is empty.
      /// </summary>
      public override object GetValue()
      {
         return internalValue;
      }

      /// <summary>
      /// Validity of object containing a value
      /// </summary>
      /// <returns><b>False</b> if value == null</returns>
      public override bool IsValid()
      {
         return internalValue.HasValue;
      }

      /// <summary>
      /// Typed setter to SetValue
      /// </summary>
      /// <param name="aObject">Object to set the value. Can be null</param>
      public override void SetValue(object aObject)
      {
         // Null clears the value. Clearing an already empty instance returns without firing an
         // event.
         if (aObject == null)
         {
            // For no value (BACnet Null tag = 0)
            lock (ObjectToLock)
            {
               if (!internalValue.HasValue)
               {
                  return;
               }

               internalValue = null;
               FireEvent();
            }
         }
         else if (aObject is Int64)
         {
            // The current (true) value to be set
            var lValue = (Int64)aObject;
            // The lock is static, so updates on every BACnet_Integer instance serialize on one
            // object. Handlers run by FireEvent run while it is held.
            lock (ObjectToLock)
            {
               // Setting the current value again returns before the range check and fires no
               // event. The stored value already passed the same limits when it was set.
               if (internalValue.HasValue && (internalValue.Value == lValue))
               {
                  return;
               }

               // The limits are checked before the assignment. An out-of-range value therefore
               // throws and leaves the old value and listeners untouched. For BACnet_Integer16,
               // 40000 fails the maxValue test against 32767.
               if (minValue.HasValue && (minValue > lValue))
               {
                  throw BACnet_ErrorException.NewPropertyValueOutOfRangePropertyException(
                     "INTEGER.Value=" + lValue + " lower than minValue=" + minValue);
               }

               if (maxValue.HasValue && (maxValue < lValue))
               {
                  throw BACnet_ErrorException.NewPropertyValueOutOfRangePropertyException(
                     "INTEGER.Value=" + lValue + " greater than maxValue=" + maxValue);
               }

               internalValue = lValue;

               FireEvent();
            }
         }
         else if (aObject is Int32)
         {
            // A boxed value matches only its own exact type, so each integer width needs its own
            // branch. Each is widened to Int64 and re-enters the Int64 branch, so range checks and
            // events stay in one place.
            SetValue(Convert.ToInt64((int)aObject));
         }
         else if (aObject is Int16)
         {
            SetValue(Convert.ToInt64((short)aObject));
         }
         else if (aObject is SByte)
         {
            SetValue(Convert.ToInt64((sbyte)aObject));
         }
         else if (aObject is UInt64)
         {
            // Convert.ToInt64 throws OverflowException for a ulong above Int64.MaxValue, before
            // any range check.
            SetValue(Convert.ToInt64((ulong)aObject));
         }
         else if (aObject is UInt32)
         {
            SetValue(Convert.ToInt64((uint)aObject));
         }
         else if (aObject is UInt16)
         {
            SetValue(Convert.ToInt64((ushort)aObject));
         }
         else if (aObject is Byte)
         {
            SetValue(Convert.ToInt64((byte)aObject));
         }
         else if (aObject is String)
         {
            var lString = aObject as string;
            // This is the exact text ToString returns for an empty value. It clears the instance
            // instead of being parsed.
            if (lString == "ÏÑVÃLÎÐ VÅLÜË")
            {
               SetValue(null);
            }
            else if (CommonResources.IsJsonString(lString))
            {
               //special test for BACnetde serialization
               if (lString.StartsWith("{\"StringType\":\"JSONString\",", StringComparison.Ordinal))
               {
                  // Replace acts on every occurrence, not only the leading one. For example,
                  // {"StringType":"JSONString","Value":5} becomes {"Value":5} before
                  // deserializing.
                  lString = lString.Replace("{\"StringType\":\"JSONString\",", "{");
               }

               var lValue = JsonConvert.DeserializeObject<BACnet_Integer>(lString);
               // Only the extracted value is kept. It passes through this instance's SetValue, so
               // this instance's limits and change event apply.
               SetValue(lValue.GetValue());
            }
            else
            {
               // If exception occurs propogate it to the caller.
               SetValue(Int64.Parse(lString));
            }
         }
         else if (aObject is BACnet_Integer)
         {
            var lBACnet_Int64 = aObject as BACnet_Integer;
            // Only the other instance's value is copied, not its limits. This instance's limits
            // decide, and an empty source clears this instance.
            SetValue(lBACnet_Int64.GetValue());
         }
         else
         {
            base.SetValue(aObject);
         }
      }
      #endregion

      #region Implicit/Explicit Casting

      public static implicit operator BACnet_Integer(Int64? aValue)
      {
         // A null argument produces an empty instance.
         return new BACnet_Integer(aValue);
      }

      public static implicit operator BACnet_Integer(BACnet_Any aValue)
      {
         return new BACnet_Integer(aValue);
      }

      public static explicit operator Int64?(BACnet_Integer aValue)
      {
         // aValue must not be null. An empty instance converts to null.
         return aValue.GetInt64Value();
      }
      #endregion

      #region Static fileds

      /// <summary>
      /// Shared by every default-constructed BACnet_Integer. While its limits are unset, the plain
      /// type accepts the whole Int64 range.
      /// </summary>
      public static readonly TypeASN1 AsnType = new TypeASN1("INTEGER");

      private static readonly object ObjectToLock = new object();

      //Contains the embarqued value (BACnetDataType for ASN1 serialization)
      private Int64? internalValue;
      #endregion

      #region Class TypeASN1

      public class TypeASN1
          : BACnet_DataType.TypeASN1
      {
         public TypeASN1(string aClassName)
             : base(aClassName, ApplicationTagChoice.TagInteger)
         {
         }

         internal Int64? maxValue = null;            // = null in BACnet
         internal Int64? minValue = null;            // = null in BACnet
         internal Nullable<uint> length = null;

         public Int64? GetMaxValue()
         {
            return maxValue;
         }

         public Int64? GetMinValue()
         {
            return minValue;
         }

         public override ObjectASN1 NewObjectASN1()
         {
            // Passing the descriptor selects the protected constructor, so the new instance takes
            // this descriptor's limits and starts empty.
            return new BACnet_Integer(this);
         }

         public void SetLength(Nullable<uint> aLength)
         {
            length = aLength;
         }

         public void SetMaxValue(Int64? aMaxValue)
         {
            maxValue = aMaxValue;
         }

         public void SetMinValue(Int64? aMinValue)
         {
            minValue = aMinValue;
         }

         public override string ToASN1(string aIndent)
         {
            string Result = "INTEGER";
            // The range is printed only when both bounds are set; a single bound is omitted. The
            // BACnet_Integer16 descriptor gives "INTEGER (-32768..32767)".
            if (minValue.HasValue && maxValue.HasValue)
            {
               Result += " (" + minValue + ".." + maxValue + ")";
            }

            return Result;
         }
      }
      #endregion
   }

   /// <summary>
   /// Represents INTEGER(-32768…32767) according to BACnetApplicationTagNumber = 2 ASN.1
   /// </summary>
   public class BACnet_Integer16 : BACnet_Integer
   {
      public static TypeASN1 AsnType = new TypeASN1("INTEGER16");

      public class TypeASN1 : BACnet_Integer.TypeASN1
      {
         public TypeASN1(string aClassName)
            : base(aClassName)
         {
            // These bounds make SetValue reject values outside the Int16 range, even though the
            // value is still stored as Int64.
            SetMinValue(-32768);
            SetMaxValue(32767);
         }

         public override ObjectASN1 NewObjectASN1()
         {
            // Overridden so that instances built from this descriptor are BACnet_Integer16, not
            // the base type.
            return new BACnet_Integer16(this);
         }
      }

      #region Construtors
      public BACnet_Integer16() : this(AsnType) { }

      public BACnet_Integer16(object value)
         : this()
      {
         // Chaining to this() installs the 16-bit limits before SetValue, so an out-of-range
         // argument throws from the constructor.
         SetValue(value);
      }

      /// <summary>
      /// Protected constructor it allows to extend this class
      /// </summary>
      /// <param name="aTypeASN1"></param>
      protected BACnet_Integer16(TypeASN1 aTypeASN1)
          : base(aTypeASN1)
      {
      }
      #endregion
   }
}
