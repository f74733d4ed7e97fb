/*
 * Defines the three-bit log status bit string. The descriptor names bits 0 to 2 (log-disabled,
 * buffer-purged, log-interrupted). The typed getters and setters map each name to its EnumChoice
 * index before calling the base BACnet_BitString index methods.
 */
using System;

namespace BACnetDataModel
{
	/// <summary>
	/// BACnetLogStatus ::= BIT STRING {
	///         log-disabled    (0),
	///         buffer-purged   (1),
	///         log-interrupted (2)
	/// }
	/// </summary>
	[BACnetLabel("BACnetLogStatus")]
	public class BACnet_LogStatus : BACnet_BitString
	{
		public static readonly TypeASN1 AsnType = new TypeASN1("BACnetLogStatus");
		public class TypeASN1 : BACnet_BitString.TypeASN1
		{
			public TypeASN1(string aClassName)
				: base(aClassName)
			{
				// Each label's bit position is the EnumChoice value passed with it, so the names
				// and the enum must stay in step.
				AddValue("log-disabled",
					(uint)EnumChoice.LogDisabled);

				AddValue("buffer-purged",
					(uint)EnumChoice.BufferPurged);

				AddValue("log-interrupted",
					(uint)EnumChoice.LogInterrupted);
			}
			
			public override ObjectASN1 NewObjectASN1()
			{
				return new BACnet_LogStatus(this);
			}
		}
		public enum EnumChoice : uint
		{
			LogDisabled = 0,
			BufferPurged = 1,
			LogInterrupted = 2
		}
		
		public BACnet_LogStatus()
			: this(AsnType)
		{
		}
		
		public BACnet_LogStatus(object aObject)
			: this()
		{
			SetValue(aObject);
		}
		
		protected BACnet_LogStatus(TypeASN1 aTypeASN1)
			: base(aTypeASN1)
		{
		}
		
		/// <summary>
		/// The nullable result is passed through unchanged from the base bit lookup.
		/// </summary>
		public bool? GetBACnetBufferPurged()
		{
			return GetIndexValue(EnumChoice.BufferPurged);
		}
		
		public bool? GetBACnetLogDisabled()
		{
			return GetIndexValue(EnumChoice.LogDisabled);
		}
		
		public bool? GetBACnetLogInterrupted()
		{
			return GetIndexValue(EnumChoice.LogInterrupted);
		}
		
		public bool? GetIndexValue(EnumChoice aIndex)
		{
			return GetIndexValue((uint)aIndex);
		}
		
		/// <summary>
		/// Sets bits 0, 1 and 2 to the same value; for example, SetAllValues(false) clears all
		/// three named flags. Each boxed enum value is unboxed as uint, which works because the
		/// enum's underlying type is uint.
		/// </summary>
		public void SetAllValues(bool aDefaultValue)
		{
			foreach (uint _enum in Enum.GetValues(typeof(EnumChoice)))
			{
				SetIndexValue(_enum, aDefaultValue);
			}
		}
		
		public void SetBacnetBufferPurged(bool aValue)
		{
			SetIndexValue(EnumChoice.BufferPurged, aValue);
		}
		
		public void SetBacnetLogDisabled(bool aValue)
		{
			SetIndexValue(EnumChoice.LogDisabled, aValue);
		}
		
		public void SetBacnetLogInterrupted(bool aValue)
		{
			SetIndexValue(EnumChoice.LogInterrupted, aValue);
		}
		
		public void SetIndexValue(EnumChoice aIndex, bool aValue)
		{
			SetIndexValue((uint)aIndex, aValue);
		}
	}
}
