/*
 * Defines the enumerated type for timer transitions, whose descriptor registers eight names
 * numbered 0 to 7. EnumChoice repeats those numbers so callers can read and write the value as
 * that enum.
 */
namespace BACnetDataModel
{
	public class BACnet_TimerTransition:BACnet_Enumerated
	{
		public BACnet_TimerTransition():this(AsnType)
		{
		}

		public BACnet_TimerTransition(object aObject):this()
		{
			SetValue(aObject);
		}

		protected BACnet_TimerTransition(TypeASN1 aTypeASN1):base(aTypeASN1)
		{
		}

		public new static readonly TypeASN1 AsnType=new TypeASN1("BACnetTimerTransition");
		public class TypeASN1:BACnet_Enumerated.TypeASN1
		{
			public TypeASN1(string aClassName):base(aClassName)
			{
				// Each name's number must match the EnumChoice member with the same meaning; for
				// example, expired-to-idle and ExpiredToIdle are both 6.
				AddValue("none",0);
				AddValue("idle-to-running",1);
				AddValue("running-to-idle",2);
				AddValue("running-to-running",3);
				AddValue("running-to-expired",4);
				AddValue("forced-to-expired",5);
				AddValue("expired-to-idle",6);
				AddValue("expired-to-running",7);
			}

			public override ObjectASN1 NewObjectASN1()
			{
				return new BACnet_TimerTransition(this);
			}
		}

		public EnumChoice? GetEnumValue()
		{
			uint? value=GetUInt32Value();

			// A missing value stays null. A stored number outside 0 to 7 is still cast, giving an
			// EnumChoice with no named member.
			return (value==null?null:(EnumChoice?)value);
		}

		public override void SetValue(object aObject)
		{
			// An EnumChoice is first turned into its uint number, so RunningToExpired is stored as
			// 4; any other object goes to the base conversion.
			if(aObject is EnumChoice)
			{
				EnumChoice state=(EnumChoice)aObject;
				SetValue((uint)state);
			}
			else
				base.SetValue(aObject);
		}

		public enum EnumChoice:uint
		{
			None = 0,
			IdleToRunning = 1,
			RunningToIdle = 2,
			RunningToRunning = 3,
			RunningToExpired = 4,
			ForcedToExpired = 5,
			ExpiredToIdle = 6,
			ExpiredToRunning = 7
		}
	}
}
