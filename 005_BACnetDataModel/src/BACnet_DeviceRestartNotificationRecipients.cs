/*
 * Wraps a list whose elements are BACnet_Recipient values. The nested TypeASN1 hands that element
 * type to the base list descriptor and builds instances bound to itself. GetBACnetElement casts an
 * element fetched by index back to BACnet_Recipient.
 */
namespace BACnetDataModel
{
	public class BACnet_DeviceRestartNotificationRecipients : SequenceOf
	{
		// ------------------------------------------------------------------------------------
		// Constructors

		public BACnet_DeviceRestartNotificationRecipients() : this(AsnType)
		{

		}

		protected BACnet_DeviceRestartNotificationRecipients(TypeASN1 aTypeASN1) : base(aTypeASN1)
		{
		}

		// ------------------------------------------------------------------------------------
		// Static data

		public static readonly TypeASN1 AsnType = new TypeASN1("DEVICE.restart-notification-recipients");

		// ------------------------------------------------------------------------------------
		// Functions

		public BACnet_Recipient GetBACnetElement(uint aIndex)
		{
			// The cast throws InvalidCastException if the element is of another type; bounds on
			// aIndex are left to the inherited GetIndexValue.
			return (BACnet_Recipient)GetIndexValue(aIndex);
		}

		// ------------------------------------------------------------------------------------
		// Objects

		public class TypeASN1 : SequenceOf.TypeASN1
		{
			// ------------------------------------------------------------------------------------
			// Constructors

			public TypeASN1(string aClassName) : base(aClassName, BACnet_Recipient.AsnType)
			{

			}

			// ------------------------------------------------------------------------------------
			// Functions

			override public ObjectASN1 NewObjectASN1()
			{
				// Lets code holding only the descriptor create an instance tied to it.
				return new BACnet_DeviceRestartNotificationRecipients(this);
			}
		}
	}
}
