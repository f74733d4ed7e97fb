/*
 * Wraps a list of BACnet_VtClass elements. The nested TypeASN1 gives that element type to the base
 * list descriptor and creates instances bound to itself, and GetBACnetElement casts the element at
 * an index to BACnet_VtClass.
 */
namespace BACnetDataModel
{
	public class BACnet_DeviceVtClassesSupported : SequenceOf
	{
		// ------------------------------------------------------------------------------------
		// Constructors

		public BACnet_DeviceVtClassesSupported() : this(AsnType)
		{

		}

		protected BACnet_DeviceVtClassesSupported(TypeASN1 aTypeASN1) : base(aTypeASN1)
		{
		}

		// ------------------------------------------------------------------------------------
		// Static data

		public static readonly TypeASN1 AsnType = new TypeASN1("DEVICE.vt-classes-supported");

		// ------------------------------------------------------------------------------------
		// Functions

		public BACnet_VtClass GetBACnetElement(uint aIndex)
		{
			// Throws InvalidCastException if the element is of another type; index checks belong
			// to the inherited GetIndexValue.
			return (BACnet_VtClass)GetIndexValue(aIndex);
		}

		// ------------------------------------------------------------------------------------
		// Objects

		public class TypeASN1 : SequenceOf.TypeASN1
		{
			// ------------------------------------------------------------------------------------
			// Constructors

			public TypeASN1(string aClassName) : base(aClassName, BACnet_VtClass.AsnType)
			{

			}

			// ------------------------------------------------------------------------------------
			// Functions

			override public ObjectASN1 NewObjectASN1()
			{
				// Creates an instance tied to this descriptor.
				return new BACnet_DeviceVtClassesSupported(this);
			}
		}
	}
}
