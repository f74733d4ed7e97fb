/*
 * Holds the network-access-security-policies array, whose elements are
 * BACnet_NetworkSecurityPolicy sequences. Building AsnType here reads
 * BACnet_NetworkSecurityPolicy.AsnType. That runs that class's static initializer, which registers
 * its PortId and SecurityLevel fields before any array exists.
 */
namespace BACnetDataModel {
    public class BACnet_NetworkSecurityNetworkAccessSecurityPolicies : ArrayOf {

        public static readonly TypeASN1 AsnType = new TypeASN1("NETWORK-SECURITY.network-access-security-policies");
        public class TypeASN1 : ArrayOf.TypeASN1
        {
            public TypeASN1(string aClassName)
                : base(aClassName, BACnet_NetworkSecurityPolicy.AsnType, null)
            {
            }
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_NetworkSecurityNetworkAccessSecurityPolicies(this);
            }
        };

        public BACnet_NetworkSecurityNetworkAccessSecurityPolicies()
            : this(AsnType)
        {
        }

        protected BACnet_NetworkSecurityNetworkAccessSecurityPolicies(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        /// <summary>
        /// Bacnet type: BACnet_NetworkSecurityPolicy
        /// </summary>
        public BACnet_NetworkSecurityPolicy GetBACnetElement(uint aIndex)
        {
            // Each element comes back as a BACnet_NetworkSecurityPolicy, whose PortId and
            // SecurityLevel can then be read directly.
            return (BACnet_NetworkSecurityPolicy)this.GetIndexValue(aIndex);
        }
    }
}
