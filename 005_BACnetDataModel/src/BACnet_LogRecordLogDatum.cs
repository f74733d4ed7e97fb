/*
 * Models the value part of a log record as a CHOICE with eleven alternatives, tags 0 to 10. Each
 * alternative is registered once on the static descriptor against the EnumChoice value of the same
 * number. Each alternative has a typed property: its getter casts the result of GetIndexValue, and
 * its setter goes through SetIndexValue(index, value), which forwards to the base Choice's
 * integer-indexed setter. Reads call InternalGetSetIndexValue with its flag false. A second group
 * of parameterless SetBACnetX() methods makes the same call with the flag true and returns the
 * alternative's object typed.
 */
using System;

namespace BACnetDataModel
{
	/// <summary>
	/// BACnetLogRecord.logDatum ::= CHOICE {
	///         log-status      [0] BACnetLogStatus,
	///         boolean-value   [1] BOOLEAN,
	///         real-value      [2] REAL,
	///         enum-value      [3] ENUMERATED,
	///         unsigned-value  [4] Unsigned,
	///         signed-value    [5] INTEGER,
	///         bitstring-value [6] BIT STRING,
	///         null-value      [7] NULL,
	///         failure         [8] BACnetError,
	///         time-change     [9] REAL,
	///         any-value       [10] ABSTRACT-SYNTAX.&amp;Type
	/// }
	/// </summary>
	[BACnetLabel("BACnetLogRecord.logDatum")]
	public class BACnet_LogRecordLogDatum : Choice
	{
		/// <summary>
		/// Built once by the static initializer; the field types' own AsnType descriptors are read
		/// at that time.
		/// </summary>
		public static readonly TypeASN1 AsnType = new TypeASN1("BACnetLogRecord.logDatum");
		public class TypeASN1 : Choice.TypeASN1
		{
			public TypeASN1(string aClassName)
				: base(aClassName)
			{
				// Registration order follows the tag numbers 0 to 10. Each number must agree with
				// the BACnetTag on the matching property, because lookups use the EnumChoice value
				// as the index.
				AddField("LogStatus",
					(uint)EnumChoice.LogStatus,
					BACnet_LogStatus.AsnType);

				AddField("BooleanValue",
					(uint)EnumChoice.BooleanValue,
					BACnet_Boolean.AsnType);

				// RealValue and TimeChange both use BACnet_Real and differ only in their tags, 2
				// and 9, so the index passed, not the value's type, decides which alternative is
				// used.
				AddField("RealValue",
					(uint)EnumChoice.RealValue,
					BACnet_Real.AsnType);

				AddField("EnumValue",
					(uint)EnumChoice.EnumValue,
					BACnet_Enumerated.AsnType);

				AddField("UnsignedValue",
					(uint)EnumChoice.UnsignedValue,
					BACnet_Unsigned.AsnType);

				AddField("SignedValue",
					(uint)EnumChoice.SignedValue,
					BACnet_Integer.AsnType);

				// The bit-string alternative uses BACnet_LogRecordLogDatumBitstringValue, a bit
				// string with no named bits, while LogStatus at tag 0 is a bit string with three
				// named bits.
				AddField("BitstringValue",
					(uint)EnumChoice.BitstringValue,
					BACnet_LogRecordLogDatumBitstringValue.AsnType);

				AddField("NullValue",
					(uint)EnumChoice.NullValue,
					BACnet_Null.AsnType);

				AddField("Failure",
					(uint)EnumChoice.Failure,
					BACnet_Error.AsnType);

				AddField("TimeChange",
					(uint)EnumChoice.TimeChange,
					BACnet_Real.AsnType);

				// AnyValue at tag 10 is the open alternative, typed BACnet_Any, for a value of any
				// type.
				AddField("AnyValue",
					(uint)EnumChoice.AnyValue,
					BACnet_Any.AsnType);
			}
			public override ObjectASN1 NewObjectASN1()
			{
				return new BACnet_LogRecordLogDatum(this);
			}
		}
		/// <summary>
		/// These values double as the context tags and as the indices passed to the base Choice;
		/// renumbering one breaks its match with its BACnetTag attribute.
		/// </summary>
		public enum EnumChoice : uint
		{
			LogStatus = 0,
			BooleanValue = 1,
			RealValue = 2,
			EnumValue = 3,
			UnsignedValue = 4,
			SignedValue = 5,
			BitstringValue = 6,
			NullValue = 7,
			Failure = 8,
			TimeChange = 9,
			AnyValue = 10
		}

		
		public BACnet_LogRecordLogDatum()
			: this(AsnType)
		{
		}
		
