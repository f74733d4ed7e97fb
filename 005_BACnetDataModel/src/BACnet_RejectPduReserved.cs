/*
 * Defines the reserved field of a Reject PDU as an unsigned integer whose type sets its range from
 * 0 to 0x0F. That is 0 to 15, a value that fits in four bits.
 */
using BACnetLogger;

namespace BACnetDataModel
{
    public class BACnet_RejectPduReserved : BACnet_Unsigned
    {
        public static readonly BACnet_RejectPduReserved.TypeASN1 AsnType = new BACnet_RejectPduReserved.TypeASN1("BACnet-Reject-PDU.reserved");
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
		        return new BACnet_RejectPduReserved(this);
	        }
        }

        public BACnet_RejectPduReserved()
        :this(AsnType)
        {
        }

        /// <summary>
        /// Creates an instance bound to AsnType and then passes aObject to SetValue.
        /// </summary>
        public BACnet_RejectPduReserved(object aObject)
        :this()
        {
	        SetValue(aObject);
        }
        
        protected BACnet_RejectPduReserved(TypeASN1 aTypeASN1)
        :base(aTypeASN1)
        {
        }
    }
}
