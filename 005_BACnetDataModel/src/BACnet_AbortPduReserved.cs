/*
 * Defines the reserved field of an abort PDU as an unsigned number whose descriptor is given the
 * bounds 0 and 7, the range three bits hold. NewObjectASN1 lets that descriptor build instances,
 * and the public constructors bind new objects to the shared AsnType.
 */
namespace BACnetDataModel
{
    // BACnet-Abort-PDU.reserved
    public class BACnet_AbortPduReserved : BACnet_Unsigned
    {
        public BACnet_AbortPduReserved(): this(AsnType)
        {
        }
        public BACnet_AbortPduReserved(object aObject) : this()
        {  
            SetValue(aObject);
        }

        protected BACnet_AbortPduReserved(BACnet_AbortPduReserved.TypeASN1 aTypeASN1) : base(aTypeASN1)
        {
        }

        static public readonly TypeASN1 AsnType = new TypeASN1("BACnet-Abort-PDU.reserved");

        new public class TypeASN1 : BACnet_Unsigned.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                SetMinValue(0);
                SetMaxValue(7);
            }

            override public ObjectASN1 NewObjectASN1()
            {
                return new BACnet_AbortPduReserved(this);
            }
        }
    }
}
