/*
 * Represents a BACnet destination record as an ASN.1 sequence of seven typed fields: valid days, a
 * from and a to time, a recipient, a process identifier, a confirmed-notification flag and event
 * transition bits. The nested descriptor registers those fields in order, and the EnumChoice
 * values name their positions. Every typed getter and setter goes through the EnumChoice overloads
 * to the base sequence's InternalGetIndexValue. The public properties wrap those accessors for
 * display, and each PropertyOrder matches the field's position.
 */
using System;
using System.ComponentModel;
using BACnetLogger;

namespace BACnetDataModel {
    /// <summary>
    /// <see href="http://bacnet.org/Bibliography/BACnet-Standard-2004/BACnetDataTypes/BACdata.htm#D.4.3.4">BACnet Reference: BACnet Destination</see>
    /// </summary>
    public class BACnet_Destination : Sequence {
        /// <summary>
        /// Shared descriptor for every instance created through the parameterless constructor.
        /// </summary>
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetDestination");

        public class TypeASN1 : Sequence.TypeASN1 {
            public TypeASN1(string aClassName) : base(aClassName) {
                // The order of these calls defines the indexes that EnumChoice relies on. Each
                // field passes null as the second argument, where
                // BACnet_DeviceObjectPropertyReference passes a tag number. Each also passes false
                // as the last argument, where that type passes true for its optional fields.
                AddField("ValidDays", null, BACnet_DaysOfWeek.AsnType, false);
                AddField("FromTime", null, BACnet_Time.AsnType, false);
                AddField("ToTime", null, BACnet_Time.AsnType, false);
                AddField("Recipient", null, BACnet_Recipient.AsnType, false);
                AddField("ProcessIdentifier", null, BACnet_Unsigned32.AsnType, false);
                AddField("IssueConfirmedNotifications", null, BACnet_Boolean.AsnType, false);
                AddField("Transitions", null, BACnet_EventTransitionBits.AsnType, false);
            }
            /// <summary>
            /// Factory hook that lets the descriptor create a BACnet_Destination bound to itself
            /// through the protected constructor.
            /// </summary>
            public override ObjectASN1 NewObjectASN1() { return new BACnet_Destination(this); }
        }

        /// <summary>
        /// Values must equal the AddField order above: ValidDays is registered first, so it is
        /// index 0, and Transitions, registered seventh, is index 6.
        /// </summary>
        public enum EnumChoice : uint { ValidDays = 0, FromTime = 1, ToTime = 2, Recipient = 3, ProcessIdentifier = 4, IssueConfirmedNotifications = 5, Transitions = 6 };

