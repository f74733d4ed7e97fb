/*
 * Defines the bit string type used for the Bitstring alternative of the timer state-change value.
 * It has its own ASN.1 descriptor that creates instances through NewObjectASN1, and it passes
 * every indexed read and write on to BACnet_BitString.
 */
using System;

namespace BACnetDataModel
{
	public partial class BACnet_TimerStateChangeValueBitstring:BACnet_BitString
	{
		// this BIT STRING has no named bits
		public enum EnumChoice : uint { }

		public BACnet_TimerStateChangeValueBitstring():this(AsnType)
		{
		}

		/// <summary>
		/// Chains to the parameterless constructor first, so the instance is bound to AsnType
		/// before SetValue converts aObject.
		/// </summary>
		public BACnet_TimerStateChangeValueBitstring(object aObject):this()
		{
			SetValue(aObject);
		}

		protected BACnet_TimerStateChangeValueBitstring(TypeASN1 aTypeASN1):base(aTypeASN1)
		{
		}

		public new static readonly TypeASN1 AsnType=new TypeASN1("BACnetTimerStateChangeValue.bitstring");
		public class TypeASN1:BACnet_BitString.TypeASN1
		{
			public TypeASN1(string aClassName):base(aClassName)
			{}

			public override ObjectASN1 NewObjectASN1()
			{
				return new BACnet_TimerStateChangeValueBitstring(this);
			}
		}

		public bool? GetIndexValue(EnumChoice aIndex)
		{
			return base.GetIndexValue((uint)aIndex);
		}

		public void SetAllValues(bool aDefaultValue)
		{
			// EnumChoice has no members, so Enum.GetValues returns an empty array and the loop
			// body does not run.
			foreach(uint index in Enum.GetValues(typeof(EnumChoice)))
				base.SetIndexValue(index,aDefaultValue);
		}

		public void SetIndexValue(EnumChoice aIndex,bool aValue)
		{
			base.SetIndexValue((uint)aIndex,aValue);
		}

	}
}
