using Newtonsoft.Json;
using BACnetLogger;

namespace BACnetDataModel
{
	/// <summary>
	/// An unsigned type limited to one octet. It is used by the optional sequence-number field of
	/// the complex acknowledgement.
	/// </summary>
	public class BACnet_ComplexAckPduSequenceNumber : BACnet_Unsigned
	{ 
		public static readonly TypeASN1 AsnType = new TypeASN1("BACnet-ComplexACK-PDU.sequence-number"); 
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
				return new BACnet_ComplexAckPduSequenceNumber(this);
			}
		}
		/**
		 * @brief Initializes a new instance of the BACnet_ComplexAckPduSequenceNumber class.
		 */
		public BACnet_ComplexAckPduSequenceNumber() : this(AsnType) {}
		/**
		 * @brief Initializes a new instance of the BACnet_ComplexAckPduSequenceNumber with initialized values
		 * @param aObject with initialized value
		 */
		public BACnet_ComplexAckPduSequenceNumber(object aObject): this() { SetValue(aObject); }
		protected BACnet_ComplexAckPduSequenceNumber(TypeASN1 aTypeASN1) : base(aTypeASN1) {}
	}
}
