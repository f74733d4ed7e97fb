/*
 * Defines the reserved field of the SegmentACK PDU as an unsigned value whose descriptor declares
 * bounds of 0 to 3. The value-taking constructor attaches that descriptor before calling SetValue.
 */
namespace BACnetDataModel
{
    public class BACnet_SegmentAckPduReserved : BACnet_Unsigned
    {
        #region ASN1
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnet-SegmentACK-PDU.reserved");
        public class TypeASN1 : BACnet_Unsigned.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                // The upper bound is 3, narrower than the 15 used for the SimpleACK reserved
                // field, so the two reserved classes are not interchangeable.
                SetMinValue(0);
                SetMaxValue(3);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_SegmentAckPduReserved(this);
            }
        }
        #endregion // ASN1

        #region Object Creator
        public BACnet_SegmentAckPduReserved() : this(AsnType)
        {
        }

        public BACnet_SegmentAckPduReserved(object aObject) : this()
        {
            SetValue(aObject);
        }

        protected BACnet_SegmentAckPduReserved(TypeASN1 aTypeASN1) : base(aTypeASN1)
        {
        }
        #endregion // Object Creator
    }
}
