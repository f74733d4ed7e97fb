/*
 * Holds a BACnet enumerated value for three lifecycle stages, settable from an EnumChoice or any
 * value the base enumerated type accepts and readable as a nullable EnumChoice. Its nested
 * TypeASN1 maps hyphenated names to 0 through 2 and creates instances for the shared AsnType.
 */
using System;

namespace BACnetDataModel
{
	/// <summary>
	///	BACnet_BA_LifeCycleState DataType<br />
	///	Application Tag Number = Enumerated (10) <br />
	///	Default Type = None <br />
	///	BACnet Encodable = dabmlightingandblinds.csv (BACnetEncodable) <br /> 
	///	BACnet Indexable = None <br /> 
	///	BACnet Primitive = False
	/// </summary>
	public class BACnet_BA_LifeCycleState:BACnet_Enumerated
	{
		public enum EnumChoice:uint
    		{
			BurnInPhase = 0,
			OperationPhase = 1,
			LifeTimeExpired = 2
    		}

		public BACnet_BA_LifeCycleState():this(AsnType){}
		public BACnet_BA_LifeCycleState(Object aObject):this()
		{
			SetValue(aObject);
		}
		protected BACnet_BA_LifeCycleState(TypeASN1 aTypeASN1) : base(aTypeASN1){}

		public override void SetValue(object aObject)
		{
			if (aObject is EnumChoice)
			{
				EnumChoice o = (EnumChoice)aObject;
				SetValue((uint)o);
			}
			else
				base.SetValue(aObject);
		}

		public EnumChoice? GetEnumValue()
		{
			// A missing value stays null; any stored number casts straight to EnumChoice, so 1
			// gives OperationPhase and an unlisted number gives an unnamed enum value.
			uint? i = GetUInt32Value();

			return i==null ? (EnumChoice?)null:(EnumChoice)i;
		}

		public static readonly TypeASN1	AsnType = new  TypeASN1("BA_LifeCycleState");
		public	class		TypeASN1:BACnet_Enumerated.TypeASN1
		{
			public TypeASN1(string	aClassName) : base(aClassName)
			{
				AddValue("burn-in-phase", 0);
				AddValue("operation-phase", 1);
				AddValue("life-time-expired", 2);
			}

			public override ObjectASN1 NewObjectASN1()
			{
				return new BACnet_BA_LifeCycleState(this);
			}
		}
	}
}
