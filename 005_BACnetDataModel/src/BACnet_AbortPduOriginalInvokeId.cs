/*
 * Defines the original-invokeID field of an abort PDU as an unsigned number whose type descriptor
 * is given the bounds 0 and 255, the range one octet holds. Instances come from the public
 * constructors, which bind to the shared AsnType, or from the descriptor's NewObjectASN1 factory.
 */
namespace BACnetDataModel
{
    // BACnet-Abort-PDU.original-invokeID
    public class BACnet_AbortPduOriginalInvokeId : BACnet_Unsigned
    {
        public BACnet_AbortPduOriginalInvokeId(): this(AsnType)
        {
        }
        /// <summary>
        /// Runs the parameterless constructor first, so the object is bound to AsnType before
        /// SetValue receives the value.
        /// </summary>
        public BACnet_AbortPduOriginalInvokeId(object aObject) : this()
        {  
            SetValue(aObject);
        }

        protected BACnet_AbortPduOriginalInvokeId(BACnet_AbortPduOriginalInvokeId.TypeASN1 aTypeASN1) : base(aTypeASN1)
        {
        }

        static public readonly TypeASN1 AsnType = new TypeASN1("BACnet-Abort-PDU.original-invokeID");

        new public class TypeASN1 : BACnet_Unsigned.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                SetMinValue(0);
                SetMaxValue(255);
            }

            override public ObjectASN1 NewObjectASN1()
            {
                return new BACnet_AbortPduOriginalInvokeId(this);
            }
        }
    }
}
