using Newtonsoft.Json;
using BACnetLogger;

namespace BACnetDataModel
{
	public class BACnet_ComplexAckPduInvokeId : BACnet_Unsigned
	{ 
		/// <summary>
		/// This AsnType and TypeASN1 hide those of BACnet_Unsigned. Code that names this class's
		/// AsnType gets the range-limited type, while BACnet_Unsigned.AsnType is unaffected.
		/// </summary>
		public static readonly TypeASN1 AsnType = new TypeASN1("BACnet-ComplexACK-PDU.invokeID"); 
		public new class TypeASN1 : BACnet_Unsigned.TypeASN1
		{
			public TypeASN1(string aClassName) : base(aClassName) 
			{
				// The range is 0 to 255: 256 values, which is what one octet holds.
				SetMinValue(0);
				SetMaxValue(255);
			}
			
			public override ObjectASN1 NewObjectASN1()
			{
				return new BACnet_ComplexAckPduInvokeId(this);
			}
		}
		/**
		 * @brief Initializes a new instance of the BACnet_ComplexAckPduInvokeId class.
		 */
		public BACnet_ComplexAckPduInvokeId() : this(AsnType) {}
		/**
		 * @brief Initializes a new instance of the BACnet_ComplexAckPduInvokeId with initialized values
		 * @param aObject with initialized value
		 */
		public BACnet_ComplexAckPduInvokeId(object aObject): this() { SetValue(aObject); }
		protected BACnet_ComplexAckPduInvokeId(TypeASN1 aTypeASN1) : base(aTypeASN1) {}
	}
}
