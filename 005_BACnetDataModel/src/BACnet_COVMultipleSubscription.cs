/*
 * Models a BACnet sequence of five fields as a Sequence whose fields are reached by number: a
 * recipient, a confirmed-notification flag, two unsigned values and a list of COV subscription
 * specifications. The nested TypeASN1 registers each field with its number and element type once,
 * inside the static AsnType. It also creates new instances bound to itself through NewObjectASN1.
 * Each typed property calls a Get/Set convenience method, which turns an EnumChoice member into
 * the int index given to InternalGetIndexValue. The enum order, the AddField numbers and the
 * BACnetTag values all agree here, from Recipient at 0 to the list at 4.
 */
using System;
using System.Linq;
using System.ComponentModel;

namespace BACnetDataModel
{
    public class BACnet_COVMultipleSubscription : Sequence
    {
        #region Create
        /// <summary>
        /// Shared descriptor, built when the class is first used. The public constructor passes it
        /// on, so every instance made with new() takes its field layout from this object.
        /// </summary>
        public static readonly BACnet_COVMultipleSubscription.TypeASN1 AsnType = new BACnet_COVMultipleSubscription.TypeASN1("BACnetCOVMultipleSubscription");
        public BACnet_COVMultipleSubscription() : this(AsnType) { }
        /// <summary>
        /// Called by TypeASN1.NewObjectASN1, so an instance is tied to the descriptor that created
        /// it.
        /// </summary>
        protected BACnet_COVMultipleSubscription(BACnet_COVMultipleSubscription.TypeASN1 aTypeASN1) : base(aTypeASN1) { }
        #endregion

        #region PropertyMembers
        /// <summary>
        /// Each property only forwards to the matching Get/Set method below. BACnetTag and
        /// PropertyOrder carry the same number as the field's EnumChoice value, which is 0 for
        /// Recipient.
        /// </summary>
        [BACnetLabel("Recipient")]
        [BACnetTag(0)]
        [PropertyOrder(0)]
        [RefreshProperties(RefreshProperties.All)]
        [Description("BACnet Type = BACnet_RecipientProcess")]
        public BACnet_RecipientProcess Recipient
        {
            get { return GetBACnetRecipient(); }
            set { SetBACnetRecipient(value); }
        }

        [BACnetLabel("IssueConfirmedNotifications")]
        [BACnetTag(1)]
        [PropertyOrder(1)]
        [RefreshProperties(RefreshProperties.All)]
        [Description("BACnet Type = BACnet_Boolean")]
        public BACnet_Boolean IssueConfirmedNotifications
        {
            get { return GetBACnetIssueConfirmedNotifications(); }
            set { SetBACnetIssueConfirmedNotifications(value); }
        }

        [BACnetLabel("TimeRemaining")]
        [BACnetTag(2)]
        [PropertyOrder(2)]
        [RefreshProperties(RefreshProperties.All)]
        [Description("BACnet Type = BACnet_Unsigned")]
        public BACnet_Unsigned TimeRemaining
        {
            get { return GetBACnetTimeRemaining(); }
            set { SetBACnetTimeRemaining(value); }
        }

        [BACnetLabel("MaxNotificationDelay")]
        [BACnetTag(3)]
        [PropertyOrder(3)]
        [RefreshProperties(RefreshProperties.All)]
        [Description("BACnet Type = BACnet_Unsigned")]
        public BACnet_Unsigned MaxNotificationDelay
        {
            get { return GetBACnetMaxNotificationDelay(); }
            set { SetBACnetMaxNotificationDelay(value); }
        }

        [BACnetLabel("ListOfCovSubscriptionSpecifications")]
        [BACnetTag(4)]
        [PropertyOrder(4)]
        [RefreshProperties(RefreshProperties.All)]
        [Description("BACnet Type = BACnet_COVMultipleSubscriptionListOfCovSubscriptionSpecifications")]
        public BACnet_COVMultipleSubscriptionListOfCovSubscriptionSpecifications ListOfCovSubscriptionSpecifications
        {
            get { return GetBACnetListOfCovSubscriptionSpecifications(); }
            set { SetBACnetListOfCovSubscriptionSpecifications(value); }
        }
        #endregion

        #region Convenience Functions

