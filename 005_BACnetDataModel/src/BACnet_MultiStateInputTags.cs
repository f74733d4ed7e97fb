/*
 * Wraps an ASN.1 array whose element type is BACnet_NameValue; its shared type descriptor builds
 * instances of this class, and it adds a typed accessor for elements by index.
 */
using BACnetLogger;

namespace BACnetDataModel
{
    public class BACnet_MultiStateInputTags : ArrayOf
    {
        static public readonly TypeASN1 AsnType = new TypeASN1("MULTI-STATE-INPUT.tags");
        public new class TypeASN1 : ArrayOf.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName, BACnet_NameValue.AsnType, null) { }
            override public ObjectASN1 NewObjectASN1()
            {
                return new BACnet_MultiStateInputTags(this);
            }
        }

        public BACnet_MultiStateInputTags() : this(AsnType) { }
        protected BACnet_MultiStateInputTags(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

        public BACnet_NameValue GetBACnetElement(uint aIndex)
        {
            // A direct cast, so an element of another type throws InvalidCastException, while null
            // passes through.
            return (BACnet_NameValue)GetIndexValue(aIndex);
        }
    }
}
