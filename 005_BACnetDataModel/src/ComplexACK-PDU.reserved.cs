using Newtonsoft.Json;
using BACnetLogger;

namespace BACnetDataModel
{
	/// <summary>
	/// An unsigned type limited to a small range, hiding the AsnType and TypeASN1 of
	/// BACnet_Unsigned.
	/// </summary>
	public class BACnet_ComplexAckPduReserved : BACnet_Unsigned
	{ 
		public static readonly TypeASN1 AsnType = new TypeASN1("BACnet-ComplexACK-PDU.reserved"); 
		public new class TypeASN1 : BACnet_Unsigned.TypeASN1
		{
			public TypeASN1(string aClassName) : base(aClassName) 
			{
				// The range is 0 to 3: four values, which is what two bits hold.
				SetMinValue(0);
				SetMaxValue(3);
			}
			
			public override ObjectASN1 NewObjectASN1()
			{
				return new BACnet_ComplexAckPduReserved(this);
			}
		}
		/**
		 * @brief Initializes a new instance of the BACnet_ComplexAckPduReserved class.
		 */
		public BACnet_ComplexAckPduReserved() : this(AsnType) {}
		/**
		 * @brief Initializes a new instance of the BACnet_ComplexAckPduReserved with initialized values
		 * @param aObject with initialized value
		 */
		public BACnet_ComplexAckPduReserved(object aObject): this() { SetValue(aObject); }
		protected BACnet_ComplexAckPduReserved(TypeASN1 aTypeASN1) : base(aTypeASN1) {}
	}
}
