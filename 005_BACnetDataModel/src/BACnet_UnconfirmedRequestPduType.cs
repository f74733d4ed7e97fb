/*
 * Models the pdu-type field of the unconfirmed-request PDU as an unsigned value in 0..15, with the
 * same shape as the reserved field. Its static descriptor holds the name and bounds and, through
 * NewObjectASN1, creates new instances.
 */
namespace BACnetDataModel
{
    // 20.1 BACnet-Unconfirmed-Request-PDU
    //
    // BACnet-Unconfirmed-Request-PDU ::= SEQUENCE {
    //     pdu-type                [0] Unsigned (0..15), -- 0
    //     reserved                [1] Unsigned (0..15) DEFAULT 0,
    //     service-choice          [2] BACnetUnconfirmedServiceChoice,
    //     service-request         [3] BACnet-Unconfirmed-Service-Request
    // }
    public class BACnet_UnconfirmedRequestPduType : BACnet_Unsigned
    {
        public static readonly BACnet_UnconfirmedRequestPduType.TypeASN1 AsnType = new BACnet_UnconfirmedRequestPduType.TypeASN1("BACnet-Unconfirmed-Request-PDU.pdu-type");
        public  class TypeASN1 : BACnet_Unsigned.TypeASN1        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                SetMinValue(0UL);
                // The bounds are set in the descriptor constructor, which for AsnType runs once
                // during static initialization; 15 is the top of a four-bit field.
                SetMaxValue(15UL);
            }
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_UnconfirmedRequestPduType(this);
            }
        }
        #region basic constructors

        public BACnet_UnconfirmedRequestPduType() : this(AsnType)
        {
        }
        /// <summary>
        /// Builds a descriptor-bound instance, then stores aObject through SetValue.
        /// </summary>
        public BACnet_UnconfirmedRequestPduType(object aObject) : this()
        {
            SetValue(aObject);
        }
        protected BACnet_UnconfirmedRequestPduType(BACnet_UnconfirmedRequestPduType.TypeASN1 aTypeASN1) : base((TypeASN1)aTypeASN1)
        {
        }
        #endregion

    }
}
