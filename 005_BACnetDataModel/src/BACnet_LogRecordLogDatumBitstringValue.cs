/*
 * Defines the bit string used for the log datum's bit-string alternative. Its EnumChoice is empty,
 * so it adds no named bits to BACnet_BitString and only supplies its own descriptor and typed
 * index helpers.
 */
using System;

namespace BACnetDataModel
{
	/// <summary>
	/// BACnetLogRecord.logDatum.bitstring-value
	/// </summary>
	[BACnetLabel("BACnetLogRecord.logDatum.bitstring-value")]
	public partial class BACnet_LogRecordLogDatumBitstringValue : BACnet_BitString
	{
		// this BIT STRING has no named bits
		public enum EnumChoice : uint { }

		public static readonly TypeASN1 AsnType = new TypeASN1("BACnetLogRecord.logDatum.bitstring-value");
		public class TypeASN1 : BACnet_BitString.TypeASN1
		{
			public TypeASN1(string aClassName)
				: base(aClassName)
			{
			}
			
			public override ObjectASN1 NewObjectASN1()
			{
				return new BACnet_LogRecordLogDatumBitstringValue(this);
			}
		}
		
		public BACnet_LogRecordLogDatumBitstringValue()
			: this(AsnType)
		{
		}
		
		public BACnet_LogRecordLogDatumBitstringValue(object aObject)
			: this()
		{
			SetValue(aObject);
		}
		
		protected BACnet_LogRecordLogDatumBitstringValue(TypeASN1 aTypeASN1)
			: base(aTypeASN1)
		{
		}
		
		/// <summary>
		/// C# allows any uint to be cast to this empty enum, so callers can still address bit 5 as
		/// (EnumChoice)5.
		/// </summary>
		public bool? GetIndexValue(EnumChoice aIndex)
		{
			return GetIndexValue((uint)aIndex);
		}
		
		/// <summary>
		/// Iterates the values of the empty EnumChoice, so the loop body never runs and no bit is
		/// changed, whatever aDefaultValue is.
		/// </summary>
		public void SetAllValues(bool aDefaultValue)
		{
			foreach (uint _enum in Enum.GetValues(typeof(EnumChoice)))
			{
				SetIndexValue(_enum, aDefaultValue);
			}
		}
		
		public void SetIndexValue(EnumChoice aIndex, bool aValue)
		{
			SetIndexValue((uint)aIndex, aValue);
		}
	}
}
