/*
 * Represents the key-sets array of a network-security object, with BACnet_SecurityKeySet elements.
 * It passes 2 to the base descriptor, where the multi-state event arrays pass 3 and the state-text
 * arrays pass null.
 */
namespace BACnetDataModel {
    public class BACnet_NetworkSecurityKeySets : ArrayOf {

        public static readonly TypeASN1 AsnType = new TypeASN1("NETWORK-SECURITY.key-sets");
        public class TypeASN1 : ArrayOf.TypeASN1
        {
            public TypeASN1(string aClassName)
                : base(aClassName, BACnet_SecurityKeySet.AsnType, 2)
            {
            }
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_NetworkSecurityKeySets(this);
            }
        };

        public BACnet_NetworkSecurityKeySets()
            : this(AsnType)
        {
        }

        protected BACnet_NetworkSecurityKeySets(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        /// <summary>
        /// Bacnet type: BACnet_SecurityKeySet
        /// </summary>
        public BACnet_SecurityKeySet GetBACnetElement(uint aIndex)
        {
            // Returns the element cast to BACnet_SecurityKeySet, throwing if another type is
            // stored.
            return (BACnet_SecurityKeySet)this.GetIndexValue(aIndex);
        }
    }
}
