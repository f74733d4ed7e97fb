/*
 * Wraps a list of BACnet_AddressBinding elements. The nested TypeASN1 passes that element type to
 * the base list descriptor and creates instances bound to itself, and GetBACnetElement returns the
 * element at an index cast to BACnet_AddressBinding.
 */
namespace BACnetDataModel
{
	public class BACnet_DeviceSlaveAddressBinding : SequenceOf
	{
		// ------------------------------------------------------------------------------------
		// Constructors

		public BACnet_DeviceSlaveAddressBinding() : this(AsnType)
		{

		}

		protected BACnet_DeviceSlaveAddressBinding(TypeASN1 aTypeASN1) : base(aTypeASN1)
		{
		}

		// ------------------------------------------------------------------------------------
		// Static data

		public static readonly TypeASN1 AsnType = new TypeASN1("DEVICE.slave-address-binding");

		// ------------------------------------------------------------------------------------
		// Functions

		public BACnet_AddressBinding GetBACnetElement(uint aIndex)
		{
			// An element of another type makes this cast throw InvalidCastException; index
			// checking is up to the inherited GetIndexValue.
			return (BACnet_AddressBinding)GetIndexValue(aIndex);
		}

		// ------------------------------------------------------------------------------------
		// Objects

		public class TypeASN1 : SequenceOf.TypeASN1
		{
			// ------------------------------------------------------------------------------------
			// Constructors

			public TypeASN1(string aClassName) : base(aClassName, BACnet_AddressBinding.AsnType)
			{

			}

			// ------------------------------------------------------------------------------------
			// Functions

			override public ObjectASN1 NewObjectASN1()
			{
				// Factory used by the descriptor to create an instance linked to it.
				return new BACnet_DeviceSlaveAddressBinding(this);
			}
		}
	}
}
