/*
 * Models one log entry as a three-field sequence: Timestamp at tag 0, a LogDatum choice at tag 1
 * and optional StatusFlags at tag 2. The static descriptor registers the fields once. Each
 * instance's typed properties route through GetBACnet/SetBACnet helpers that turn EnumChoice into
 * an int index for the base Sequence. Reads cast the stored field object to its declared type, and
 * writes hand the value to that field object's own SetValue.
 */
using System;

namespace BACnetDataModel
{
	/// <summary>
	/// BACnetLogRecord ::= SEQUENCE {
	///         timestamp     [0] BACnetDateTime,
	///         log-datum     [1] CHOICE {
	///                 log-status      [0] BACnetLogStatus,
	///                 boolean-value   [1] BOOLEAN,
	///                 real-value      [2] REAL,
	///                 enum-value      [3] ENUMERATED,
	///                 unsigned-value  [4] Unsigned,
	///                 signed-value    [5] INTEGER,
	///                 bitstring-value [6] BIT STRING,
	///                 null-value      [7] NULL,
	///                 failure         [8] BACnetError,
	///                 time-change     [9] REAL,
	///                 any-value       [10] ABSTRACT-SYNTAX.&amp;Type
	///         },
	///         status-flags  [2] BACnetStatusFlags OPTIONAL
	/// }
	/// </summary>
	[BACnetLabel("BACnetLogRecord")]
	public class BACnet_LogRecord : Sequence
	{
		public static readonly TypeASN1 AsnType = new TypeASN1("BACnetLogRecord");
		public class TypeASN1 : Sequence.TypeASN1
		{
			public TypeASN1(string aClassName)
				: base(aClassName)
			{
				AddField("Timestamp",
					(uint)EnumChoice.Timestamp,
					BACnet_DateTime.AsnType);

				// The datum is a nested CHOICE, so this field holds a BACnet_LogRecordLogDatum
				// whose own descriptor lists the eleven alternatives.
				AddField("LogDatum",
					(uint)EnumChoice.LogDatum,
					BACnet_LogRecordLogDatum.AsnType);

				// The trailing true marks StatusFlags as optional, matching the BACnetOptional
				// attribute and the starred DisplayName on its property; the other two fields are
				// registered without it.
				AddField("StatusFlags",
					(uint)EnumChoice.StatusFlags,
					BACnetStatusFlags.AsnType,
					true);
			}
			/// <summary>
			/// Builds the instance through the protected constructor so it stays bound to this
			/// descriptor.
			/// </summary>
			public override ObjectASN1 NewObjectASN1()
			{
				return new BACnet_LogRecord(this);
			}
		}
		public enum EnumChoice : uint
		{
			Timestamp = 0,
			LogDatum = 1,
			StatusFlags = 2
		}

		
		public BACnet_LogRecord()
			: this(AsnType)
		{
		}
		
		protected BACnet_LogRecord(TypeASN1 aTypeASN1)
			: base(aTypeASN1)
		{
		}

		// BACnet Type = BACnet_LogRecord_logDatum
        [BACnetTag(1)]
		[BACnetLabel("LogDatum")]
		[PropertyOrder(1)]
		[System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
		[System.ComponentModel.Description("BACnet Type = BACnet_LogRecord_logDatum")]
		public BACnet_LogRecordLogDatum LogDatum
		{
			get
			{
				return GetBACnetLogDatum();
			}
			set
			{
				SetBACnetLogDatum(value);
			}
		}

		// BACnet Type = BACnetStatusFlags
        [BACnetTag(2)]
		[BACnetLabel("StatusFlags")]
		[BACnetOptional(true)]
		[PropertyOrder(2)]
		[System.ComponentModel.DisplayName("StatusFlags*")]
		[System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
		[System.ComponentModel.Description("BACnet Type = BACnetStatusFlags")]
		public BACnetStatusFlags StatusFlags
		{
			get
			{
				return GetBACnetStatusFlags();
			}
			set
			{
				SetBACnetStatusFlags(value);
			}
		}

		// BACnet Type = BACnet_DateTime
        [BACnetTag(0)]
		[BACnetLabel("Timestamp")]
		[PropertyOrder(0)]
		[System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
		[System.ComponentModel.Description("BACnet Type = BACnet_DateTime")]
		public BACnet_DateTime Timestamp
		{
			get
			{
				return GetBACnetTimestamp();
			}
			set
			{
				SetBACnetTimestamp(value);
			}
		}
		
		/// <summary>
		/// The cast is explicit, so if the field at index 1 is not a BACnet_LogRecordLogDatum the
		/// call throws InvalidCastException rather than returning null.
		/// </summary>
		public BACnet_LogRecordLogDatum GetBACnetLogDatum()
		{
			return (BACnet_LogRecordLogDatum)GetIndexValue(EnumChoice.LogDatum);
		}
		
		public BACnetStatusFlags GetBACnetStatusFlags()
		{
			return (BACnetStatusFlags)GetIndexValue(EnumChoice.StatusFlags);
		}
		
		public BACnet_DateTime GetBACnetTimestamp()
		{
			return (BACnet_DateTime)GetIndexValue(EnumChoice.Timestamp);
		}
		
		public ObjectASN1 GetIndexValue(EnumChoice aIndex)
		{
			return InternalGetIndexValue((int)aIndex);
		}
		
		public void SetBACnetLogDatum(object aValue)
		{
			SetIndexValue(EnumChoice.LogDatum, aValue);
		}
		
		public void SetBACnetStatusFlags(object aValue)
		{
			SetIndexValue(EnumChoice.StatusFlags, aValue);
		}
		
		public void SetBACnetTimestamp(object aValue)
		{
			SetIndexValue(EnumChoice.Timestamp, aValue);
		}

		/// <summary>
		/// Delegates to the field object found at the index, so a datum passed to SetBACnetLogDatum
		/// is handed to the existing datum field's SetValue rather than stored as a new field.
		/// </summary>
		public void SetIndexValue(EnumChoice aIndex, object aValue)
		{
			InternalGetIndexValue((int)aIndex).SetValue(aValue);
		}
	}
}
