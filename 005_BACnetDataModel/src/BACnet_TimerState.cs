/*
 * Models an enumerated timer state with three values. TypeASN1 registers idle, running and expired
 * under 0, 1 and 2, and EnumChoice uses the same numbers, so casts between them line up. SetValue
 * turns an EnumChoice into its uint before passing it on. Any other input goes to the base
 * enumerated type.
 */
using System;

namespace BACnetDataModel
{
	#region "Header"
	//
	// BACnetTimerState ::= ENUMERATED {
	//    idle                        (0),
	//    running                     (1),
	//    expired                     (2) }
	//
	#endregion
	public class BACnet_TimerState : BACnet_Enumerated
	{
		public static readonly TypeASN1 AsnType = new TypeASN1("BACnetTimerState");

		public BACnet_TimerState() : 
				this(AsnType)
		{
		}

		public BACnet_TimerState(object aObject) : 
				this()
		{
			SetValue(aObject);
		}

		protected BACnet_TimerState(TypeASN1 aTypeASN1) : 
				base((TypeASN1)aTypeASN1)
		{
		}

		public EnumChoice? GetEnumValue()
		{
			uint? temp = GetUInt32Value();
			// A null raw value yields null. Any other number is cast to EnumChoice even outside 0
			// to 2, since C# enum casts do not check range, so 5 yields (EnumChoice)5.
			return (temp.HasValue ? (EnumChoice?)temp.GetValueOrDefault() : null);
		}

		public override void SetValue(object aObject)
		{
			if (aObject is EnumChoice)
			{
				EnumChoice temp = (EnumChoice)aObject;
				// This call re-enters the override with a boxed uint, which is not an EnumChoice,
				// so it falls through to the base setter.
				SetValue((uint)temp);
			}
			else
			{
				base.SetValue(aObject);
			}
		}

		public enum EnumChoice : uint
		{
			Idle = 0,
			Running = 1,
			Expired = 2,
		}

		public class TypeASN1 : BACnet_Enumerated.TypeASN1
		{
			public TypeASN1(String aClassName) : 
					base(aClassName)
			{
				AddValue("idle", 0);
				AddValue("running", 1);
				AddValue("expired", 2);
			}

			public override ObjectASN1 NewObjectASN1()
			{
				return (new BACnet_TimerState(this));
			}
		}
	}
}
