/*
 * Holds a notification forwarder's recipient list, structured exactly like the notification-class
 * recipient list: a SequenceOf BACnet_Destination with a null third argument. Only the class and
 * the descriptor name differ, so the two kinds of list can be told apart by their AsnType.
 */
namespace BACnetDataModel {
    public class BACnet_NotificationForwarderRecipientList : SequenceOf {

        public static readonly TypeASN1 AsnType = new TypeASN1("NOTIFICATION-FORWARDER.recipient-list");
        public class TypeASN1 : SequenceOf.TypeASN1
        {
            public TypeASN1(string aClassName)
                : base(aClassName, BACnet_Destination.AsnType, null)
            {
            }
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_NotificationForwarderRecipientList(this);
            }
        };

        public BACnet_NotificationForwarderRecipientList()
            : this(AsnType)
        {
        }

        protected BACnet_NotificationForwarderRecipientList(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        /// <summary>
        /// Bacnet type: BACnet_Destination
        /// </summary>
        public BACnet_Destination GetBACnetElement(uint aIndex)
        {
            // Returns the indexed entry cast to BACnet_Destination.
            return (BACnet_Destination)this.GetIndexValue(aIndex);
        }
    }
}
