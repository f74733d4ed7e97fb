/*
 * Models the BINARY-INPUT tags property as an ArrayOf of BACnet_NameValue elements. Unlike the
 * command-time arrays, it passes null as the third base argument. A single static AsnType
 * descriptor backs every instance and builds new ones through NewObjectASN1.
 */
using System;
using BACnetLogger;

namespace BACnetDataModel
{
    public class BACnet_BinaryInputTags : ArrayOf
    {
        public static readonly TypeASN1 AsnType = new TypeASN1("BINARY-INPUT.tags");


        public class TypeASN1 : ArrayOf.TypeASN1
        {
            public TypeASN1(string aClassName)
                : base(aClassName, BACnet_NameValue.AsnType, null)
            {

            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_BinaryInputTags(this);
            }
        }

        public BACnet_BinaryInputTags()
            : this(AsnType)
        {

        }

        protected BACnet_BinaryInputTags(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        #region Index Get/Set Functions
        public BACnet_NameValue GetBACnetElement(UInt32 aIndex)
        {
            // The cast relies on the element type given to the base constructor,
            // BACnet_NameValue.AsnType, and throws on any other stored type.
            return (BACnet_NameValue)GetIndexValue(aIndex);
        }

        #endregion
    }
}
