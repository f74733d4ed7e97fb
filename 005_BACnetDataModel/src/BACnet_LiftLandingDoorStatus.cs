/*
 * Holds landing door states as an ArrayOf whose element descriptor is
 * BACnet_LandingDoorStatus.AsnType.
 */
namespace BACnetDataModel
{
	/// <summary>
	/// <p>Original asn1 code : landing-door-status [51] SEQUENCE OF LandingDoorStatus,</p>
	/// </summary>
	public class BACnet_LiftLandingDoorStatus : ArrayOf
	{

		public static readonly TypeASN1 AsnType = new TypeASN1("LIFT.landing-door-status");






		public BACnet_LiftLandingDoorStatus() : this(AsnType)
		{

		}





		protected BACnet_LiftLandingDoorStatus(TypeASN1 aTypeASN1) : base(aTypeASN1)
		{

		}


		public BACnet_LandingDoorStatus GetBACnetElement(uint aIndex)
		{
			// Casts the element at aIndex; an element of another type throws InvalidCastException.
			return (BACnet_LandingDoorStatus)GetIndexValue(aIndex);
		}

		public class TypeASN1 : ArrayOf.TypeASN1
		{

			/// <summary>
			/// Passes null as the size argument, where the lift lists declared SIZE (3) pass 3.
			/// </summary>
			public TypeASN1(string aClassName) : base(aClassName, BACnet_LandingDoorStatus.AsnType, null)
			{

			}






			public override ObjectASN1 NewObjectASN1()
			{
				return new BACnet_LiftLandingDoorStatus(this);
			}
		}


	}
}
