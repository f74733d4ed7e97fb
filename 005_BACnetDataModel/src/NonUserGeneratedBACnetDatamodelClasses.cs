/*
 * Defines typed wrappers for five BACnet notification-parameter sequences and for the BACnet
 * notify-type enumeration, all built on the ASN.1 base classes Sequence and BACnet_Enumerated.
 * Each class holds one static TypeASN1 descriptor, built once at type initialization, that
 * registers its fields or named values. An instance is made either by the public constructor,
 * which passes that shared descriptor, or by the descriptor's NewObjectASN1 factory. Property
 * access flows from a typed property to a typed Get/Set method, then to GetIndexValue or
 * SetIndexValue keyed by the nested EnumChoice, and finally to the base InternalGetIndexValue. The
 * System.ComponentModel attributes on each property shape how it appears in a property grid.
 */
#region References.
using System;
using BACnetLogger;
using System.ComponentModel;
using BACnetDataModel;
#endregion

namespace BACnetDataModel
{
	#region BACnet_NotificationParametersFloatingLimit : Sequence
	/// <summary>
	/// Sequence of four fields: a reference value, status flags, a setpoint and an error limit,
	/// with the reals typed as BACnet_Real.
	/// </summary>
	public class BACnet_NotificationParametersFloatingLimit : Sequence
	{
		/// <summary>
		/// Shared by every instance made through the public constructor, so the field list below is
		/// built once per class rather than once per object.
		/// </summary>
		public static readonly TypeASN1 AsnType = new TypeASN1("BACnetNotificationParameters.floating-limit");

		public BACnet_NotificationParametersFloatingLimit() : this(AsnType)
		{
		}

		/// <summary>
		/// Protected so the nested descriptor, and any subclass with its own descriptor, can supply
		/// the type; the public constructor always passes AsnType.
		/// </summary>
		protected BACnet_NotificationParametersFloatingLimit(TypeASN1 aTypeASN1) : base(aTypeASN1)
		{
		}

		public class TypeASN1 : Sequence.TypeASN1
		{
			/// <summary>
			/// Each AddField gives the field name, its context tag, its element type's descriptor
			/// and a false flag. The tags 0 to 3 also match the call order, and EnumChoice below
			/// relies on that: if a field is inserted or reordered here, the enum values must be
			/// changed to match.
			/// </summary>
			public TypeASN1(string aClassName) : base(aClassName)
			{
				AddField("ReferenceValue",new uint?(0),BACnet_Real.AsnType,false);
				AddField("StatusFlags",new uint?(1),BACnetStatusFlags.AsnType,false);
				AddField("SetpointValue",new uint?(2),BACnet_Real.AsnType,false);
				AddField("ErrorLimit",new uint?(3),BACnet_Real.AsnType,false);
			}

			/// <summary>
			/// Factory used by the descriptor to create instances; passing this keeps the new
			/// object bound to the same descriptor rather than to a fresh one.
			/// </summary>
			public override ObjectASN1 NewObjectASN1()
			{
				return new BACnet_NotificationParametersFloatingLimit(this);
			}
		}

		/// <summary>
		/// Each value equals both the field's AddField position and its context tag, so casting it
		/// to int gives the index that InternalGetIndexValue receives.
		/// </summary>
		public enum EnumChoice : uint
		{
			ReferenceValue = 0U,
			StatusFlags = 1U,
			SetpointValue = 2U,
			ErrorLimit = 3U,
		}

		/// <summary>
		/// PropertyOrder follows the tag number, not the alphabetical declaration order, so a grid
		/// shows ErrorLimit last (order 3). RefreshProperties.All asks the grid to re-read every
		/// property after this one is set.
		/// </summary>
		[PropertyOrder(3)]
		[BACnetLabel("ErrorLimit")]
		[BACnetTag(3)]
			[RefreshProperties(RefreshProperties.All)]
		[Description("BACnet Type = BACnet_Real")]
		public BACnet_Real ErrorLimit
		{
			  get { return GetBACnetErrorLimit(); }
			  set { SetBACnetErrorLimit(value); }
		}

