/*
 * Holds a lift's assigned landing calls as an ArrayOf whose element descriptor is
 * BACnet_AssignedLandingCalls.AsnType.
 */
namespace BACnetDataModel
{
	/// <summary>
	/// <p>Original asn1 code : assigned-landing-calls [49] SEQUENCE OF AssignedLandingCalls,</p>
	/// </summary>
	public class BACnet_LiftAssignedLandingCalls : ArrayOf
	{

		public static readonly TypeASN1 AsnType = new TypeASN1("LIFT.assigned-landing-calls");






		public BACnet_LiftAssignedLandingCalls() : this(AsnType)
		{

		}





		protected BACnet_LiftAssignedLandingCalls(TypeASN1 aTypeASN1) : base(aTypeASN1)
		{

		}


		public BACnet_AssignedLandingCalls GetBACnetElement(uint aIndex)
		{
			// The element at aIndex is cast, so an element of another type throws
			// InvalidCastException.
			return (BACnet_AssignedLandingCalls)GetIndexValue(aIndex);
		}

		public class TypeASN1 : ArrayOf.TypeASN1
		{

			/// <summary>
			/// Passes null as the size argument, as the unsized lift lists do, where the SIZE (3)
			/// lists pass 3.
			/// </summary>
			public TypeASN1(string aClassName) : base(aClassName, BACnet_AssignedLandingCalls.AsnType, null)
			{

			}






			public override ObjectASN1 NewObjectASN1()
			{
				return new BACnet_LiftAssignedLandingCalls(this);
			}
		}


	}
}
