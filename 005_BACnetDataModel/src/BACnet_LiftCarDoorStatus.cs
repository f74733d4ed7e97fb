/*
 * Holds car door states as an ArrayOf whose element descriptor is BACnet_DoorStatus.AsnType.
 */
namespace BACnetDataModel
{
	/// <summary>
	/// <p>Original asn1 code : car-door-status [44] SEQUENCE OF DoorStatus,</p>
	/// </summary>
	public class BACnet_LiftCarDoorStatus : ArrayOf
	{

		public static readonly TypeASN1 AsnType = new TypeASN1("LIFT.car-door-status");






		public BACnet_LiftCarDoorStatus() : this(AsnType)
		{

		}





		protected BACnet_LiftCarDoorStatus(TypeASN1 aTypeASN1) : base(aTypeASN1)
		{

		}


		public BACnet_DoorStatus GetBACnetElement(uint aIndex)
		{
			// Casts the base's element at aIndex; a mismatched element type throws
			// InvalidCastException.
			return (BACnet_DoorStatus)GetIndexValue(aIndex);
		}

		public class TypeASN1 : ArrayOf.TypeASN1
		{

			/// <summary>
			/// Passes null for the size, unlike the SIZE (3) lists, which pass 3.
			/// </summary>
			public TypeASN1(string aClassName) : base(aClassName, BACnet_DoorStatus.AsnType, null)
			{

			}






			public override ObjectASN1 NewObjectASN1()
			{
				return new BACnet_LiftCarDoorStatus(this);
			}
		}


	}
}