		[PropertyOrder(0)]
		[BACnetLabel("ReferenceValue")]
		[BACnetTag(0)]
			[RefreshProperties(RefreshProperties.All)]
		[Description("BACnet Type = BACnet_Real")]
		public BACnet_Real ReferenceValue
		{
			  get { return GetBACnetReferenceValue(); }
			  set { SetBACnetReferenceValue(value); }
		}

		[PropertyOrder(2)]
		[BACnetLabel("SetpointValue")]
		[BACnetTag(2)]
			[RefreshProperties(RefreshProperties.All)]
		[Description("BACnet Type = BACnet_Real")]
		public BACnet_Real SetpointValue
		{
			  get { return GetBACnetSetpointValue(); }
			  set { SetBACnetSetpointValue(value); }
		}

		[PropertyOrder(1)]
		[BACnetLabel("StatusFlags")]
		[BACnetTag(1)]
			[RefreshProperties(RefreshProperties.All)]
		[Description("BACnet Type = BACnetStatusFlags")]
		public BACnetStatusFlags StatusFlags
		{
			  get { return GetBACnetStatusFlags(); }
			  set { SetBACnetStatusFlags(value); }
		}
		public BACnet_Real GetBACnetErrorLimit()
		{
			// The cast throws InvalidCastException if the element stored at this index is not a
			// BACnet_Real; the descriptor registers BACnet_Real.AsnType for this field.
			return (BACnet_Real)GetIndexValue(EnumChoice.ErrorLimit);
		}
		public BACnet_Real GetBACnetReferenceValue()
		{
			return (BACnet_Real)GetIndexValue(EnumChoice.ReferenceValue);
		}
		public BACnet_Real GetBACnetSetpointValue()
		{
			return (BACnet_Real)GetIndexValue(EnumChoice.SetpointValue);
		}
		public BACnetStatusFlags GetBACnetStatusFlags()
		{
			return (BACnetStatusFlags)GetIndexValue(EnumChoice.StatusFlags);
		}
		/// <summary>
		/// Converts the enum to a nullable int index and returns the element object held by the
		/// base Sequence, typed only as ObjectASN1; the typed getters above cast it.
		/// </summary>
		public ObjectASN1 GetIndexValue(EnumChoice aIndex)
		{
			return InternalGetIndexValue(new int?((int)aIndex));
		}
		public void SetBACnetErrorLimit(object aValue)
		{
			SetIndexValue(EnumChoice.ErrorLimit,aValue);
		}
		public void SetBACnetReferenceValue(object aValue)
		{
			SetIndexValue(EnumChoice.ReferenceValue,aValue);
		}
		public void SetBACnetSetpointValue(object aValue)
		{
			SetIndexValue(EnumChoice.SetpointValue,aValue);
		}
		public void SetBACnetStatusFlags(object aValue)
		{
			SetIndexValue(EnumChoice.StatusFlags,aValue);
		}
		/// <summary>
		/// Does not replace the element; it fetches the existing element and calls its SetValue, so
		/// aValue is interpreted by that element's type. If InternalGetIndexValue returned null,
		/// the SetValue call would throw NullReferenceException.
		/// </summary>
		public void SetIndexValue(EnumChoice aIndex,object aValue)
		{
			InternalGetIndexValue(new int?((int)aIndex)).SetValue(aValue);
		}
	}
	#endregion

	#region BACnet_NotificationParametersOutOfRange : Sequence
	/// <summary>
	/// Same layout as the floating-limit sequence, but the four fields are an exceeding value,
	/// status flags, a deadband and an exceeded limit.
	/// </summary>
	public class BACnet_NotificationParametersOutOfRange : Sequence
	{
		public static readonly TypeASN1 AsnType = new TypeASN1("BACnetNotificationParameters.out-of-range");

		public BACnet_NotificationParametersOutOfRange() : this(AsnType)
		{
		}

		protected BACnet_NotificationParametersOutOfRange(TypeASN1 aTypeASN1) : base(aTypeASN1)
		{
		}

		public class TypeASN1 : Sequence.TypeASN1
		{
			public TypeASN1(string aClassName) : base(aClassName)
			{
				// Tags 0 to 3 match EnumChoice below; all three numeric fields use BACnet_Real.
				AddField("ExceedingValue",new uint?(0),BACnet_Real.AsnType,false);
				AddField("StatusFlags",new uint?(1),BACnetStatusFlags.AsnType,false);
				AddField("Deadband",new uint?(2),BACnet_Real.AsnType,false);
				AddField("ExceededLimit",new uint?(3),BACnet_Real.AsnType,false);
			}

