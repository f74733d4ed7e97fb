/*
 * Holds car door commands as an ArrayOf whose elements use the BACnet_LiftCarDoorCommand
 * descriptor.
 */
namespace BACnetDataModel
{
	/// <summary>
	/// <p>Original asn1 code : car-door-command [43] SEQUENCE OF CarDoorCommand,</p>
	/// </summary>
	public class BACnet_LiftCarDoorCommands : ArrayOf
	{

		public static readonly TypeASN1 AsnType = new TypeASN1("LIFT.car-door-command");






		public BACnet_LiftCarDoorCommands() : this(AsnType)
		{

		}





		protected BACnet_LiftCarDoorCommands(TypeASN1 aTypeASN1) : base(aTypeASN1)
		{

		}


		public BACnet_LiftCarDoorCommand GetBACnetElement(uint aIndex)
		{
			// Casts the base's element at aIndex; an element of another type throws
			// InvalidCastException.
			return (BACnet_LiftCarDoorCommand)GetIndexValue(aIndex);
		}

		public class TypeASN1 : ArrayOf.TypeASN1
		{

			/// <summary>
			/// The null size argument leaves this list without the 3 passed by the size-constrained
			/// lift arrays.
			/// </summary>
			public TypeASN1(string aClassName) : base(aClassName, BACnet_LiftCarDoorCommand.AsnType, null)
			{

			}






			public override ObjectASN1 NewObjectASN1()
			{
				return new BACnet_LiftCarDoorCommands(this);
			}
		}


	}
}