        /// <summary>
        /// Casting through UInt32 to int turns the enum member into the field position registered
        /// by AddField; for example TimeRemaining (2) reads slot 2.
        /// </summary>
        public ObjectASN1 GetIndexValue(EnumChoice aIndex) { return InternalGetIndexValue((int)(UInt32)aIndex); }
        /// <summary>
        /// The value goes to SetValue on the object already held at that index, and the slot itself
        /// is not reassigned here. A null field at that index would throw NullReferenceException.
        /// </summary>
        public void SetIndexValue(EnumChoice aIndex, object aValue) { InternalGetIndexValue((int)(UInt32)aIndex).SetValue(aValue); }
        /// <summary>
        /// The as cast gives null instead of throwing when the stored field is not a
        /// BACnet_RecipientProcess. The other typed getters behave the same way.
        /// </summary>
        public BACnet_RecipientProcess GetBACnetRecipient() { return GetIndexValue(EnumChoice.Recipient) as BACnet_RecipientProcess; }
        public void SetBACnetRecipient(object aValue) { SetIndexValue(EnumChoice.Recipient, aValue); }
        public BACnet_Boolean GetBACnetIssueConfirmedNotifications() { return GetIndexValue(EnumChoice.IssueConfirmedNotifications) as BACnet_Boolean; }
        public void SetBACnetIssueConfirmedNotifications(object aValue) { SetIndexValue(EnumChoice.IssueConfirmedNotifications, aValue); }
        public BACnet_Unsigned GetBACnetTimeRemaining() { return GetIndexValue(EnumChoice.TimeRemaining) as BACnet_Unsigned; }
        public void SetBACnetTimeRemaining(object aValue) { SetIndexValue(EnumChoice.TimeRemaining, aValue); }
        public BACnet_Unsigned GetBACnetMaxNotificationDelay() { return GetIndexValue(EnumChoice.MaxNotificationDelay) as BACnet_Unsigned; }
        public void SetBACnetMaxNotificationDelay(object aValue) { SetIndexValue(EnumChoice.MaxNotificationDelay, aValue); }
        public BACnet_COVMultipleSubscriptionListOfCovSubscriptionSpecifications GetBACnetListOfCovSubscriptionSpecifications() { return GetIndexValue(EnumChoice.ListOfCovSubscriptionSpecifications) as BACnet_COVMultipleSubscriptionListOfCovSubscriptionSpecifications; }
        public void SetBACnetListOfCovSubscriptionSpecifications(object aValue) { SetIndexValue(EnumChoice.ListOfCovSubscriptionSpecifications, aValue); }

        #endregion

        #region Internal Types
        /// <summary>
        /// new hides the inherited EnumChoice. The members count up from 0 and serve as field
        /// numbers, so inserting or reordering one shifts every later index.
        /// </summary>
        new public enum EnumChoice : uint
        {
            Recipient,
            IssueConfirmedNotifications,
            TimeRemaining,
            MaxNotificationDelay,
            ListOfCovSubscriptionSpecifications,
        }

        new public class TypeASN1 : Sequence.TypeASN1
        {
            public TypeASN1(String aClassName)
                : base(aClassName)
            {
                // All five fields are registered in enum order, with false as the last argument.
                // Each element descriptor is the AsnType static of that field's own class.
                AddField("Recipient", (uint)EnumChoice.Recipient, BACnet_RecipientProcess.AsnType, false);
                AddField("IssueConfirmedNotifications", (uint)EnumChoice.IssueConfirmedNotifications, BACnet_Boolean.AsnType, false);
                AddField("TimeRemaining", (uint)EnumChoice.TimeRemaining, BACnet_Unsigned.AsnType, false);
                AddField("MaxNotificationDelay", (uint)EnumChoice.MaxNotificationDelay, BACnet_Unsigned.AsnType, false);
                AddField("ListOfCovSubscriptionSpecifications", (uint)EnumChoice.ListOfCovSubscriptionSpecifications, BACnet_COVMultipleSubscriptionListOfCovSubscriptionSpecifications.AsnType, false);
            }

            /// <summary>
            /// Factory that creates a blank instance bound to this descriptor.
            /// </summary>
            public override ObjectASN1 NewObjectASN1() { return new BACnet_COVMultipleSubscription(this); }
        }
        #endregion
    }
}