			public override ObjectASN1 NewObjectASN1()
			{
				return new BACnet_NotificationParametersOutOfRange(this);
			}
		}

		public enum EnumChoice : uint
		{
			ExceedingValue = 0U,
			StatusFlags = 1U,
			Deadband = 2U,
			ExceededLimit = 3U,
		}

		/// <summary>
		/// Declared before ExceededLimit and ExceedingValue, but PropertyOrder(2) places it third,
		/// after StatusFlags.
		/// </summary>
		[PropertyOrder(2)]
		[BACnetLabel("Deadband")]
		[BACnetTag(2)]
			[RefreshProperties(RefreshProperties.All)]
		[Description("BACnet Type = BACnet_Real")]
		public BACnet_Real Deadband
		{
			  get { return GetBACnetDeadband(); }
			  set { SetBACnetDeadband(value); }
		}

		[PropertyOrder(3)]
		[BACnetLabel("ExceededLimit")]
		[BACnetTag(3)]
			[RefreshProperties(RefreshProperties.All)]
		[Description("BACnet Type = BACnet_Real")]
		public BACnet_Real ExceededLimit
		{
			  get { return GetBACnetExceededLimit(); }
			  set { SetBACnetExceededLimit(value); }
		}

		[PropertyOrder(0)]
		[BACnetLabel("ExceedingValue")]
		[BACnetTag(0)]
			[RefreshProperties(RefreshProperties.All)]
		[Description("BACnet Type = BACnet_Real")]
		public BACnet_Real ExceedingValue
		{
			  get { return GetBACnetExceedingValue(); }
			  set { SetBACnetExceedingValue(value); }
		}

		[PropertyOrder(1)]
		[BACnetLabel("StatusFlags")]
		[BACnetTag(1)]
			[RefreshProperties(RefreshProperties.All)]
		[Description("BACnet Type = BACnetStatusFlags")]
		public BACnetStatusFlags StatusFlags
		{
			  get { return GetBACnetStatusFlags(); }
			  set { SetBACnetStatusFlags(value); }
		}
		public BACnet_Real GetBACnetDeadband()
		{
			return (BACnet_Real)GetIndexValue(EnumChoice.Deadband);
		}
		public BACnet_Real GetBACnetExceededLimit()
		{
			return (BACnet_Real)GetIndexValue(EnumChoice.ExceededLimit);
		}
		public BACnet_Real GetBACnetExceedingValue()
		{
			return (BACnet_Real)GetIndexValue(EnumChoice.ExceedingValue);
		}
		public BACnetStatusFlags GetBACnetStatusFlags()
		{
			return (BACnetStatusFlags)GetIndexValue(EnumChoice.StatusFlags);
		}
		public ObjectASN1 GetIndexValue(EnumChoice aIndex)
		{
			return InternalGetIndexValue(new int?((int)aIndex));
		}
		public void SetBACnetDeadband(object aValue)
		{
			SetIndexValue(EnumChoice.Deadband,aValue);
		}
		public void SetBACnetExceededLimit(object aValue)
		{
			SetIndexValue(EnumChoice.ExceededLimit,aValue);
		}
		public void SetBACnetExceedingValue(object aValue)
		{
			SetIndexValue(EnumChoice.ExceedingValue,aValue);
		}
		public void SetBACnetStatusFlags(object aValue)
		{
			SetIndexValue(EnumChoice.StatusFlags,aValue);
		}
		public void SetIndexValue(EnumChoice aIndex,object aValue)
		{
			InternalGetIndexValue(new int?((int)aIndex)).SetValue(aValue);
		}
	}
	#endregion

	#region BACnet_NotificationParametersSignedOutOfRange : Sequence
	/// <summary>
	/// Signed variant of the out-of-range sequence: the two limit values are BACnet_Integer while
	/// the deadband stays BACnet_Unsigned.
	/// </summary>
	public class BACnet_NotificationParametersSignedOutOfRange : Sequence
	{
		public static readonly TypeASN1 AsnType = new TypeASN1("BACnetNotificationParameters.signed-out-of-range");

