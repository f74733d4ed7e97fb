using Newtonsoft.Json;
using BACnetLogger;

namespace BACnetDataModel
{
	/// <summary>
	/// An unsigned type with its own range, hiding the AsnType and TypeASN1 of BACnet_Unsigned.
	/// </summary>
	public class BACnet_ComplexAckPduProposedWindowSize : BACnet_Unsigned
	{ 
		public static readonly TypeASN1 AsnType = new TypeASN1("BACnet-ComplexACK-PDU.proposed-window-size"); 
		public new class TypeASN1 : BACnet_Unsigned.TypeASN1
		{
			public TypeASN1(string aClassName) : base(aClassName) 
			{
				// The lower bound is 1, so a window of zero is outside the range. 127 is the
				// largest value that fits in seven bits.
				SetMinValue(1);
				SetMaxValue(127);
			}
			
			public override ObjectASN1 NewObjectASN1()
			{
				return new BACnet_ComplexAckPduProposedWindowSize(this);
			}
		}
		/**
		 * @brief Initializes a new instance of the BACnet_ComplexAckPduProposedWindowSize class.
		 */
		public BACnet_ComplexAckPduProposedWindowSize() : this(AsnType) {}
		/**
		 * @brief Initializes a new instance of the BACnet_ComplexAckPduProposedWindowSize with initialized values
		 * @param aObject with initialized value
		 */
		public BACnet_ComplexAckPduProposedWindowSize(object aObject): this() { SetValue(aObject); }
		protected BACnet_ComplexAckPduProposedWindowSize(TypeASN1 aTypeASN1) : base(aTypeASN1) {}
	}
}
