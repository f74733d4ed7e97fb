/*
 * Models the key-ids list inside a security key set as a BACnet sequence of key identifiers, built
 * with no size value. GetBACnetElement reads one element through the base and casts it to
 * BACnet_KeyIdentifier. NewObjectASN1 builds instances bound to the same type description.
 */
namespace BACnetDataModel
{
    public class BACnet_SecurityKeySetKeyIds : SequenceOf
    {
        public new static readonly TypeASN1 AsnType = new TypeASN1("BACnetSecurityKeySet.key-ids");

        public BACnet_SecurityKeySetKeyIds()
            : this(AsnType)
        {
        }

        protected BACnet_SecurityKeySetKeyIds(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        public BACnet_KeyIdentifier GetBACnetElement(uint aIndex)
        {
            return (BACnet_KeyIdentifier)GetIndexValue(aIndex);
        }

        // -------------------------------------
        //             TYPE - ASN.1
        // -------------------------------------
        public class TypeASN1 : SequenceOf.TypeASN1
        {
            public TypeASN1(string aClassName)
                : base(aClassName, BACnet_KeyIdentifier.AsnType, null)
            {
            }

            //---------------------------------
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_SecurityKeySetKeyIds(this);
            }
        }
    }
}
