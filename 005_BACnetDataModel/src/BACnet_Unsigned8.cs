/*
 * Defines a one-octet unsigned number whose descriptor is given the bounds 0 and 255 (2^8 − 1),
 * the same range as the abort PDU's invoke-ID type. The object constructor binds to AsnType before
 * calling SetValue.
 */
namespace BACnetDataModel
{
    public class BACnet_Unsigned8 : BACnet_Unsigned
    {
        /// <summary>
        /// Encoded size in the network layer header: one octet.
        /// </summary>
        public new const int Length = 1;

        public BACnet_Unsigned8() : this(AsnType)
        {
        }

        public BACnet_Unsigned8(object value): this()
        {  
            SetValue(value);
        }

        protected BACnet_Unsigned8(BACnet_Unsigned8.TypeASN1 aTypeASN1) : base(aTypeASN1)
        {
        }

        static public TypeASN1 AsnType = new TypeASN1("Unsigned8");

        new public class TypeASN1 : BACnet_Unsigned.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                SetMinValue(0);
                SetMaxValue(255);
            }

            /// <summary>
            /// The descriptor uses this factory when it, rather than a constructor call, produces
            /// an instance.
            /// </summary>
            override public ObjectASN1 NewObjectASN1()
            {
                return new BACnet_Unsigned8(this);
            }
        }
    }
}
