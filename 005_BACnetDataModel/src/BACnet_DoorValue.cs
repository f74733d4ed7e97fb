/*
 * Wraps an enumerated value with four named states numbered 0 to 3. The nested TypeASN1 registers
 * each hyphenated name with its EnumChoice number. SetValue converts an EnumChoice argument to
 * uint before the base class handles it, and GetEnumValue reads the stored number back as
 * EnumChoice.
 */
namespace BACnetDataModel
{
	public class BACnet_DoorValue : BACnet_Enumerated
	{
		// ------------------------------------------------------------------------------------
		// Constructors

		public BACnet_DoorValue() : this(AsnType)
		{

		}

		/// <summary>
		/// Chains to this() so the descriptor is set before the overridden SetValue runs.
		/// </summary>
		public BACnet_DoorValue(object aObject) : this()
		{
			SetValue(aObject);
		}

		protected BACnet_DoorValue(TypeASN1 aTypeASN1) : base(aTypeASN1)
		{
		}

		// ------------------------------------------------------------------------------------
		// Static data

		public static readonly TypeASN1 AsnType = new TypeASN1("BACnetDoorValue");

		// ------------------------------------------------------------------------------------
		// Functions

		override public void SetValue(object aObject)
		{
			if (aObject is EnumChoice)
			{
				EnumChoice x = (EnumChoice)aObject;
				// PulseUnlock becomes 2u; the recursive call sees a uint, not an EnumChoice, and
				// so falls through to base.SetValue.
				SetValue((object)(uint)x);
				return;
			}

			base.SetValue(aObject);
		}

		public EnumChoice? GetEnumValue()
		{
			uint? x = GetUInt32Value();
			if (x == null)
			{
				return null;
			}

			// No range check: a stored 6 is returned as (EnumChoice)6, which names nothing, rather
			// than null.
			return ((EnumChoice)x);
		}

		// ------------------------------------------------------------------------------------
		// Objects

		public class TypeASN1 : BACnet_Enumerated.TypeASN1
		{
			// ------------------------------------------------------------------------------------
			// Constructors

			public TypeASN1(string aClassName) : base(aClassName)
			{
				// Each name's number comes from EnumChoice, so the enum and this list must change
				// together.
				AddValue("lock",                (uint)EnumChoice.Lock);
				AddValue("unlock",              (uint)EnumChoice.Unlock);
				AddValue("pulse-unlock",        (uint)EnumChoice.PulseUnlock);
				AddValue("extended-pulse-unlock", (uint)EnumChoice.ExtendedPulseUnlock);
			}

			// ------------------------------------------------------------------------------------
			// Functions

			override public ObjectASN1 NewObjectASN1()
			{
				return new BACnet_DoorValue(this);
			}
		}

		public enum EnumChoice : uint
		{
			Lock = 0,
			Unlock = 1,
			PulseUnlock = 2,
			ExtendedPulseUnlock = 3,
		}
	}
}
