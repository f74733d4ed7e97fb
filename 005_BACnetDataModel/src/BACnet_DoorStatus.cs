/*
 * Wraps an enumerated value with five named states numbered 0 to 4. The nested TypeASN1 registers
 * each name with its EnumChoice number. GetEnumValue maps the stored number back to EnumChoice,
 * and SetValue turns an EnumChoice argument into uint before the base class handles it.
 */
namespace BACnetDataModel
{
	public class BACnet_DoorStatus : BACnet_Enumerated
	{
		// ------------------------------------------------------------------------------------
		// Constructors

		public BACnet_DoorStatus() : this(AsnType)
		{

		}

		/// <summary>
		/// Runs this() first so the shared descriptor exists before SetValue is applied to aObject.
		/// </summary>
		public BACnet_DoorStatus(object aObject) : this()
		{
			SetValue(aObject);
		}

		protected BACnet_DoorStatus(TypeASN1 aTypeASN1) : base(aTypeASN1)
		{
		}

		// ------------------------------------------------------------------------------------
		// Static data

		public static readonly TypeASN1 AsnType = new TypeASN1("BACnetDoorStatus");

		// ------------------------------------------------------------------------------------
		// Functions

		public EnumChoice? GetEnumValue()
		{
			uint? x = GetUInt32Value();
			if (x == null)
			{
				return null;
			}

			// Not range-checked: a stored 7 comes back as (EnumChoice)7 with no matching name, not
			// as null; an empty value gives null.
			return ((EnumChoice)x);
		}

		override public void SetValue(object aObject)
		{
			if (aObject is EnumChoice)
			{
				EnumChoice x = (EnumChoice)aObject;
				// DoorFault becomes 3u; the inner call gets a uint and goes straight to
				// base.SetValue, one level deep.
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
				// Numbers are taken from EnumChoice, so names and enum members must be edited
				// together.
				AddValue("closed",      (uint)EnumChoice.Closed);
				AddValue("opened",      (uint)EnumChoice.Opened);
				AddValue("unknown",     (uint)EnumChoice.Unknown);
				AddValue("door-fault",  (uint)EnumChoice.DoorFault);
				AddValue("unused",      (uint)EnumChoice.Unused);
			}

			// ------------------------------------------------------------------------------------
			// Functions

			override public ObjectASN1 NewObjectASN1()
			{
				return new BACnet_DoorStatus(this);
			}
		}

		public enum EnumChoice : uint
		{
			Closed = 0,
			Opened = 1,
			Unknown = 2,
			DoorFault = 3,
			Unused = 4,
		}
	}
}
