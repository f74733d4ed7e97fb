/*
 * Defines the pdu-type field of an abort PDU as an unsigned number whose descriptor is given the
 * bounds 0 and 15, the range four bits hold. The public constructors bind to the shared AsnType,
 * and NewObjectASN1 builds instances from the descriptor.
 */
namespace BACnetDataModel
{
    // BACnet-Abort-PDU.pdu-type
    public class BACnet_AbortPduType : BACnet_Unsigned
    {
        public BACnet_AbortPduType(): this(AsnType)
        {
        }
        public BACnet_AbortPduType(object aObject) : this()
        {  
            SetValue(aObject);
        }

        protected BACnet_AbortPduType(BACnet_AbortPduType.TypeASN1 aTypeASN1) : base(aTypeASN1)
        {
        }

        static public readonly TypeASN1 AsnType = new TypeASN1("BACnet-Abort-PDU.pdu-type");

        new public class TypeASN1 : BACnet_Unsigned.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                SetMinValue(0);
                SetMaxValue(15);
            }

            /// <summary>
            /// Used when the descriptor, rather than a constructor call, has to produce an
            /// instance; it passes itself so the new object is built on this descriptor.
            /// </summary>
            override public ObjectASN1 NewObjectASN1()
            {
                return new BACnet_AbortPduType(this);
            }
        }
    }
}