		public BACnet_NotificationParametersSignedOutOfRange() : this(AsnType)
		{
		}

		protected BACnet_NotificationParametersSignedOutOfRange(TypeASN1 aTypeASN1) : base(aTypeASN1)
		{
		}

		public class TypeASN1 : Sequence.TypeASN1
		{
			public TypeASN1(string aClassName) : base(aClassName)
			{
				// Unlike the real-valued out-of-range sequence, tag 2 (Deadband) is unsigned while
				// tags 0 and 3 are signed integers, so each getter below casts to a different
				// type.
				AddField("ExceedingValue",new uint?(0),BACnet_Integer.AsnType,false);
				AddField("StatusFlags",new uint?(1),BACnetStatusFlags.AsnType,false);
				AddField("Deadband",new uint?(2),BACnet_Unsigned.AsnType,false);
				AddField("ExceededLimit",new uint?(3),BACnet_Integer.AsnType,false);
			}

			public override ObjectASN1 NewObjectASN1()
			{
				return new BACnet_NotificationParametersSignedOutOfRange(this);
			}
		}

		public enum EnumChoice : uint
		{
			ExceedingValue = 0U,
			StatusFlags = 1U,
			Deadband = 2U,
			ExceededLimit = 3U,
		}

		/// <summary>
		/// The property type must stay BACnet_Unsigned to match the descriptor at tag 2; declaring
		/// it BACnet_Integer would make the getter's cast fail at run time.
		/// </summary>
		[PropertyOrder(2)]
		[BACnetLabel("Deadband")]
		[BACnetTag(2)]
			[RefreshProperties(RefreshProperties.All)]
		[Description("BACnet Type = BACnet_Unsigned")]
		public BACnet_Unsigned Deadband
		{
			  get { return GetBACnetDeadband(); }
			  set { SetBACnetDeadband(value); }
		}

		[PropertyOrder(3)]
		[BACnetLabel("ExceededLimit")]
		[BACnetTag(3)]
			[RefreshProperties(RefreshProperties.All)]
		[Description("BACnet Type = BACnet_Integer")]
		public BACnet_Integer ExceededLimit
		{
			  get { return GetBACnetExceededLimit(); }
			  set { SetBACnetExceededLimit(value); }
		}

		[PropertyOrder(0)]
		[BACnetLabel("ExceedingValue")]
		[BACnetTag(0)]
			[RefreshProperties(RefreshProperties.All)]
		[Description("BACnet Type = BACnet_Integer")]
		public BACnet_Integer ExceedingValue
		{
			  get { return GetBACnetExceedingValue(); }
			  set { SetBACnetExceedingValue(value); }
		}

		[PropertyOrder(1)]
		[BACnetLabel("StatusFlags")]
		[BACnetTag(1)]
			[RefreshProperties(RefreshProperties.All)]
		[Description("BACnet Type = BACnetStatusFlags")]
		public BACnetStatusFlags StatusFlags
		{
			  get { return GetBACnetStatusFlags(); }
			  set { SetBACnetStatusFlags(value); }
		}
		/// <summary>
		/// Casts to BACnet_Unsigned because tag 2 was registered with BACnet_Unsigned.AsnType.
		/// </summary>
		public BACnet_Unsigned GetBACnetDeadband()
		{
			return (BACnet_Unsigned)GetIndexValue(EnumChoice.Deadband);
		}
		public BACnet_Integer GetBACnetExceededLimit()
		{
			return (BACnet_Integer)GetIndexValue(EnumChoice.ExceededLimit);
		}
		public BACnet_Integer GetBACnetExceedingValue()
		{
			return (BACnet_Integer)GetIndexValue(EnumChoice.ExceedingValue);
		}
		public BACnetStatusFlags GetBACnetStatusFlags()
		{
			return (BACnetStatusFlags)GetIndexValue(EnumChoice.StatusFlags);
		}
		public ObjectASN1 GetIndexValue(EnumChoice aIndex)
		{
			return InternalGetIndexValue(new int?((int)aIndex));
		}
		public void SetBACnetDeadband(object aValue)
		{
			SetIndexValue(EnumChoice.Deadband,aValue);
		}
		public void SetBACnetExceededLimit(object aValue)
		{
			SetIndexValue(EnumChoice.ExceededLimit,aValue);
		}
		public void SetBACnetExceedingValue(object aValue)
		{
			SetIndexValue(EnumChoice.ExceedingValue,aValue);
		}
		public void SetBACnetStatusFlags(object aValue)
		{
			SetIndexValue(EnumChoice.StatusFlags,aValue);
		}
		/// <summary>
		/// Same in-place update as the other sequences; the EnumChoice value 0 to 3 is the index
		/// passed on.
		/// </summary>
		public void SetIndexValue(EnumChoice aIndex,object aValue)
		{
			InternalGetIndexValue(new int?((int)aIndex)).SetValue(aValue);
		}
	}
	#endregion

