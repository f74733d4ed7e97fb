/*
 * Defines the invokeID field of the SimpleACK PDU as an unsigned value with declared bounds 0 to
 * 255. The public constructors bind the shared static descriptor, and the value-taking one then
 * passes its argument to SetValue.
 */
namespace BACnetDataModel
{
    public class BACnet_SimpleAckPduInvokeId : BACnet_Unsigned
    {
        #region ASN1
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnet-SimpleACK-PDU.invokeID");
        public class TypeASN1 : BACnet_Unsigned.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                SetMinValue(0);
                SetMaxValue(255);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_SimpleAckPduInvokeId(this);
            }
        }
        #endregion // ASN1

        #region Object Creator
        public BACnet_SimpleAckPduInvokeId() : this(AsnType)
        {
        }

        /// <summary>
        /// this() attaches the bounded descriptor before SetValue is called, so the value is
        /// handled under the 0 to 255 type.
        /// </summary>
        public BACnet_SimpleAckPduInvokeId(object aObject) : this()
        {
            SetValue(aObject);
        }

        protected BACnet_SimpleAckPduInvokeId(TypeASN1 aTypeASN1) : base(aTypeASN1)
        {
        }
        #endregion // Object Creator
    }
}
