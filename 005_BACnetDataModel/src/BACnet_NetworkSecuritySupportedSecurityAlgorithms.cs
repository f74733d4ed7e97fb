/*
 * Represents the supported-security-algorithms list as a SequenceOf BACnet_Unsigned8, so each
 * entry uses BACnet_Unsigned8 rather than the BACnet_Unsigned of the alarm and fault lists.
 * Instances come from the descriptor's NewObjectASN1 or from the public constructor.
 */
namespace BACnetDataModel {
    public class BACnet_NetworkSecuritySupportedSecurityAlgorithms : SequenceOf {

        public static readonly TypeASN1 AsnType = new TypeASN1("NETWORK-SECURITY.supported-security-algorithms");
        public class TypeASN1 : SequenceOf.TypeASN1
        {
            public TypeASN1(string aClassName)
                : base(aClassName, BACnet_Unsigned8.AsnType, null)
            {
            }
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_NetworkSecuritySupportedSecurityAlgorithms(this);
            }
        };

        public BACnet_NetworkSecuritySupportedSecurityAlgorithms()
            : this(AsnType)
        {
        }

        protected BACnet_NetworkSecuritySupportedSecurityAlgorithms(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        /// <summary>
        /// Bacnet type: BACnet_Unsigned8
        /// </summary>
        public BACnet_Unsigned8 GetBACnetElement(uint aIndex)
        {
            // Throws InvalidCastException when the element is not a BACnet_Unsigned8.
            return (BACnet_Unsigned8)this.GetIndexValue(aIndex);
        }
    }
}
