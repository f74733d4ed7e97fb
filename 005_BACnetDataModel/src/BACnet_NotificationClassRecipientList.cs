/*
 * Models a notification class's recipient list as a SequenceOf BACnet_Destination. The descriptor
 * passes null as its third argument, and GetBACnetElement returns the entry at a given index
 * already cast to BACnet_Destination.
 */
namespace BACnetDataModel {
    public class BACnet_NotificationClassRecipientList : SequenceOf {

        public static readonly TypeASN1 AsnType = new TypeASN1("NOTIFICATION-CLASS.recipient-list");
        public class TypeASN1 : SequenceOf.TypeASN1
        {
            public TypeASN1(string aClassName)
                : base(aClassName, BACnet_Destination.AsnType, null)
            {
            }
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_NotificationClassRecipientList(this);
            }
        };

        public BACnet_NotificationClassRecipientList()
            : this(AsnType)
        {
        }

        protected BACnet_NotificationClassRecipientList(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        /// <summary>
        /// Bacnet type: BACnet_Destination
        /// </summary>
        public BACnet_Destination GetBACnetElement(uint aIndex)
        {
            // A null element passes through the cast as null.
            return (BACnet_Destination)this.GetIndexValue(aIndex);
        }
    }
}
