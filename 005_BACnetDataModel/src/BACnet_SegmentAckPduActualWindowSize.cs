/*
 * Defines the actual-window-size field of the SegmentACK PDU as an unsigned value whose type
 * descriptor declares bounds of 1 to 127. The public constructors attach the shared descriptor
 * before any value is set.
 */
namespace BACnetDataModel
{
    public class BACnet_SegmentAckPduActualWindowSize : BACnet_Unsigned
    {
        #region ASN1
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnet-SegmentACK-PDU.actual-window-size");
        public class TypeASN1 : BACnet_Unsigned.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                // The lower bound is 1, not 0, so a window size of 0 falls outside the declared
                // range.
                SetMinValue(1);
                SetMaxValue(127);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_SegmentAckPduActualWindowSize(this);
            }
        }
        #endregion // ASN1

        #region Object Creator
        public BACnet_SegmentAckPduActualWindowSize() : this(AsnType)
        {
        }

        /// <summary>
        /// Chains to the parameterless constructor first, so the descriptor with its bounds is in
        /// place before SetValue receives the object.
        /// </summary>
        public BACnet_SegmentAckPduActualWindowSize(object aObject) : this()
        {
            SetValue(aObject);
        }

        protected BACnet_SegmentAckPduActualWindowSize(TypeASN1 aTypeASN1) : base(aTypeASN1)
        {
        }
        #endregion // Object Creator
    }
}
