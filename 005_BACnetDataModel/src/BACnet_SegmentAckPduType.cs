/*
 * Defines the pdu-type field of the SegmentACK PDU as an unsigned value whose descriptor declares
 * bounds of 0 to 15. Instances come from the public constructors or from the descriptor's
 * NewObjectASN1.
 */
namespace BACnetDataModel
{
    public class BACnet_SegmentAckPduType : BACnet_Unsigned
    {
        #region ASN1
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnet-SegmentACK-PDU.pdu-type");
        public class TypeASN1 : BACnet_Unsigned.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                SetMinValue(0);
                SetMaxValue(15);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_SegmentAckPduType(this);
            }
        }
        #endregion // ASN1

        #region Object Creator
        public BACnet_SegmentAckPduType() : this(AsnType)
        {
        }

        /// <summary>
        /// The descriptor is attached by this() before SetValue runs, so the value is handled under
        /// the 0 to 15 type.
        /// </summary>
        public BACnet_SegmentAckPduType(object aObject) : this()
        {
            SetValue(aObject);
        }

        protected BACnet_SegmentAckPduType(TypeASN1 aTypeASN1) : base(aTypeASN1)
        {
        }
        #endregion // Object Creator
    }
}
