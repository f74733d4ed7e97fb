/*
 * Wraps an enumerated value with three named states, 0 to 2. The nested TypeASN1 registers the
 * names with their EnumChoice numbers. GetEnumValue casts the stored number back to EnumChoice,
 * and SetValue converts an EnumChoice argument to uint before passing it to the base class.
 */
namespace BACnetDataModel
{
	public class BACnet_DoorSecuredStatus : BACnet_Enumerated
	{
		// ------------------------------------------------------------------------------------
		// Constructors

		public BACnet_DoorSecuredStatus() : this(AsnType)
		{

		}

		/// <summary>
		/// Chains to this() so the descriptor is set before SetValue is applied.
		/// </summary>
		public BACnet_DoorSecuredStatus(object aObject) : this()
		{
			SetValue(aObject);
		}

		protected BACnet_DoorSecuredStatus(TypeASN1 aTypeASN1) : base(aTypeASN1)
		{
		}

		// ------------------------------------------------------------------------------------
		// Static data

		public static readonly TypeASN1 AsnType = new TypeASN1("BACnetDoorSecuredStatus");

		// ------------------------------------------------------------------------------------
		// Functions

		public EnumChoice? GetEnumValue()
		{
			uint? x = GetUInt32Value();
			if (x == null)
			{
				return null;
			}

			// The cast does not check range: a stored 5 yields (EnumChoice)5, which has no name,
			// rather than null.
			return ((EnumChoice)x);
		}

		override public void SetValue(object aObject)
		{
			if (aObject is EnumChoice)
			{
				EnumChoice x = (EnumChoice)aObject;
				// Unknown becomes 2u; the re-entered call sees a uint and goes to base.SetValue,
				// so the recursion stops after one step.
				SetValue((object)(uint)x);
				return;
			}

			base.SetValue(aObject);
		}

		// ------------------------------------------------------------------------------------
		// Objects

		public class TypeASN1 : BACnet_Enumerated.TypeASN1
		{
			// ------------------------------------------------------------------------------------
			// Constructors

			public TypeASN1(string aClassName) : base(aClassName)
			{
				// Each name's number is read from EnumChoice, keeping names and enum aligned as
				// long as both change together.
				AddValue("secured",     (uint)EnumChoice.Secured);
				AddValue("unsecured",   (uint)EnumChoice.Unsecured);
				AddValue("unknown",     (uint)EnumChoice.Unknown);
			}

			// ------------------------------------------------------------------------------------
			// Functions

			override public ObjectASN1 NewObjectASN1()
			{
				return new BACnet_DoorSecuredStatus(this);
			}
		}

		public enum EnumChoice : uint
		{
			Secured = 0,
			Unsecured = 1,
			Unknown = 2,
		}
	}
}
