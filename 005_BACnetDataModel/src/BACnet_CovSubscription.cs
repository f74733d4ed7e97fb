/*
 * Models a change-of-value subscription record as a SEQUENCE: the recipient process, the monitored
 * object property, whether notifications are confirmed, the remaining time, and an optional COV
 * increment. The nested TypeASN1 registers the five fields in tag order, so each EnumChoice
 * position equals its context tag. Properties delegate to typed GetBACnet/SetBACnet methods, which
 * convert the enum to an int position and fetch the slot object from the base Sequence, then
 * either cast it or call its SetValue.
 */
using System.ComponentModel;

namespace BACnetDataModel
{
    /// <summary>
    /// BACnetCOVSubscription ::= SEQUENCE
    /// </summary>
    public class BACnet_CovSubscription : Sequence
    {
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetCOVSubscription");

        public class TypeASN1 : Sequence.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                // Only covIncrement passes true for the optional flag and the other four are
                // required; appending a field keeps existing positions, while inserting one shifts
                // them.
                AddField("recipient", 0, BACnet_RecipientProcess.AsnType, false);
                AddField("monitoredPropertyReference", 1, BACnet_ObjectPropertyReference.AsnType, false);
                AddField("issueConfirmedNotifications", 2, BACnet_Boolean.AsnType, false);
                AddField("timeRemaining", 3, BACnet_Unsigned.AsnType, false);
                AddField("covIncrement", 4, BACnet_Real.AsnType, true);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                // Builds an instance bound to this descriptor through the protected constructor,
                // for code that holds only the descriptor.
                return new BACnet_CovSubscription(this);
            }
        }

        /// <summary>
        /// Positions of the AddField calls above.
        /// </summary>
        public enum EnumChoice : uint
        {
            /// <summary>
            /// Worked example: CovIncrement is the fifth AddField, so GetBACnetCovIncrement passes
            /// 4 to InternalGetIndexValue, which here is also its tag.
            /// </summary>
            Recipient = 0,
            MonitoredPropertyReference = 1,
            IssueConfirmedNotifications = 2,
            TimeRemaining = 3,
            CovIncrement = 4
        }

        public BACnet_CovSubscription() : this(AsnType) { }
        protected BACnet_CovSubscription(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

        [BACnetLabel("recipient")]
        [BACnetTag(0)]
        [PropertyOrder(0)]
        [Description("BACnet Type = BACnet_RecipientProcess")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_RecipientProcess Recipient
        {
            get { return GetBACnetRecipient(); }
            set { SetBACnetRecipient(value); }
        }

        [BACnetLabel("monitoredPropertyReference")]
        [BACnetTag(1)]
        [PropertyOrder(1)]
        [Description("BACnet Type = BACnet_ObjectPropertyReference")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_ObjectPropertyReference MonitoredPropertyReference
        {
            get { return GetBACnetMonitoredPropertyReference(); }
            set { SetBACnetMonitoredPropertyReference(value); }
        }

        [BACnetLabel("issueConfirmedNotifications")]
        [BACnetTag(2)]
        [PropertyOrder(2)]
        [Description("BACnet Type = BACnet_Boolean")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Boolean IssueConfirmedNotifications
        {
            get { return GetBACnetIssueConfirmedNotifications(); }
            set { SetBACnetIssueConfirmedNotifications(value); }
        }

        [BACnetLabel("timeRemaining")]
        [BACnetTag(3)]
        [PropertyOrder(3)]
        [Description("BACnet Type = BACnet_Unsigned")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned TimeRemaining
        {
            get { return GetBACnetTimeRemaining(); }
            set { SetBACnetTimeRemaining(value); }
        }

        /// <summary>
        /// Marked optional to match the AddField flag; the asterisk in DisplayName shows this in a
        /// property grid.
        /// </summary>
        [BACnetLabel("covIncrement")]
        [BACnetTag(4)]
        [BACnetOptional(true)]
        [DisplayName("CovIncrement*")]
        [PropertyOrder(4)]
        [Description("BACnet Type = BACnet_Real")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Real CovIncrement
        {
            get { return GetBACnetCovIncrement(); }
            set { SetBACnetCovIncrement(value); }
        }

        /// <summary>
        /// Readers cast to the type registered at the same position, so EnumChoice and the AddField
        /// list must be changed together.
        /// </summary>
        public BACnet_RecipientProcess GetBACnetRecipient()
        {
            return (BACnet_RecipientProcess)GetIndexValue(EnumChoice.Recipient);
        }

        public BACnet_ObjectPropertyReference GetBACnetMonitoredPropertyReference()
        {
            return (BACnet_ObjectPropertyReference)GetIndexValue(EnumChoice.MonitoredPropertyReference);
        }

        public BACnet_Boolean GetBACnetIssueConfirmedNotifications()
        {
            return (BACnet_Boolean)GetIndexValue(EnumChoice.IssueConfirmedNotifications);
        }

        public BACnet_Unsigned GetBACnetTimeRemaining()
        {
            return (BACnet_Unsigned)GetIndexValue(EnumChoice.TimeRemaining);
        }

        /// <summary>
        /// covIncrement is optional, but this reader returns whatever the base lookup holds for
        /// position 4 without checking whether the field is present.
        /// </summary>
        public BACnet_Real GetBACnetCovIncrement()
        {
            return (BACnet_Real)GetIndexValue(EnumChoice.CovIncrement);
        }

        /// <summary>
        /// Writers take object; the property setters forward their typed wrappers, and
        /// SetIndexValue hands the value to the slot object's own SetValue.
        /// </summary>
        public void SetBACnetRecipient(object aValue)
        {
            SetIndexValue(EnumChoice.Recipient, aValue);
        }

        public void SetBACnetMonitoredPropertyReference(object aValue)
        {
            SetIndexValue(EnumChoice.MonitoredPropertyReference, aValue);
        }

        public void SetBACnetIssueConfirmedNotifications(object aValue)
        {
            SetIndexValue(EnumChoice.IssueConfirmedNotifications, aValue);
        }

        public void SetBACnetTimeRemaining(object aValue)
        {
            SetIndexValue(EnumChoice.TimeRemaining, aValue);
        }

        public void SetBACnetCovIncrement(object aValue)
        {
            SetIndexValue(EnumChoice.CovIncrement, aValue);
        }

        /// <summary>
        /// Sequence lookups take only the position, with no flag as in the Choice types.
        /// </summary>
        public ObjectASN1 GetIndexValue(EnumChoice aIndex)
        {
            return InternalGetIndexValue((int)aIndex);
        }

        /// <summary>
        /// Writes into the existing slot object rather than replacing it.
        /// </summary>
        public void SetIndexValue(EnumChoice aIndex, object aValue)
        {
            // Because the slot object is reused, a reference returned earlier by a getter sees
            // later writes made through these setters.
            InternalGetIndexValue((int)aIndex).SetValue(aValue);
        }
    }
}