        public BACnet_Destination() : this(AsnType) { }
        protected BACnet_Destination(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

        /// <summary>
        /// BACnet FromTime - BACnet Type = BACnet_Time
        /// </summary>
        [BACnetLabel("FromTime")]
        [PropertyOrder(1)]
        [Description("BACnet Type = BACnet_Time")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Time FromTime {
            get { return GetBACnetFromTime(); }
            // Assigning forwards to SetBACnetFromTime, which calls SetValue on the field object
            // already at that index instead of putting the passed instance there.
            set { SetBACnetFromTime(value); }
        }

        /// <summary>
        /// BACnet IssueConfirmedNotifications - BACnet Type = BACnet_Boolean
        /// </summary>
        [BACnetLabel("IssueConfirmedNotifications")]
        [PropertyOrder(5)]
        [Description("BACnet Type = BACnet_Boolean")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Boolean IssueConfirmedNotifications {
            get { return GetBACnetIssueConfirmedNotifications(); }
            set { SetBACnetIssueConfirmedNotifications(value); }
        }

        /// <summary>
        /// BACnet ProcessIdentifier - BACnet Type = BACnet_Unsigned32
        /// </summary>
        [BACnetLabel("ProcessIdentifier")]
        [PropertyOrder(4)]
        [Description("BACnet Type = BACnet_Unsigned32")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned32 ProcessIdentifier {
            get { return GetBACnetProcessIdentifier(); }
            set { SetBACnetProcessIdentifier(value); }
        }

        /// <summary>
        /// BACnet Recipient - BACnet Type = BACnet_Recipient
        /// </summary>
        [BACnetLabel("Recipient")]
        [PropertyOrder(3)]
        [Description("BACnet Type = BACnet_Recipient")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Recipient Recipient {
            get { return GetBACnetRecipient(); }
            set { SetBACnetRecipient(value); }
        }

        /// <summary>
        /// BACnet ToTime - BACnet Type = BACnet_Time
        /// </summary>
        [BACnetLabel("ToTime")]
        [PropertyOrder(2)]
        [Description("BACnet Type = BACnet_Time")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Time ToTime {
            get { return GetBACnetToTime(); }
            set { SetBACnetToTime(value); }
        }

        /// <summary>
        /// BACnet Transitions - BACnet Type = BACnet_EventTransitionBits
        /// </summary>
        [BACnetLabel("Transitions")]
        [PropertyOrder(6)]
        [Description("BACnet Type = BACnet_EventTransitionBits")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_EventTransitionBits Transitions {
            get { return GetBACnetTransitions(); }
            set { SetBACnetTransitions(value); }
        }

        /// <summary>
        /// BACnet ValidDays - BACnet Type = BACnet_DaysOfWeek
        /// </summary>
        [BACnetLabel("ValidDays")]
        [PropertyOrder(0)]
        [Description("BACnet Type = BACnet_DaysOfWeek")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_DaysOfWeek ValidDays {
            get { return GetBACnetValidDays(); }
            set { SetBACnetValidDays(value); }
        }

        /// <summary>
        /// The cast assumes the element at FromTime's index was built from BACnet_Time.AsnType; if
        /// the enum and the registration order drift apart, it throws InvalidCastException.
        /// </summary>
        public BACnet_Time GetBACnetFromTime() { return (BACnet_Time)GetIndexValue(EnumChoice.FromTime); }
        public BACnet_Boolean GetBACnetIssueConfirmedNotifications() { return (BACnet_Boolean)GetIndexValue(EnumChoice.IssueConfirmedNotifications); }
        public BACnet_Unsigned32 GetBACnetProcessIdentifier() { return (BACnet_Unsigned32)GetIndexValue(EnumChoice.ProcessIdentifier); }
        public BACnet_Recipient GetBACnetRecipient() { return (BACnet_Recipient)GetIndexValue(EnumChoice.Recipient); }
        public BACnet_Time GetBACnetToTime() { return (BACnet_Time)GetIndexValue(EnumChoice.ToTime); }
        public BACnet_EventTransitionBits GetBACnetTransitions() { return (BACnet_EventTransitionBits)GetIndexValue(EnumChoice.Transitions); }
        public BACnet_DaysOfWeek GetBACnetValidDays() { return (BACnet_DaysOfWeek)GetIndexValue(EnumChoice.ValidDays); }
        /// <summary>
        /// Casts to int because InternalGetIndexValue takes an int position; ProcessIdentifier, for
        /// example, gives 4, the fifth registered field.
        /// </summary>
        public ObjectASN1 GetIndexValue(EnumChoice aIndex) { return base.InternalGetIndexValue((int)aIndex); }

        /// <summary>
        /// Takes object rather than BACnet_Time, so any value that the field's SetValue accepts can
        /// be passed; the property setter simply forwards its typed value.
        /// </summary>
        public void SetBACnetFromTime(object aValue) { SetIndexValue(EnumChoice.FromTime, aValue); }
        public void SetBACnetIssueConfirmedNotifications(object aValue) { SetIndexValue(EnumChoice.IssueConfirmedNotifications, aValue); }
        public void SetBACnetProcessIdentifier(object aValue) { SetIndexValue(EnumChoice.ProcessIdentifier, aValue); }
        public void SetBACnetRecipient(object aValue) { SetIndexValue(EnumChoice.Recipient, aValue); }
        public void SetBACnetToTime(object aValue) { SetIndexValue(EnumChoice.ToTime, aValue); }
        public void SetBACnetTransitions(object aValue) { SetIndexValue(EnumChoice.Transitions, aValue); }
        public void SetBACnetValidDays(object aValue) { SetIndexValue(EnumChoice.ValidDays, aValue); }
        /// <summary>
        /// Looks up the existing field object at the enum's position and calls SetValue on it, so
        /// the element stays in place and its own SetValue decides how aValue is taken in.
        /// </summary>
        public void SetIndexValue(EnumChoice aIndex, object aValue) { InternalGetIndexValue((int)aIndex).SetValue(aValue); }
    }
}
