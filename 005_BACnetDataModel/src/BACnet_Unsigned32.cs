/*
 * Defines a four-octet unsigned number whose descriptor is given the bounds 0 and 4294967295 (2^32
 * − 1). The object constructor binds to AsnType before calling SetValue.
 */
namespace BACnetDataModel
{
    public class BACnet_Unsigned32 : BACnet_Unsigned
    {
        public BACnet_Unsigned32() : this(AsnType)
        {
        }

        public BACnet_Unsigned32(object value): this()
        {  
            SetValue(value);
        }

        protected BACnet_Unsigned32(BACnet_Unsigned32.TypeASN1 aTypeASN1) : base(aTypeASN1)
        {
        }

        /// <summary>
        /// The new modifier hides BACnet_Unsigned.AsnType, so BACnet_Unsigned32.AsnType names this
        /// bounded descriptor.
        /// </summary>
        static public new TypeASN1 AsnType = new TypeASN1("Unsigned32");

        new public class TypeASN1 : BACnet_Unsigned.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                SetMinValue(0);
                SetMaxValue(4294967295);
            }

            override public ObjectASN1 NewObjectASN1()
            {
                return new BACnet_Unsigned32(this);
            }
        }
    }
}
