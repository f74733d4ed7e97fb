/*
 * Models the GetEnrollmentSummary request: a Sequence of six context-tagged filters, of which only
 * the acknowledgment filter is required. The nested TypeASN1 registers the fields with tags 0 to 5
 * in the same order as their positions, so for each field the tag, the EnumChoice value, the
 * PropertyOrder and the BACnetTag attribute are the same number. Properties call the
 * GetBACnet/SetBACnet methods, which reach each slot through GetIndexValue or SetIndexValue and
 * InternalGetIndexValue. Two filter types are enumerations, the priority filter is a two-field
 * sequence, and the rest reuse general BACnet types.
 */
using System.ComponentModel;

namespace BACnetDataModel
{
    /// <summary>
    /// GetEnrollmentSummary-Request ::= SEQUENCE
    /// </summary>
    public class BACnet_GetEnrollmentSummaryRequest : Sequence
    {
        /// <summary>
        /// Static descriptor; its constructor reads AsnType from the filter classes, so their
        /// static fields are initialized first.
        /// </summary>
        public static readonly TypeASN1 AsnType = new TypeASN1("GetEnrollmentSummary-Request");

        public class TypeASN1 : Sequence.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                // The arguments are name, context tag, field type and an optional flag; false here
                // makes the acknowledgment filter the one mandatory field.
                AddField("acknowledgmentFilter", 0, BACnet_GetEnrollmentSummaryRequestAcknowledgmentFilter.AsnType, false);
                // The tags here must stay in step with the BACnetTag attributes below, which
                // repeat them for the property view; changing one without the other leaves them
                // disagreeing.
                AddField("enrollmentFilter", 1, BACnet_RecipientProcess.AsnType, true);
                AddField("eventStateFilter", 2, BACnet_GetEnrollmentSummaryRequestEventStateFilter.AsnType, true);
                AddField("eventTypeFilter", 3, BACnet_EventType.AsnType, true);
                // The priority filter is itself a Sequence, so this slot holds a nested object
                // with its own minimum and maximum slots.
                AddField("priorityFilter", 4, BACnet_GetEnrollmentSummaryRequestPriorityFilter.AsnType, true);
                AddField("notificationClassFilter", 5, BACnet_Unsigned.AsnType, true);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_GetEnrollmentSummaryRequest(this);
            }
        }

        /// <summary>
        /// Positions of the AddField calls above.
        /// </summary>
        public enum EnumChoice : uint
        {
            /// <summary>
            /// Must equal the AddField position: for example, PriorityFilter = 4 makes
            /// GetIndexValue pass 4 to InternalGetIndexValue, which reaches the fifth registered
            /// field.
            /// </summary>
            AcknowledgmentFilter = 0,
            EnrollmentFilter = 1,
            EventStateFilter = 2,
            EventTypeFilter = 3,
            PriorityFilter = 4,
            NotificationClassFilter = 5
        }

        public BACnet_GetEnrollmentSummaryRequest() : this(AsnType) { }
        protected BACnet_GetEnrollmentSummaryRequest(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

        /// <summary>
        /// Tag 0 and no BACnetOptional attribute, matching the false flag in the first AddField
        /// call.
        /// </summary>
        [BACnetLabel("acknowledgmentFilter")]
        [BACnetTag(0)]
        [PropertyOrder(0)]
        [Description("BACnet Type = BACnet_GetEnrollmentSummaryRequestAcknowledgmentFilter")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_GetEnrollmentSummaryRequestAcknowledgmentFilter AcknowledgmentFilter
        {
            get { return GetBACnetAcknowledgmentFilter(); }
            set { SetBACnetAcknowledgmentFilter(value); }
        }

        /// <summary>
        /// The asterisk in DisplayName marks optional fields; all five optional filters carry it.
        /// </summary>
        [BACnetLabel("enrollmentFilter")]
        [BACnetTag(1)]
        [BACnetOptional(true)]
        [DisplayName("EnrollmentFilter*")]
        [PropertyOrder(1)]
        [Description("BACnet Type = BACnet_RecipientProcess")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_RecipientProcess EnrollmentFilter
        {
            get { return GetBACnetEnrollmentFilter(); }
            set { SetBACnetEnrollmentFilter(value); }
        }

        [BACnetLabel("eventStateFilter")]
        [BACnetTag(2)]
        [BACnetOptional(true)]
        [DisplayName("EventStateFilter*")]
        [PropertyOrder(2)]
        [Description("BACnet Type = BACnet_GetEnrollmentSummaryRequestEventStateFilter")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_GetEnrollmentSummaryRequestEventStateFilter EventStateFilter
        {
            get { return GetBACnetEventStateFilter(); }
            set { SetBACnetEventStateFilter(value); }
        }

        [BACnetLabel("eventTypeFilter")]
        [BACnetTag(3)]
        [BACnetOptional(true)]
        [DisplayName("EventTypeFilter*")]
        [PropertyOrder(3)]
        [Description("BACnet Type = BACnet_EventType")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_EventType EventTypeFilter
        {
            get { return GetBACnetEventTypeFilter(); }
            set { SetBACnetEventTypeFilter(value); }
        }

        /// <summary>
        /// Returns the slot cast to the priority filter sequence; its MinPriority and MaxPriority
        /// are then set through that object's own accessors.
        /// </summary>
        [BACnetLabel("priorityFilter")]
        [BACnetTag(4)]
        [BACnetOptional(true)]
        [DisplayName("PriorityFilter*")]
        [PropertyOrder(4)]
        [Description("BACnet Type = BACnet_GetEnrollmentSummaryRequestPriorityFilter")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_GetEnrollmentSummaryRequestPriorityFilter PriorityFilter
        {
            get { return GetBACnetPriorityFilter(); }
            set { SetBACnetPriorityFilter(value); }
        }

        [BACnetLabel("notificationClassFilter")]
        [BACnetTag(5)]
        [BACnetOptional(true)]
        [DisplayName("NotificationClassFilter*")]
        [PropertyOrder(5)]
        [Description("BACnet Type = BACnet_Unsigned")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned NotificationClassFilter
        {
            get { return GetBACnetNotificationClassFilter(); }
            set { SetBACnetNotificationClassFilter(value); }
        }

        public BACnet_GetEnrollmentSummaryRequestAcknowledgmentFilter GetBACnetAcknowledgmentFilter()
        {
            // Throws InvalidCastException if the slot object is not the acknowledgment filter
            // enumeration.
            return (BACnet_GetEnrollmentSummaryRequestAcknowledgmentFilter)GetIndexValue(EnumChoice.AcknowledgmentFilter);
        }

        public BACnet_RecipientProcess GetBACnetEnrollmentFilter()
        {
            return (BACnet_RecipientProcess)GetIndexValue(EnumChoice.EnrollmentFilter);
        }

        public BACnet_GetEnrollmentSummaryRequestEventStateFilter GetBACnetEventStateFilter()
        {
            return (BACnet_GetEnrollmentSummaryRequestEventStateFilter)GetIndexValue(EnumChoice.EventStateFilter);
        }

        public BACnet_EventType GetBACnetEventTypeFilter()
        {
            // The event type filter reuses BACnet_EventType, the same type that the enrollment
            // summary entries carry.
            return (BACnet_EventType)GetIndexValue(EnumChoice.EventTypeFilter);
        }

        public BACnet_GetEnrollmentSummaryRequestPriorityFilter GetBACnetPriorityFilter()
        {
            return (BACnet_GetEnrollmentSummaryRequestPriorityFilter)GetIndexValue(EnumChoice.PriorityFilter);
        }

        public BACnet_Unsigned GetBACnetNotificationClassFilter()
        {
            return (BACnet_Unsigned)GetIndexValue(EnumChoice.NotificationClassFilter);
        }

        public void SetBACnetAcknowledgmentFilter(object aValue)
        {
            // If the slot object is the acknowledgment filter enumeration, its SetValue override
            // also accepts an EnumChoice member; for example, NotAcked is stored as code 2.
            SetIndexValue(EnumChoice.AcknowledgmentFilter, aValue);
        }

        public void SetBACnetEnrollmentFilter(object aValue)
        {
            SetIndexValue(EnumChoice.EnrollmentFilter, aValue);
        }

        public void SetBACnetEventStateFilter(object aValue)
        {
            SetIndexValue(EnumChoice.EventStateFilter, aValue);
        }

        public void SetBACnetEventTypeFilter(object aValue)
        {
            SetIndexValue(EnumChoice.EventTypeFilter, aValue);
        }

        public void SetBACnetPriorityFilter(object aValue)
        {
            SetIndexValue(EnumChoice.PriorityFilter, aValue);
        }

        public void SetBACnetNotificationClassFilter(object aValue)
        {
            SetIndexValue(EnumChoice.NotificationClassFilter, aValue);
        }

        public ObjectASN1 GetIndexValue(EnumChoice aIndex)
        {
            // Casts the enum to int with no range check here, so values beyond 5 go to
            // InternalGetIndexValue as given.
            return InternalGetIndexValue((int)aIndex);
        }

        /// <summary>
        /// Writes into the existing slot object rather than replacing it.
        /// </summary>
        public void SetIndexValue(EnumChoice aIndex, object aValue)
        {
            // The property setters all end here, calling SetValue on the slot found by position.
            InternalGetIndexValue((int)aIndex).SetValue(aValue);
        }
    }
}
