/*
 * Models one entry of the enrollment summary list: a Sequence of five untagged fields, namely
 * object identifier, event type, event state, priority and an optional notification class. The
 * static AsnType registers the fields in that order, and the EnumChoice values 0 to 4 name the
 * same positions. Each public property delegates to a GetBACnet/SetBACnet method, which goes
 * through GetIndexValue or SetIndexValue to InternalGetIndexValue with the enum cast to int.
 * Reading a field returns the slot object cast to its declared type, and writing passes any object
 * to that slot's SetValue.
 */
using System.ComponentModel;

namespace BACnetDataModel
{
    /// <summary>
    /// GetEnrollmentSummary-ACK.list-of-enrollment-summaries_element ::= SEQUENCE
    /// </summary>
    public class BACnet_GetEnrollmentSummaryAckListOfEnrollmentSummariesElement : Sequence
    {
        /// <summary>
        /// Built during this class's static initialization; its constructor reads the AsnType of
        /// each of the five field types.
        /// </summary>
        public static readonly TypeASN1 AsnType = new TypeASN1("GetEnrollmentSummary-ACK.list-of-enrollment-summaries_element");

        public class TypeASN1 : Sequence.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                // Order matters: the n-th AddField call fills position n, which EnumChoice
                // mirrors, so inserting a field here means renumbering the enum.
                AddField("objectIdentifier", null, BACnet_ObjectIdentifier.AsnType, false);
                AddField("eventType", null, BACnet_EventType.AsnType, false);
                AddField("eventState", null, BACnetEventState.AsnType, false);
                AddField("priority", null, BACnet_Unsigned8.AsnType, false);
                // Only this field passes true, and it is the one whose property carries
                // BACnetOptional and the starred display name.
                AddField("notificationClass", null, BACnet_Unsigned.AsnType, true);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_GetEnrollmentSummaryAckListOfEnrollmentSummariesElement(this);
            }
        }

        /// <summary>
        /// Positions of the AddField calls above.
        /// </summary>
        public enum EnumChoice : uint
        {
            ObjectIdentifier = 0,
            EventType = 1,
            EventState = 2,
            Priority = 3,
            NotificationClass = 4
        }

        public BACnet_GetEnrollmentSummaryAckListOfEnrollmentSummariesElement() : this(AsnType) { }
        protected BACnet_GetEnrollmentSummaryAckListOfEnrollmentSummariesElement(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

        [BACnetLabel("objectIdentifier")]
        [PropertyOrder(0)]
        [Description("BACnet Type = BACnet_ObjectIdentifier")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_ObjectIdentifier ObjectIdentifier
        {
            get { return GetBACnetObjectIdentifier(); }
            set { SetBACnetObjectIdentifier(value); }
        }

        [BACnetLabel("eventType")]
        [PropertyOrder(1)]
        [Description("BACnet Type = BACnet_EventType")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_EventType EventType
        {
            get { return GetBACnetEventType(); }
            set { SetBACnetEventType(value); }
        }

        [BACnetLabel("eventState")]
        [PropertyOrder(2)]
        [Description("BACnet Type = BACnetEventState")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnetEventState EventState
        {
            get { return GetBACnetEventState(); }
            set { SetBACnetEventState(value); }
        }

        [BACnetLabel("priority")]
        [PropertyOrder(3)]
        [Description("BACnet Type = BACnet_Unsigned8")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned8 Priority
        {
            get { return GetBACnetPriority(); }
            set { SetBACnetPriority(value); }
        }

        /// <summary>
        /// DisplayName appends an asterisk so that a property grid sets this optional field apart
        /// from the four required ones.
        /// </summary>
        [BACnetLabel("notificationClass")]
        [BACnetOptional(true)]
        [DisplayName("NotificationClass*")]
        [PropertyOrder(4)]
        [Description("BACnet Type = BACnet_Unsigned")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned NotificationClass
        {
            get { return GetBACnetNotificationClass(); }
            set { SetBACnetNotificationClass(value); }
        }

        public BACnet_ObjectIdentifier GetBACnetObjectIdentifier()
        {
            return (BACnet_ObjectIdentifier)GetIndexValue(EnumChoice.ObjectIdentifier);
        }

        public BACnet_EventType GetBACnetEventType()
        {
            return (BACnet_EventType)GetIndexValue(EnumChoice.EventType);
        }

        public BACnetEventState GetBACnetEventState()
        {
            return (BACnetEventState)GetIndexValue(EnumChoice.EventState);
        }

        public BACnet_Unsigned8 GetBACnetPriority()
        {
            // Priority is typed BACnet_Unsigned8; the cast throws InvalidCastException if the slot
            // holds another type.
            return (BACnet_Unsigned8)GetIndexValue(EnumChoice.Priority);
        }

        public BACnet_Unsigned GetBACnetNotificationClass()
        {
            return (BACnet_Unsigned)GetIndexValue(EnumChoice.NotificationClass);
        }

        public void SetBACnetObjectIdentifier(object aValue)
        {
            SetIndexValue(EnumChoice.ObjectIdentifier, aValue);
        }

        public void SetBACnetEventType(object aValue)
        {
            SetIndexValue(EnumChoice.EventType, aValue);
        }

        public void SetBACnetEventState(object aValue)
        {
            SetIndexValue(EnumChoice.EventState, aValue);
        }

        public void SetBACnetPriority(object aValue)
        {
            SetIndexValue(EnumChoice.Priority, aValue);
        }

        /// <summary>
        /// Accepts object rather than BACnet_Unsigned, so any value the slot's SetValue understands
        /// can be passed directly.
        /// </summary>
        public void SetBACnetNotificationClass(object aValue)
        {
            SetIndexValue(EnumChoice.NotificationClass, aValue);
        }

        public ObjectASN1 GetIndexValue(EnumChoice aIndex)
        {
            // Shared by all five getters; this method does no range check of its own, so an enum
            // value outside 0 to 4 is passed on as given.
            return InternalGetIndexValue((int)aIndex);
        }

        /// <summary>
        /// Writes into the existing slot object rather than replacing it.
        /// </summary>
        public void SetIndexValue(EnumChoice aIndex, object aValue)
        {
            // Used by every SetBACnet method, and the property setters route through those
            // methods, so each field has one write path.
            InternalGetIndexValue((int)aIndex).SetValue(aValue);
        }
    }
}
