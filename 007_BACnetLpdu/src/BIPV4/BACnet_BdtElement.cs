/*
 * One entry for BACnet_BdtTable, pairing the AddressBbmd octet string with a SubnetMask octet
 * string; the constructor sets both, and either can be replaced through its public setter.
 */
namespace BACnetLpdu.BIPV4
{
    using BACnetDataModel;

    public class BACnet_BdtElement
    {
        public BACnet_BdtElement(BACnet_OctetString aAddressBbmd, BACnet_OctetString aSubnetMask)
        {
            AddressBbmd = aAddressBbmd;
            SubnetMask = aSubnetMask;
        }

        public BACnet_OctetString AddressBbmd { get; set; }

        public BACnet_OctetString SubnetMask { get; set; }
    }
}
