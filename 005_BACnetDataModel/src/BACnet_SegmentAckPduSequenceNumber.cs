/*
 * Defines the sequence-number field of the SegmentACK PDU as an unsigned value with declared
 * bounds 0 to 255. The shared descriptor and the constructors follow the same pattern as the PDU's
 * other numeric field classes.
 */
namespace BACnetDataModel
{
    public class BACnet_SegmentAckPduSequenceNumber : BACnet_Unsigned
    {
        #region ASN1
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnet-SegmentACK-PDU.sequence-number");
        public class TypeASN1 : BACnet_Unsigned.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                SetMinValue(0);
                SetMaxValue(255);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_SegmentAckPduSequenceNumber(this);
            }
        }
        #endregion // ASN1

        #region Object Creator
        public BACnet_SegmentAckPduSequenceNumber() : this(AsnType)
        {
        }

        /// <summary>
        /// Chains to this() so the bounded descriptor is attached before SetValue stores the
        /// supplied object.
        /// </summary>
        public BACnet_SegmentAckPduSequenceNumber(object aObject) : this()
        {
            SetValue(aObject);
        }

        protected BACnet_SegmentAckPduSequenceNumber(TypeASN1 aTypeASN1) : base(aTypeASN1)
        {
        }
        #endregion // Object Creator
    }
}
