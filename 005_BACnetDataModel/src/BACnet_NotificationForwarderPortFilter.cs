/*
 * Represents the port-filter array of a notification forwarder, an ArrayOf BACnet_PortPermission
 * with null as the third descriptor argument. NewObjectASN1 lets the shared descriptor produce new
 * instances. GetBACnetElement gives typed access to each permission by index.
 */
namespace BACnetDataModel {
    public class BACnet_NotificationForwarderPortFilter : ArrayOf {

        public static readonly TypeASN1 AsnType = new TypeASN1("NOTIFICATION-FORWARDER.port-filter");
        public class TypeASN1 : ArrayOf.TypeASN1
        {
            public TypeASN1(string aClassName)
                : base(aClassName, BACnet_PortPermission.AsnType, null)
            {
            }
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_NotificationForwarderPortFilter(this);
            }
        };

        public BACnet_NotificationForwarderPortFilter()
            : this(AsnType)
        {
        }

        protected BACnet_NotificationForwarderPortFilter(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        /// <summary>
        /// Bacnet type: BACnet_PortPermission
        /// </summary>
        public BACnet_PortPermission GetBACnetElement(uint aIndex)
        {
            // Throws InvalidCastException if the slot holds anything other than a
            // BACnet_PortPermission.
            return (BACnet_PortPermission)this.GetIndexValue(aIndex);
        }
    }
}
