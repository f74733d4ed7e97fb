/*
 * Defines the original-invokeID field of a Reject PDU as an unsigned integer whose type sets its
 * range from 0 to Byte.MaxValue, which is 255, the range of a single byte.
 */
using BACnetLogger;
using System;

namespace BACnetDataModel
{
    public class BACnet_RejectPduOriginalInvokeId : BACnet_Unsigned
    {
        public static readonly BACnet_RejectPduOriginalInvokeId.TypeASN1 AsnType = new BACnet_RejectPduOriginalInvokeId.TypeASN1("BACnet-Reject-PDU.original-invokeID");
        public class TypeASN1 :BACnet_Unsigned.TypeASN1
        {
	        public TypeASN1(string aClassName)
	        :base(aClassName)
	        {
		        SetMinValue(0);
		        SetMaxValue(Byte.MaxValue);
	        }

	        override public ObjectASN1 NewObjectASN1()
	        {
		        return new BACnet_RejectPduOriginalInvokeId(this);
	        }
        }

        public BACnet_RejectPduOriginalInvokeId()
        :this(AsnType)
        {
        }

        /// <summary>
        /// Binds the instance to AsnType before SetValue stores aObject, so the value goes into an
        /// object carrying the 0 to 255 range.
        /// </summary>
        public BACnet_RejectPduOriginalInvokeId(object aObject)
        :this()
        {
	        SetValue(aObject);
        }
        
        protected BACnet_RejectPduOriginalInvokeId(TypeASN1 aTypeASN1)
        :base(aTypeASN1)
        {
        }
    }
}
