using Newtonsoft.Json;
using BACnetLogger;

namespace BACnetDataModel
{
	/// <summary>
	/// An unsigned type limited to a small range, hiding the AsnType and TypeASN1 of
	/// BACnet_Unsigned.
	/// </summary>
	public class BACnet_ComplexAckPduType : BACnet_Unsigned
	{ 
		public static readonly TypeASN1 AsnType = new TypeASN1("BACnet-ComplexACK-PDU.pdu-type"); 
		public new class TypeASN1 : BACnet_Unsigned.TypeASN1
		{
			public TypeASN1(string aClassName) : base(aClassName) 
			{
				// The range is 0 to 15: sixteen values, which is what four bits hold.
				SetMinValue(0);
				SetMaxValue(15);
			}
			
			public override ObjectASN1 NewObjectASN1()
			{
				return new BACnet_ComplexAckPduType(this);
			}
		}
		/**
		 * @brief Initializes a new instance of the BACnet_ComplexAckPduType class.
		 */
		public BACnet_ComplexAckPduType() : this(AsnType) {}
		/**
		 * @brief Initializes a new instance of the BACnet_ComplexAckPduType with initialized values
		 * @param aObject with initialized value
		 */
		public BACnet_ComplexAckPduType(object aObject): this() { SetValue(aObject); }
		protected BACnet_ComplexAckPduType(TypeASN1 aTypeASN1) : base(aTypeASN1) {}
	}
}
