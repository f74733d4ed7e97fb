/*
 * Wraps an array whose elements are BACnet_Boolean. The nested TypeASN1 gives that element type to
 * the base array descriptor and builds instances bound to itself. GetBACnetElement reads one
 * element by index as BACnet_Boolean.
 */
namespace BACnetDataModel
{
	public class BACnet_DeviceSlaveProxyEnable : ArrayOf
	{
		// ------------------------------------------------------------------------------------
		// Constructors

		public BACnet_DeviceSlaveProxyEnable() : this(AsnType)
		{

		}

		protected BACnet_DeviceSlaveProxyEnable(TypeASN1 aTypeASN1) : base(aTypeASN1)
		{
		}

		// ------------------------------------------------------------------------------------
		// Static data

		public static readonly TypeASN1 AsnType = new TypeASN1("DEVICE.slave-proxy-enable");

		// ------------------------------------------------------------------------------------
		// Functions

		public BACnet_Boolean GetBACnetElement(uint aIndex)
		{
			// Throws InvalidCastException if the stored element is not a BACnet_Boolean; range
			// handling of aIndex belongs to the inherited GetIndexValue.
			return (BACnet_Boolean)GetIndexValue(aIndex);
		}

		// ------------------------------------------------------------------------------------
		// Objects

		public class TypeASN1 : ArrayOf.TypeASN1
		{
			// ------------------------------------------------------------------------------------
			// Constructors

			public TypeASN1(string aClassName) : base(aClassName, BACnet_Boolean.AsnType)
			{

			}

			// ------------------------------------------------------------------------------------
			// Functions

			override public ObjectASN1 NewObjectASN1()
			{
				// Creates an instance tied to this descriptor through the protected constructor.
				return new BACnet_DeviceSlaveProxyEnable(this);
			}
		}
	}
}
