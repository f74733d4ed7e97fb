/*
 * Models a list of event notification subscriptions. The static type descriptor names the list and
 * fixes its element type. Every instance, whether built by the public constructor or through the
 * descriptor, shares that descriptor, and elements are read back by index as subscriptions.
 */
namespace BACnetDataModel
{
    ///<summary>
    ///BACnetConstructedXType
    ///BACnet_NotificationForwarderSubscribedRecipients
    ///</summary>    
    public class BACnet_NotificationForwarderSubscribedRecipients : SequenceOf
    {
        public BACnet_NotificationForwarderSubscribedRecipients():this(AsnType)
        {
            
        }
        
        protected BACnet_NotificationForwarderSubscribedRecipients(TypeASN1 aTypeASN1): 
                base(aTypeASN1)
        {

        }

        public BACnet_EventNotificationSubscription GetBACnetElement(uint aIndex)
        {
            // The cast throws InvalidCastException if the stored element is not a
            // BACnet_EventNotificationSubscription.
            return (BACnet_EventNotificationSubscription) GetIndexValue(aIndex);
        }

        public static readonly TypeASN1 AsnType = new TypeASN1("NOTIFICATION-FORWARDER.subscribed-recipients");
        public class TypeASN1 : SequenceOf.TypeASN1
        {
            public TypeASN1(string aClassName) :
                base(aClassName, BACnet_EventNotificationSubscription.AsnType) { }

            /// <summary>
            /// Builds a new list bound to this descriptor, so its elements take the subscription
            /// element type given at construction.
            /// </summary>
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_NotificationForwarderSubscribedRecipients(this);
            }
        }
    }
}