		protected BACnet_LogRecordLogDatum(TypeASN1 aTypeASN1)
			: base(aTypeASN1)
		{
		}

		// BACnet Type = BACnet_Any
        [BACnetTag(10)]
		[BACnetLabel("AnyValue")]
		[System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
		[System.ComponentModel.Description("BACnet Type = BACnet_Any")]
		public BACnet_Any AnyValue
		{
			// Unlike the sequence types, these properties carry no PropertyOrder attribute; they
			// are declared alphabetically by name rather than by tag.
			get
			{
				return GetBACnetAnyValue();
			}
			// Resolves to the SetBACnetAnyValue(object) overload; the parameterless overload of
			// the same name instead returns the alternative's object.
			set
			{
				SetBACnetAnyValue(value);
			}
		}

		// BACnet Type = BACnet_LogRecord_logDatum_bitstring_value
        [BACnetTag(6)]
		[BACnetLabel("BitstringValue")]
		[System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
		[System.ComponentModel.Description("BACnet Type = BACnet_LogRecord_logDatum_bitstring_value")]
		public BACnet_LogRecordLogDatumBitstringValue BitstringValue
		{
			get
			{
				return GetBACnetBitstringValue();
			}
			set
			{
				SetBACnetBitstringValue(value);
			}
		}

		// BACnet Type = BACnet_Boolean
        [BACnetTag(1)]
		[BACnetLabel("BooleanValue")]
		[System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
		[System.ComponentModel.Description("BACnet Type = BACnet_Boolean")]
		public BACnet_Boolean BooleanValue
		{
			get
			{
				return GetBACnetBooleanValue();
			}
			set
			{
				SetBACnetBooleanValue(value);
			}
		}

		// BACnet Type = BACnet_Enumerated
        [BACnetTag(3)]
		[BACnetLabel("EnumValue")]
		[System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
		[System.ComponentModel.Description("BACnet Type = BACnet_Enumerated")]
		public BACnet_Enumerated EnumValue
		{
			get
			{
				return GetBACnetEnumValue();
			}
			set
			{
				SetBACnetEnumValue(value);
			}
		}

		// BACnet Type = BACnet_Error
        [BACnetTag(8)]
		[BACnetLabel("Failure")]
		[System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
		[System.ComponentModel.Description("BACnet Type = BACnet_Error")]
		public BACnet_Error Failure
		{
			get
			{
				return GetBACnetFailure();
			}
			set
			{
				SetBACnetFailure(value);
			}
		}

		// BACnet Type = BACnet_LogStatus
        [BACnetTag(0)]
		[BACnetLabel("LogStatus")]
		[System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
		[System.ComponentModel.Description("BACnet Type = BACnet_LogStatus")]
		public BACnet_LogStatus LogStatus
		{
			get
			{
				return GetBACnetLogStatus();
			}
			set
			{
				SetBACnetLogStatus(value);
			}
		}

		// BACnet Type = BACnet_Null
        [BACnetTag(7)]
		[BACnetLabel("NullValue")]
		[System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
		[System.ComponentModel.Description("BACnet Type = BACnet_Null")]
		public BACnet_Null NullValue
		{
			get
			{
				return GetBACnetNullValue();
			}
			set
			{
				SetBACnetNullValue(value);
			}
		}

		// BACnet Type = BACnet_Real
        [BACnetTag(2)]
		[BACnetLabel("RealValue")]
		[System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
		[System.ComponentModel.Description("BACnet Type = BACnet_Real")]
		public BACnet_Real RealValue
		{
			get
			{
				return GetBACnetRealValue();
			}
			set
			{
				SetBACnetRealValue(value);
			}
		}

		// BACnet Type = BACnet_Integer
        [BACnetTag(5)]
		[BACnetLabel("SignedValue")]
		[System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
		[System.ComponentModel.Description("BACnet Type = BACnet_Integer")]
		public BACnet_Integer SignedValue
		{
			get
			{
				return GetBACnetSignedValue();
			}
			set
			{
				SetBACnetSignedValue(value);
			}
		}

		// BACnet Type = BACnet_Real
        [BACnetTag(9)]
		[BACnetLabel("TimeChange")]
		[System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
		[System.ComponentModel.Description("BACnet Type = BACnet_Real")]
		public BACnet_Real TimeChange
		{
			get
			{
				return GetBACnetTimeChange();
			}
			set
			{
				SetBACnetTimeChange(value);
			}
		}

		// BACnet Type = BACnet_Unsigned
        [BACnetTag(4)]
		[BACnetLabel("UnsignedValue")]
		[System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
		[System.ComponentModel.Description("BACnet Type = BACnet_Unsigned")]
		public BACnet_Unsigned UnsignedValue
		{
			get
			{
				return GetBACnetUnsignedValue();
			}
			set
			{
				SetBACnetUnsignedValue(value);
			}
		}
		
		/// <summary>
		/// Every typed getter has this shape: read the alternative at its EnumChoice index, then
		/// cast. The cast is explicit, so an object of another type at that index throws
		/// InvalidCastException.
		/// </summary>
		public BACnet_Any GetBACnetAnyValue()
		{
			return (BACnet_Any)GetIndexValue(EnumChoice.AnyValue);
		}
		
		public BACnet_LogRecordLogDatumBitstringValue GetBACnetBitstringValue()
		{
			return (BACnet_LogRecordLogDatumBitstringValue)GetIndexValue(EnumChoice.BitstringValue);
		}
		
		public BACnet_Boolean GetBACnetBooleanValue()
		{
			return (BACnet_Boolean)GetIndexValue(EnumChoice.BooleanValue);
		}
		
		public BACnet_Enumerated GetBACnetEnumValue()
		{
			return (BACnet_Enumerated)GetIndexValue(EnumChoice.EnumValue);
		}
		
		public BACnet_Error GetBACnetFailure()
		{
			return (BACnet_Error)GetIndexValue(EnumChoice.Failure);
		}
		
		public BACnet_LogStatus GetBACnetLogStatus()
		{
			return (BACnet_LogStatus)GetIndexValue(EnumChoice.LogStatus);
		}
		
		public BACnet_Null GetBACnetNullValue()
		{
			return (BACnet_Null)GetIndexValue(EnumChoice.NullValue);
		}
		
		public BACnet_Real GetBACnetRealValue()
		{
			return (BACnet_Real)GetIndexValue(EnumChoice.RealValue);
		}
		
		public BACnet_Integer GetBACnetSignedValue()
		{
			return (BACnet_Integer)GetIndexValue(EnumChoice.SignedValue);
		}
		
		public BACnet_Real GetBACnetTimeChange()
		{
			return (BACnet_Real)GetIndexValue(EnumChoice.TimeChange);
		}
		
		public BACnet_Unsigned GetBACnetUnsignedValue()
		{
			return (BACnet_Unsigned)GetIndexValue(EnumChoice.UnsignedValue);
		}
		
		/// <summary>
		/// Reads with the mode flag false, while SetIndexValue(EnumChoice) makes the same base call
		/// with true. Both convert the enum to int, so EnumChoice.TimeChange reaches the base as 9.
		/// </summary>
		public ObjectASN1 GetIndexValue(EnumChoice aIndex)
		{
			return InternalGetSetIndexValue((int)aIndex, false);
		}
		
		/// <summary>
		/// Parameterless setter overloads return the object obtained with the flag true, cast to
		/// the alternative's type. For example, SetBACnetRealValue() hands back a BACnet_Real for
		/// the caller to work on.
		/// </summary>
		public BACnet_Any SetBACnetAnyValue()
		{
			return (BACnet_Any)SetIndexValue(EnumChoice.AnyValue);
		}
		
		/// <summary>
		/// Value overloads pass the object straight to SetIndexValue(index, value); how it is
		/// converted is left to the base Choice.
		/// </summary>
		public void SetBACnetAnyValue(object aValue)
		{
			SetIndexValue(EnumChoice.AnyValue, aValue);
		}
		
		public BACnet_LogRecordLogDatumBitstringValue SetBACnetBitstringValue()
		{
			return (BACnet_LogRecordLogDatumBitstringValue)SetIndexValue(EnumChoice.BitstringValue);
		}
		
		public void SetBACnetBitstringValue(object aValue)
		{
			SetIndexValue(EnumChoice.BitstringValue, aValue);
		}
		
		public BACnet_Boolean SetBACnetBooleanValue()
		{
			return (BACnet_Boolean)SetIndexValue(EnumChoice.BooleanValue);
		}
		
		public void SetBACnetBooleanValue(object aValue)
		{
			SetIndexValue(EnumChoice.BooleanValue, aValue);
		}
		
		public BACnet_Enumerated SetBACnetEnumValue()
		{
			return (BACnet_Enumerated)SetIndexValue(EnumChoice.EnumValue);
		}
		
		public void SetBACnetEnumValue(object aValue)
		{
			SetIndexValue(EnumChoice.EnumValue, aValue);
		}
		
		public BACnet_Error SetBACnetFailure()
		{
			return (BACnet_Error)SetIndexValue(EnumChoice.Failure);
		}
		
		public void SetBACnetFailure(object aValue)
		{
			SetIndexValue(EnumChoice.Failure, aValue);
		}
		
		public BACnet_LogStatus SetBACnetLogStatus()
		{
			return (BACnet_LogStatus)SetIndexValue(EnumChoice.LogStatus);
		}
		
		public void SetBACnetLogStatus(object aValue)
		{
			SetIndexValue(EnumChoice.LogStatus, aValue);
		}
		
		public BACnet_Null SetBACnetNullValue()
		{
			return (BACnet_Null)SetIndexValue(EnumChoice.NullValue);
		}
		
		public void SetBACnetNullValue(object aValue)
		{
			SetIndexValue(EnumChoice.NullValue, aValue);
		}
		
		public BACnet_Real SetBACnetRealValue()
		{
			return (BACnet_Real)SetIndexValue(EnumChoice.RealValue);
		}
		
		public void SetBACnetRealValue(object aValue)
		{
			SetIndexValue(EnumChoice.RealValue, aValue);
		}
		
		public BACnet_Integer SetBACnetSignedValue()
		{
			return (BACnet_Integer)SetIndexValue(EnumChoice.SignedValue);
		}
		
		public void SetBACnetSignedValue(object aValue)
		{
			SetIndexValue(EnumChoice.SignedValue, aValue);
		}
		
		public BACnet_Real SetBACnetTimeChange()
		{
			return (BACnet_Real)SetIndexValue(EnumChoice.TimeChange);
		}
		
		public void SetBACnetTimeChange(object aValue)
		{
			SetIndexValue(EnumChoice.TimeChange, aValue);
		}
		
		public BACnet_Unsigned SetBACnetUnsignedValue()
		{
			return (BACnet_Unsigned)SetIndexValue(EnumChoice.UnsignedValue);
		}
		
		public void SetBACnetUnsignedValue(object aValue)
		{
			SetIndexValue(EnumChoice.UnsignedValue, aValue);
		}
		
		/// <summary>
		/// The only public path that passes true to InternalGetSetIndexValue; all eleven
		/// parameterless SetBACnetX methods go through it.
		/// </summary>
		public ObjectASN1 SetIndexValue(EnumChoice aIndex)
		{
			return InternalGetSetIndexValue((int)aIndex, true);
		}

		/// <summary>
		/// Casts to int and calls the inherited integer-indexed setter through base, so
		/// EnumChoice.NullValue becomes index 7.
		/// </summary>
		public void SetIndexValue(EnumChoice aIndex, object aValue)
		{
			base.SetIndexValue((int)aIndex, aValue);
		}
	}
}
