/*
 * Models the LOOP tags property as an ArrayOf of BACnet_NameValue elements, with null as the third
 * base argument. One static AsnType descriptor serves all instances and constructs them through
 * NewObjectASN1.
 */
using System;
using BACnetLogger;

namespace BACnetDataModel
{
    public class BACnet_LoopTags : ArrayOf
    {
        public static readonly TypeASN1 AsnType = new TypeASN1("LOOP.tags");

        public class TypeASN1 : ArrayOf.TypeASN1
        {
            public TypeASN1(string aClassName)
                : base(aClassName, BACnet_NameValue.AsnType, null)
            {

            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_LoopTags(this);
            }
        }

        public BACnet_LoopTags()
            : this(AsnType)
        {

        }

        protected BACnet_LoopTags(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }


        #region Index Get/Set Functions
        public BACnet_NameValue GetBACnetElement(UInt32 aIndex)
        {
            // The cast to BACnet_NameValue matches the registered element type, and any other
            // stored type throws.
            return (BACnet_NameValue)GetIndexValue(aIndex);
        }

        #endregion

    }
}