	#region BACnet_NotificationParametersUnsignedOutOfRange : Sequence
	/// <summary>
	/// Fully unsigned variant: the exceeding value, deadband and exceeded limit are all
	/// BACnet_Unsigned.
	/// </summary>
	public class BACnet_NotificationParametersUnsignedOutOfRange : Sequence
	{
		public static readonly TypeASN1 AsnType = new TypeASN1("BACnetNotificationParameters.unsigned-out-of-range");

		public BACnet_NotificationParametersUnsignedOutOfRange() : this(AsnType)
		{
		}

		protected BACnet_NotificationParametersUnsignedOutOfRange(TypeASN1 aTypeASN1) : base(aTypeASN1)
		{
		}

		public class TypeASN1 : Sequence.TypeASN1
		{
			public TypeASN1(string aClassName) : base(aClassName)
			{
				// Four fields at tags 0 to 3, in the same order and with the same names as the
				// signed variant, so the EnumChoice values coincide.
				AddField("ExceedingValue",new uint?(0),BACnet_Unsigned.AsnType,false);
				AddField("StatusFlags",new uint?(1),BACnetStatusFlags.AsnType,false);
				AddField("Deadband",new uint?(2),BACnet_Unsigned.AsnType,false);
				AddField("ExceededLimit",new uint?(3),BACnet_Unsigned.AsnType,false);
			}

			public override ObjectASN1 NewObjectASN1()
			{
				return new BACnet_NotificationParametersUnsignedOutOfRange(this);
			}
		}

		public enum EnumChoice : uint
		{
			ExceedingValue = 0U,
			StatusFlags = 1U,
			Deadband = 2U,
			ExceededLimit = 3U,
		}

		[PropertyOrder(2)]
		[BACnetLabel("Deadband")]
		[BACnetTag(2)]
			[RefreshProperties(RefreshProperties.All)]
		[Description("BACnet Type = BACnet_Unsigned")]
		public BACnet_Unsigned Deadband
		{
			  get { return GetBACnetDeadband(); }
			  set { SetBACnetDeadband(value); }
		}

		[PropertyOrder(3)]
		[BACnetLabel("ExceededLimit")]
		[BACnetTag(3)]
			[RefreshProperties(RefreshProperties.All)]
		[Description("BACnet Type = BACnet_Unsigned")]
		public BACnet_Unsigned ExceededLimit
		{
			  get { return GetBACnetExceededLimit(); }
			  set { SetBACnetExceededLimit(value); }
		}

		[PropertyOrder(0)]
		[BACnetLabel("ExceedingValue")]
		[BACnetTag(0)]
			[RefreshProperties(RefreshProperties.All)]
		[Description("BACnet Type = BACnet_Unsigned")]
		public BACnet_Unsigned ExceedingValue
		{
			  get { return GetBACnetExceedingValue(); }
			  set { SetBACnetExceedingValue(value); }
		}

