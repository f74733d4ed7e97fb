/*
 * Wraps a list whose elements are BACnet_Recipient values. The nested TypeASN1 hands that element
 * type to the base list descriptor and builds instances bound to itself. GetBACnetElement returns
 * one element by index as BACnet_Recipient.
 */
namespace BACnetDataModel
{
	public class BACnet_DeviceUtcTimeSynchronizationRecipients : SequenceOf
	{
		// ------------------------------------------------------------------------------------
		// Constructors

		public BACnet_DeviceUtcTimeSynchronizationRecipients() : this(AsnType)
		{

		}

		protected BACnet_DeviceUtcTimeSynchronizationRecipients(TypeASN1 aTypeASN1) : base(aTypeASN1)
		{
		}

		// ------------------------------------------------------------------------------------
		// Static data

		public static readonly TypeASN1 AsnType = new TypeASN1("DEVICE.utc-time-synchronization-recipients");

		// ------------------------------------------------------------------------------------
		// Functions

		public BACnet_Recipient GetBACnetElement(uint aIndex)
		{
			// A stored element of another type makes this cast throw InvalidCastException; the
			// range of aIndex is the inherited GetIndexValue's concern.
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
				// Factory for an instance linked to this descriptor through the protected
				// constructor.
				return new BACnet_DeviceUtcTimeSynchronizationRecipients(this);
			}
		}
	}
}
