/*
 * Defines an unsigned type whose descriptor limits values to 0 through 0x3FFFFF, that is 4194303,
 * the largest 22-bit number, and a constructor can set the value at once.
 */
namespace BACnetDataModel
{
	public class BACnet_SecurityWrapperLocalDeviceInstance : BACnet_Unsigned
	{
		public static TypeASN1 AsnType = new TypeASN1("BACnetSecurityWrapper.local-device-instance");
		
		
		// constructor
		public BACnet_SecurityWrapperLocalDeviceInstance()
			: this(AsnType)
		{
		}
		
		// construct and set the value
		public BACnet_SecurityWrapperLocalDeviceInstance(uint aValue)
				: this()
		{
			// Runs after this() has attached AsnType, so the limits are in place before the value
			// is stored.
			SetValue(aValue);
		}

		// use this constructor with your new object type definition
		protected BACnet_SecurityWrapperLocalDeviceInstance(TypeASN1 aTypeASN1)
			: base(aTypeASN1)
		{
		}

		public new class TypeASN1 : BACnet_Unsigned.TypeASN1
		{
			public TypeASN1(string aClassName)
				: base(aClassName)
			{
				SetMinValue((uint) 0x000000);
				SetMaxValue((uint) 0x3fffff);
			}

			public override ObjectASN1 NewObjectASN1()
			{
				return new BACnet_SecurityWrapperLocalDeviceInstance(this);
			}
		};
	}

}
