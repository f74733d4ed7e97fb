/*
 * Defines a two-octet unsigned number whose descriptor is given the bounds 0 and 65535, that is
 * 2^16 − 1. The object constructor binds to the shared descriptor before passing its argument to
 * SetValue.
 */
namespace BACnetDataModel
{
    public class BACnet_Unsigned16 : BACnet_Unsigned
    {
        /// <summary>
        /// Encoded size in the network layer header: two octets.
        /// </summary>
        public new const int Length = 2;

        public BACnet_Unsigned16() : this(AsnType)
        {
        }

        public BACnet_Unsigned16(object uintgrobj): this()
        {  
            SetValue(uintgrobj);
        }

        protected BACnet_Unsigned16(BACnet_Unsigned16.TypeASN1 aTypeASN1) : base(aTypeASN1)
        {
        }

        static public TypeASN1 AsnType = new TypeASN1("Unsigned16");

        new public class TypeASN1 : BACnet_Unsigned.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                SetMinValue(0);
                SetMaxValue(65535);
            }

            /// <summary>
            /// Lets the descriptor build instances of this class, passing itself so that the object
            /// is built on these bounds.
            /// </summary>
            override public ObjectASN1 NewObjectASN1()
            {
                return new BACnet_Unsigned16(this);
            }
        }
    }
}
