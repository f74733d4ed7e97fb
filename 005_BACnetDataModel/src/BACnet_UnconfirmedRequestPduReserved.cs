/*
 * Models the reserved field of the unconfirmed-request PDU as an unsigned value limited to 0..15.
 * One static descriptor carries the field name and the range. The public constructors bind
 * instances to it, and NewObjectASN1 binds new instances to whichever descriptor it is called on.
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
    public class BACnet_UnconfirmedRequestPduReserved : BACnet_Unsigned
    {
        public static readonly BACnet_UnconfirmedRequestPduReserved.TypeASN1 AsnType = new BACnet_UnconfirmedRequestPduReserved.TypeASN1("BACnet-Unconfirmed-Request-PDU.reserved");
        public  class TypeASN1 : BACnet_Unsigned.TypeASN1        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                // The bounds are stored on the descriptor, so every instance created from it
                // carries 0..15, the span that four bits can hold.
                SetMinValue(0UL);
                SetMaxValue(15UL);
            }
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_UnconfirmedRequestPduReserved(this);
            }
        }
        #region basic constructors

        public BACnet_UnconfirmedRequestPduReserved() : this(AsnType)
        {
        }
        /// <summary>
        /// Chains to the default constructor first, so the value is set only after the instance is
        /// tied to the range-limited descriptor.
        /// </summary>
        public BACnet_UnconfirmedRequestPduReserved(object aObject) : this()
        {
            SetValue(aObject);
        }
        protected BACnet_UnconfirmedRequestPduReserved(BACnet_UnconfirmedRequestPduReserved.TypeASN1 aTypeASN1) : base((TypeASN1)aTypeASN1)
        {
        }
        #endregion

    }
}
