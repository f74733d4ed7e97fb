/*
 * Wraps a list of BACnet_Recipient elements. The nested TypeASN1 passes that element type to the
 * base list descriptor and creates instances bound to itself. GetBACnetElement fetches an element
 * by index and casts it to BACnet_Recipient.
 */
namespace BACnetDataModel
{
	public class BACnet_DeviceTimeSynchronizationRecipients : SequenceOf
	{
		// ------------------------------------------------------------------------------------
		// Constructors

		public BACnet_DeviceTimeSynchronizationRecipients() : this(AsnType)
		{

		}

		protected BACnet_DeviceTimeSynchronizationRecipients(TypeASN1 aTypeASN1) : base(aTypeASN1)
		{
		}

		// ------------------------------------------------------------------------------------
		// Static data

		public static readonly TypeASN1 AsnType = new TypeASN1("DEVICE.time-synchronization-recipients");

		// ------------------------------------------------------------------------------------
		// Functions

		public BACnet_Recipient GetBACnetElement(uint aIndex)
		{
			// Throws InvalidCastException if the element is not a BACnet_Recipient; checking
			// aIndex is left to the inherited GetIndexValue.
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
				// Lets the descriptor create an instance tied to itself.
				return new BACnet_DeviceTimeSynchronizationRecipients(this);
			}
		}
	}
}
