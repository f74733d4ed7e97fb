/*
 * Models a four-field sequence for an event notification subscription: recipient, process
 * identifier, a confirmed-notifications flag, and remaining time. The type descriptor registers
 * each field under an index, and the typed getters, setters and properties reach that field by
 * casting an EnumChoice value to int. Setting does not swap out a field object; instead, the
 * object held at that index receives the value through its own SetValue. The properties are
 * declared in a different order from the fields, but their tag and order attributes repeat the
 * field indices.
 */
namespace BACnetDataModel
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Windows.Forms.Design;
    using System.Drawing.Design;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Drawing.Imaging;
    using System.Drawing.Drawing2D;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using Newtonsoft.Json;

    public class BACnet_EventNotificationSubscription : Sequence
    {
        public BACnet_EventNotificationSubscription() : this(AsnType) {}
        protected BACnet_EventNotificationSubscription(TypeASN1 aTypeASN1) : base(aTypeASN1) {}
        /// <summary>
        /// Each getter casts to the type registered for its index in TypeASN1. An object of a
        /// different type makes the cast throw InvalidCastException.
        /// </summary>
        public BACnet_Boolean GetBACnetIssueConfirmedNotifications() { return (BACnet_Boolean)GetIndexValue(EnumChoice.IssueConfirmedNotifications); }
        public BACnet_Unsigned32 GetBACnetProcessIdentifier() { return (BACnet_Unsigned32)GetIndexValue(EnumChoice.ProcessIdentifier); }
        public BACnet_Recipient GetBACnetRecipient() { return (BACnet_Recipient)GetIndexValue(EnumChoice.Recipient); }
        public BACnet_Unsigned GetBACnetTimeRemaining() { return (BACnet_Unsigned)GetIndexValue(EnumChoice.TimeRemaining); }
        /// <summary>
        /// For example, EnumChoice.TimeRemaining is 3, so InternalGetIndexValue(3) reaches the
        /// field added as "TimeRemaining" with index 3.
        /// </summary>
        public ObjectASN1 GetIndexValue(EnumChoice aIndex) { return InternalGetIndexValue((int)aIndex); }
        public void SetBACnetIssueConfirmedNotifications(object aValue) { SetIndexValue(EnumChoice.IssueConfirmedNotifications, aValue); }
        public void SetBACnetProcessIdentifier(object aValue) { SetIndexValue(EnumChoice.ProcessIdentifier, aValue); }
        public void SetBACnetRecipient(object aValue) { SetIndexValue(EnumChoice.Recipient, aValue); }
        public void SetBACnetTimeRemaining(object aValue) { SetIndexValue(EnumChoice.TimeRemaining, aValue); }
        /// <summary>
        /// Gets the field object at the index and calls its SetValue with aValue, rather than
        /// storing aValue in that slot.
        /// </summary>
        public void SetIndexValue(EnumChoice aIndex, object aValue) { InternalGetIndexValue((int)aIndex).SetValue(aValue); }
        /// <summary>
        /// These values must match the indices passed to AddField below; changing one without the
        /// other makes the accessors reach the wrong field.
        /// </summary>
        public enum EnumChoice : uint
        {
	        Recipient = 0,
	        ProcessIdentifier = 1,
	        IssueConfirmedNotifications = 2,
	        TimeRemaining = 3,
        }

        /// <summary>
        /// The field order and indices here define the four-element layout. Each AddField call
        /// names a field, gives its index and passes the descriptor of its type.
        /// </summary>
        public class TypeASN1 : Sequence.TypeASN1
        {
	        public TypeASN1(string aClassName) : base(aClassName)
	        {
		        AddField("Recipient", 0, BACnet_Recipient.AsnType, false);
		        AddField("ProcessIdentifier", 1, BACnet_Unsigned32.AsnType, false);
		        AddField("IssueConfirmedNotifications", 2, BACnet_Boolean.AsnType, false);
		        AddField("TimeRemaining", 3, BACnet_Unsigned.AsnType, false);
	        }
	        public override ObjectASN1 NewObjectASN1() { return new BACnet_EventNotificationSubscription(this); }
        }

        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetEventNotificationSubscription");
        /// <summary>
        /// This property is declared before tags 1 and 0, yet PropertyOrder(2) and BACnetTag(2)
        /// keep it tied to the third field. RefreshProperties.All makes a property grid re-read
        /// every property after a change.
        /// </summary>
        [BACnetTag(2)]
        [BACnetLabel("IssueConfirmedNotifications")]
        [Description("BACnet Type = BACnet_Boolean")]
        [PropertyOrder(2)]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Boolean IssueConfirmedNotifications { get { return GetBACnetIssueConfirmedNotifications(); } set { SetBACnetIssueConfirmedNotifications(value); } }
        [BACnetTag(1)]
        [BACnetLabel("ProcessIdentifier")]
        [Description("BACnet Type = BACnet_Unsigned32")]
        [PropertyOrder(1)]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned32 ProcessIdentifier { get { return GetBACnetProcessIdentifier(); } set { SetBACnetProcessIdentifier(value); } }
        [BACnetTag(0)]
        [BACnetLabel("Recipient")]
        [Description("BACnet Type = BACnet_Recipient")]
        [PropertyOrder(0)]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Recipient Recipient { get { return GetBACnetRecipient(); } set { SetBACnetRecipient(value); } }
        [BACnetTag(3)]
        [BACnetLabel("TimeRemaining")]
        [Description("BACnet Type = BACnet_Unsigned")]
        [PropertyOrder(3)]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned TimeRemaining { get { return GetBACnetTimeRemaining(); } set { SetBACnetTimeRemaining(value); } }
    }
}
