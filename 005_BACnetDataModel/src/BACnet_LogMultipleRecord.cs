/*
 * Models a timestamped log record as a two-field sequence. A static TypeASN1 descriptor registers
 * Timestamp at tag 0 and LogData at tag 1. Instances read and write those fields through the base
 * Sequence by index. The typed properties call the GetBACnet/SetBACnet helpers, which convert the
 * EnumChoice value to an int index for InternalGetIndexValue.
 */
using System;

namespace BACnetDataModel
{
	/// <summary>
	/// Log-Multiple-Record ::= SEQUENCE {
	///         timestamp  [0] BACnetDateTime,
	///         log-data   [1] BACnetLogData
	/// }
	/// </summary>
	[BACnetLabel("BACnetLogMultipleRecord")]
	public class BACnet_LogMultipleRecord : Sequence
	{
		public static readonly TypeASN1 AsnType = new TypeASN1("BACnetLogMultipleRecord");
		public class TypeASN1 : Sequence.TypeASN1
		{
			public TypeASN1(string aClassName)
				: base(aClassName)
			{
				// The numbers passed to AddField come from EnumChoice and must match the BACnetTag
				// attributes on the properties, because the accessors look fields up by those same
				// values.
				AddField("Timestamp",
					(uint)EnumChoice.Timestamp,
					BACnet_DateTime.AsnType);

				AddField("LogData",
					(uint)EnumChoice.LogData,
					BACnet_LogData.AsnType);
			}
			/// <summary>
			/// Creates an instance through the protected constructor, so a derived descriptor stays
			/// attached to the instance it makes.
			/// </summary>
			public override ObjectASN1 NewObjectASN1()
			{
				return new BACnet_LogMultipleRecord(this);
			}
		}
		public enum EnumChoice : uint
		{
			Timestamp = 0,
			LogData = 1
		}

		
		public BACnet_LogMultipleRecord()
			: this(AsnType)
		{
		}
		
		protected BACnet_LogMultipleRecord(TypeASN1 aTypeASN1)
			: base(aTypeASN1)
		{
		}

		// BACnet Type = BACnet_LogData
        [BACnetTag(1)]
		[BACnetLabel("LogData")]
		[PropertyOrder(1)]
		[System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
		[System.ComponentModel.Description("BACnet Type = BACnet_LogData")]
		public BACnet_LogData LogData
		{
			get
			{
				return GetBACnetLogData();
			}
			set
			{
				SetBACnetLogData(value);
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
		
		public BACnet_LogData GetBACnetLogData()
		{
			return (BACnet_LogData)GetIndexValue(EnumChoice.LogData);
		}
		
		public BACnet_DateTime GetBACnetTimestamp()
		{
			return (BACnet_DateTime)GetIndexValue(EnumChoice.Timestamp);
		}
		
		public ObjectASN1 GetIndexValue(EnumChoice aIndex)
		{
			return InternalGetIndexValue((int)aIndex);
		}
		
		public void SetBACnetLogData(object aValue)
		{
			SetIndexValue(EnumChoice.LogData, aValue);
		}
		
		public void SetBACnetTimestamp(object aValue)
		{
			SetIndexValue(EnumChoice.Timestamp, aValue);
		}

		/// <summary>
		/// Writes by calling SetValue on the field object already held at that index, so the value
		/// goes into the existing field rather than replacing it.
		/// </summary>
		public void SetIndexValue(EnumChoice aIndex, object aValue)
		{
			InternalGetIndexValue((int)aIndex).SetValue(aValue);
		}
	}
}
