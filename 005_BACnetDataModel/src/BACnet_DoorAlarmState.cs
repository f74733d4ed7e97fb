/*
 * Wraps an enumerated value with nine named states numbered 0 to 8. The nested TypeASN1 registers
 * each hyphenated name with its EnumChoice number. GetEnumValue turns the stored number back into
 * EnumChoice, and SetValue converts an EnumChoice argument to uint before the base class sees it.
 */
namespace BACnetDataModel
{
	public class BACnet_DoorAlarmState : BACnet_Enumerated
	{
		// ------------------------------------------------------------------------------------
		// Constructors

		public BACnet_DoorAlarmState() : this(AsnType)
		{

		}

		/// <summary>
		/// Calls this() first so the shared descriptor is set before the overridden SetValue runs
		/// on aObject.
		/// </summary>
		public BACnet_DoorAlarmState(object aObject) : this()
		{
			SetValue(aObject);
		}

		protected BACnet_DoorAlarmState(TypeASN1 aTypeASN1) : base(aTypeASN1)
		{
		}

		// ------------------------------------------------------------------------------------
		// Static data

		public static readonly TypeASN1 AsnType = new TypeASN1("BACnetDoorAlarmState");

		// ------------------------------------------------------------------------------------
		// Functions

		public EnumChoice? GetEnumValue()
		{
			uint? x = GetUInt32Value();
			if (x == null)
			{
				return null;
			}

			// No range check is made: a stored 12 is returned as (EnumChoice)12, matching no named
			// member, not as null; an empty value gives null.
			return ((EnumChoice)x);
		}

		override public void SetValue(object aObject)
		{
			if (aObject is EnumChoice)
			{
				EnumChoice x = (EnumChoice)aObject;
				// ForcedOpen becomes 3u; the nested call receives a uint and so falls through to
				// base.SetValue instead of recursing again.
				SetValue((object)(uint)x);
				return;
			}

			// Any argument that is not an EnumChoice, a plain number included, is handled by the
			// base class unchanged.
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
				// Numbers come from EnumChoice, so renumbering the enum changes what each name
				// registers.
				AddValue("normal",              (uint)EnumChoice.Normal);
				AddValue("alarm",               (uint)EnumChoice.Alarm);
				AddValue("door-open-too-long",  (uint)EnumChoice.DoorOpenTooLong);
				AddValue("forced-open",         (uint)EnumChoice.ForcedOpen);
				AddValue("tamper",              (uint)EnumChoice.Tamper);
				AddValue("door-fault",          (uint)EnumChoice.DoorFault);
				AddValue("lock-down",           (uint)EnumChoice.LockDown);
				AddValue("free-access",         (uint)EnumChoice.FreeAccess);
				AddValue("egress-open",         (uint)EnumChoice.EgressOpen);
			}

			// ------------------------------------------------------------------------------------
			// Functions

			override public ObjectASN1 NewObjectASN1()
			{
				return new BACnet_DoorAlarmState(this);
			}
		}

		public enum EnumChoice : uint
		{
			Normal = 0,
			Alarm = 1,
			DoorOpenTooLong = 2,
			ForcedOpen = 3,
			Tamper = 4,
			DoorFault = 5,
			LockDown = 6,
			FreeAccess = 7,
			EgressOpen = 8,
		}
	}
}
