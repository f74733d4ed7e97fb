/*
 * Defines the pdu-type field of a Reject PDU as an unsigned integer with the same 0 to 0x0F range
 * (0 to 15) as the reserved field.
 */
using BACnetLogger;

namespace BACnetDataModel
{
    public class BACnet_RejectPduType : BACnet_Unsigned
    {
        public static readonly BACnet_RejectPduType.TypeASN1 AsnType = new BACnet_RejectPduType.TypeASN1("BACnet-Reject-PDU.pdu-type");
        public class TypeASN1 :BACnet_Unsigned.TypeASN1
        {
	        public TypeASN1(string aClassName)
	        :base(aClassName)
	        {
		        SetMinValue(0);
		        SetMaxValue(0x0F);
	        }

	        override public ObjectASN1 NewObjectASN1()
	        {
		        return new BACnet_RejectPduType(this);
	        }
        }

        public BACnet_RejectPduType()
        :this(AsnType)
        {
        }

        /// <summary>
        /// Chains to the parameterless constructor so that the value set by SetValue belongs to an
        /// object bound to AsnType.
        /// </summary>
        public BACnet_RejectPduType(object aObject)
        :this()
        {
	        SetValue(aObject);
        }
        
        protected BACnet_RejectPduType(TypeASN1 aTypeASN1)
        :base(aTypeASN1)
        {
        }
    }
}
