/*
 * Defines the reserved field of the SimpleACK PDU as an unsigned value with declared bounds 0 to
 * 15. The shared descriptor creates instances through NewObjectASN1 using the protected
 * constructor.
 */
namespace BACnetDataModel
{
    public class BACnet_SimpleAckPduReserved : BACnet_Unsigned
    {
        #region ASN1
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnet-SimpleACK-PDU.reserved");
        public class TypeASN1 : BACnet_Unsigned.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                SetMinValue(0);
                // The upper bound is 15, wider than the 3 of the SegmentACK reserved field, so
                // each PDU keeps its own reserved class.
                SetMaxValue(15);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_SimpleAckPduReserved(this);
            }
        }
        #endregion // ASN1

        #region Object Creator
        public BACnet_SimpleAckPduReserved() : this(AsnType)
        {
        }

        public BACnet_SimpleAckPduReserved(object aObject) : this()
        {
            SetValue(aObject);
        }

        protected BACnet_SimpleAckPduReserved(TypeASN1 aTypeASN1) : base(aTypeASN1)
        {
        }
        #endregion // Object Creator
    }
}
