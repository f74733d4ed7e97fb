/*
 * Models the BINARY-OUTPUT value-source-array as an ArrayOf of BACnet_ValueSource elements, with
 * 16 passed as the third base argument. Its static AsnType descriptor is shared by instances and
 * builds them through NewObjectASN1.
 */
using System;

namespace BACnetDataModel
{
    public class BACnet_BinaryOutputValueSourceArray : ArrayOf
    {
        public static readonly TypeASN1 AsnType = new TypeASN1("BINARY-OUTPUT.value-source-array");


        public class TypeASN1 : ArrayOf.TypeASN1
        {
            public TypeASN1(string aClassName)
                : base(aClassName, BACnet_ValueSource.AsnType, 16)
            {

            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_BinaryOutputValueSourceArray(this);
            }
        }

        public BACnet_BinaryOutputValueSourceArray()
            : this(AsnType)
        {

        }

        protected BACnet_BinaryOutputValueSourceArray(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }


        #region Index Get/Set Functions
        public BACnet_ValueSource GetBACnetElement(UInt32 aIndex)
        {
            // Any stored element that is not a BACnet_ValueSource makes this cast throw
            // InvalidCastException, and a null element is returned as null.
            return (BACnet_ValueSource)GetIndexValue(aIndex);
        }


        #endregion
    }
}