		[PropertyOrder(1)]
		[BACnetLabel("StatusFlags")]
		[BACnetTag(1)]
			[RefreshProperties(RefreshProperties.All)]
		[Description("BACnet Type = BACnetStatusFlags")]
		public BACnetStatusFlags StatusFlags
		{
			  get { return GetBACnetStatusFlags(); }
			  set { SetBACnetStatusFlags(value); }
		}
		public BACnet_Unsigned GetBACnetDeadband()
		{
			return (BACnet_Unsigned)GetIndexValue(EnumChoice.Deadband);
		}
		public BACnet_Unsigned GetBACnetExceededLimit()
		{
			return (BACnet_Unsigned)GetIndexValue(EnumChoice.ExceededLimit);
		}
		public BACnet_Unsigned GetBACnetExceedingValue()
		{
			return (BACnet_Unsigned)GetIndexValue(EnumChoice.ExceedingValue);
		}
		public BACnetStatusFlags GetBACnetStatusFlags()
		{
			return (BACnetStatusFlags)GetIndexValue(EnumChoice.StatusFlags);
		}
		public ObjectASN1 GetIndexValue(EnumChoice aIndex)
		{
			return InternalGetIndexValue(new int?((int)aIndex));
		}
		public void SetBACnetDeadband(object aValue)
		{
			SetIndexValue(EnumChoice.Deadband,aValue);
		}
		public void SetBACnetExceededLimit(object aValue)
		{
			SetIndexValue(EnumChoice.ExceededLimit,aValue);
		}
		public void SetBACnetExceedingValue(object aValue)
		{
			SetIndexValue(EnumChoice.ExceedingValue,aValue);
		}
		public void SetBACnetStatusFlags(object aValue)
		{
			SetIndexValue(EnumChoice.StatusFlags,aValue);
		}
		public void SetIndexValue(EnumChoice aIndex,object aValue)
		{
			InternalGetIndexValue(new int?((int)aIndex)).SetValue(aValue);
		}
	}
	#endregion

	#region BACnet_NotificationParametersUnsignedRange : Sequence
	/// <summary>
	/// Three-field sequence with no deadband: an exceeding value, status flags and an exceeded
	/// limit.
	/// </summary>
	public class BACnet_NotificationParametersUnsignedRange : Sequence
	{
		public static readonly TypeASN1 AsnType = new TypeASN1("BACnetNotificationParameters.unsigned-range");

		public BACnet_NotificationParametersUnsignedRange() : this(AsnType)
		{
		}

		protected BACnet_NotificationParametersUnsignedRange(TypeASN1 aTypeASN1) : base(aTypeASN1)
		{
		}

		public class TypeASN1 : Sequence.TypeASN1
		{
			public TypeASN1(string aClassName) : base(aClassName)
			{
				// Because there is no deadband, ExceededLimit moves up to tag 2 here instead of
				// tag 3 as in the out-of-range sequences.
				AddField("ExceedingValue",new uint?(0),BACnet_Unsigned.AsnType,false);
				AddField("StatusFlags",new uint?(1),BACnetStatusFlags.AsnType,false);
				AddField("ExceededLimit",new uint?(2),BACnet_Unsigned.AsnType,false);
			}

			public override ObjectASN1 NewObjectASN1()
			{
				return new BACnet_NotificationParametersUnsignedRange(this);
			}
		}

		/// <summary>
		/// Only three values; ExceededLimit is 2 to match its AddField position and tag, not 3.
		/// </summary>
		public enum EnumChoice : uint
		{
			ExceedingValue = 0U,
			StatusFlags = 1U,
			ExceededLimit = 2U,
		}

		/// <summary>
		/// Order 2 is the last position in this three-field sequence.
		/// </summary>
		[PropertyOrder(2)]
		[BACnetLabel("ExceededLimit")]
		[BACnetTag(2)]
			[RefreshProperties(RefreshProperties.All)]
		[Description("BACnet Type = BACnet_Unsigned")]
		public BACnet_Unsigned ExceededLimit
		{
			  get { return GetBACnetExceededLimit(); }
			  set { SetBACnetExceededLimit(value); }
		}

		[PropertyOrder(0)]
		[BACnetLabel("ExceedingValue")]
		[BACnetTag(0)]
			[RefreshProperties(RefreshProperties.All)]
		[Description("BACnet Type = BACnet_Unsigned")]
		public BACnet_Unsigned ExceedingValue
		{
			  get { return GetBACnetExceedingValue(); }
			  set { SetBACnetExceedingValue(value); }
		}

