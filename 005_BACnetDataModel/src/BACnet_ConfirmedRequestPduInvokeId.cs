/*
 * Represents the confirmed-request invoke ID as an unsigned value limited to one octet, with the 0
 * to 255 range held by one shared type descriptor, AsnType, which also builds instances through
 * NewObjectASN1.
 */
namespace BACnetDataModel
{
    public class BACnet_ConfirmedRequestPduInvokeId : BACnet_Unsigned
    {
        public static readonly new TypeASN1 AsnType = new TypeASN1("BACnet-Confirmed-Request-PDU.invokeID");

        public new class TypeASN1 : BACnet_Unsigned.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                // one octet: 0 to 255
                SetMinValue(0);
                SetMaxValue(255);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_ConfirmedRequestPduInvokeId(this);
            }
        }

        public BACnet_ConfirmedRequestPduInvokeId() : this(AsnType) { }
        /// <summary>
        /// Chains to the parameterless constructor so the ranged descriptor is attached before
        /// SetValue runs.
        /// </summary>
        public BACnet_ConfirmedRequestPduInvokeId(object aObject) : this() { SetValue(aObject); }
        protected BACnet_ConfirmedRequestPduInvokeId(TypeASN1 aTypeASN1) : base(aTypeASN1) { }
    }
}
