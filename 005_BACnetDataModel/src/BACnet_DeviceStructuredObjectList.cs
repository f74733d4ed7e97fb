/*
 * Wraps an array whose elements are BACnet_ObjectIdentifier values. The nested TypeASN1 supplies
 * that element type to the base array descriptor and builds instances bound to itself.
 * GetBACnetElement returns the element at an index cast to BACnet_ObjectIdentifier.
 */
namespace BACnetDataModel
{
	public class BACnet_DeviceStructuredObjectList : ArrayOf
	{
		// ------------------------------------------------------------------------------------
		// Constructors

		public BACnet_DeviceStructuredObjectList() : this(AsnType)
		{

		}

		protected BACnet_DeviceStructuredObjectList(TypeASN1 aTypeASN1) : base(aTypeASN1)
		{
		}

		// ------------------------------------------------------------------------------------
		// Static data

		public static readonly TypeASN1 AsnType = new TypeASN1("DEVICE.structured-object-list");

		// ------------------------------------------------------------------------------------
		// Functions

		public BACnet_ObjectIdentifier GetBACnetElement(uint aIndex)
		{
			// An element of any other type makes the cast throw InvalidCastException; index bounds
			// are handled by the inherited GetIndexValue.
			return (BACnet_ObjectIdentifier)GetIndexValue(aIndex);
		}

		// ------------------------------------------------------------------------------------
		// Objects

		public class TypeASN1 : ArrayOf.TypeASN1
		{
			// ------------------------------------------------------------------------------------
			// Constructors

			public TypeASN1(string aClassName) : base(aClassName, BACnet_ObjectIdentifier.AsnType)
			{

			}

			// ------------------------------------------------------------------------------------
			// Functions

			override public ObjectASN1 NewObjectASN1()
			{
				// Factory producing an instance linked to this descriptor.
				return new BACnet_DeviceStructuredObjectList(this);
			}
		}
	}
}