		[PropertyOrder(1)]
		[BACnetLabel("StatusFlags")]
		[BACnetTag(1)]
			[RefreshProperties(RefreshProperties.All)]
		[Description("BACnet Type = BACnetStatusFlags")]
		public BACnetStatusFlags StatusFlags
		{
			  get { return GetBACnetStatusFlags(); }
			  set { SetBACnetStatusFlags(value); }
		}
		public BACnet_Unsigned GetBACnetExceededLimit()
		{
			return (BACnet_Unsigned)GetIndexValue(EnumChoice.ExceededLimit);
		}
		public BACnet_Unsigned GetBACnetExceedingValue()
		{
			return (BACnet_Unsigned)GetIndexValue(EnumChoice.ExceedingValue);
		}
		public BACnetStatusFlags GetBACnetStatusFlags()
		{
			return (BACnetStatusFlags)GetIndexValue(EnumChoice.StatusFlags);
		}
		public ObjectASN1 GetIndexValue(EnumChoice aIndex)
		{
			return InternalGetIndexValue(new int?((int)aIndex));
		}
		public void SetBACnetExceededLimit(object aValue)
		{
			SetIndexValue(EnumChoice.ExceededLimit,aValue);
		}
		public void SetBACnetExceedingValue(object aValue)
		{
			SetIndexValue(EnumChoice.ExceedingValue,aValue);
		}
		public void SetBACnetStatusFlags(object aValue)
		{
			SetIndexValue(EnumChoice.StatusFlags,aValue);
		}
		/// <summary>
		/// EnumChoice.ExceededLimit becomes index 2, the third registered field.
		/// </summary>
		public void SetIndexValue(EnumChoice aIndex,object aValue)
		{
			InternalGetIndexValue(new int?((int)aIndex)).SetValue(aValue);
		}
	}
	#endregion

	#region BACnet_NotifyType : BACnet_Enumerated
	/// <summary>
	/// Enumerated value restricted to three named values, with helpers that convert between the
	/// stored unsigned number and the nested EnumChoice.
	/// </summary>
	public class BACnet_NotifyType : BACnet_Enumerated
	{
		/// <summary>
		/// Shared descriptor holding the name-to-number table built below.
		/// </summary>
		public static readonly TypeASN1 AsnType = new TypeASN1("BACnetNotifyType");

		public BACnet_NotifyType() : this(AsnType)
		{
		}

		/// <summary>
		/// Builds with the shared descriptor first, then routes the argument through the overridden
		/// SetValue, so an EnumChoice can be passed directly.
		/// </summary>
		public BACnet_NotifyType(object aObject): this()
		{
			this.SetValue(aObject);
		}

		protected BACnet_NotifyType(TypeASN1 aTypeASN1) : base(aTypeASN1)
		{
		}

		public class TypeASN1 : BACnet_Enumerated.TypeASN1
		{
			/// <summary>
			/// Each named value's number equals the matching EnumChoice value, e.g.
			/// "ack-notification" is 2 and so is EnumChoice.AckNotification; the two lists must
			/// stay aligned.
			/// </summary>
			public TypeASN1(string aClassName) : base(aClassName)
			{
				AddValue("alarm",0);
				AddValue("event",1);
				AddValue("ack-notification",2);
			}

			public override ObjectASN1 NewObjectASN1()
			{
				return new BACnet_NotifyType(this);
			}
		}

		public enum EnumChoice : uint
		{
			Alarm = 0U,
			Event = 1U,
			AckNotification = 2U,
		}

		/// <summary>
		/// Returns null when the base reports no unsigned value; otherwise the number is cast to
		/// EnumChoice.
		/// </summary>
		public EnumChoice? GetEnumValue()
		{
			uint? eValue = GetUInt32Value();
			// C# enum casts do not check range, so a stored 5 would come back as (EnumChoice)5, a
			// value that matches none of the three named members.
			return (!(eValue != null) ? null : new EnumChoice?((EnumChoice)eValue));
		}

		/// <summary>
		/// Accepts an EnumChoice in addition to whatever the base SetValue accepts; any other
		/// object goes straight to the base.
		/// </summary>
		public override void SetValue(object aObject)
		{
			if (aObject is EnumChoice)
			{
				EnumChoice eChoice = (EnumChoice)aObject;
				// The uint cast matters: this call dispatches back to this override, and because
				// the argument is now a boxed uint rather than an EnumChoice it falls through to
				// base.SetValue. Passing eChoice unconverted would recurse forever. For example,
				// EnumChoice.Event becomes 1 and reaches the base as 1u.
				SetValue((object)(uint)eChoice);
				return;
			}
			base.SetValue(aObject);
		}
	}
	#endregion

}
