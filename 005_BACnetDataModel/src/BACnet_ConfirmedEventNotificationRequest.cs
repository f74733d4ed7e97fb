/*
 * Holds the thirteen fields of a confirmed event notification request as a Sequence, indexed 0 to
 * 12, and offers typed access to each. A property forwards to a GetBACnet/SetBACnet method, which
 * maps an EnumChoice value to an int index and reaches the child element through
 * InternalGetIndexValue. Reads cast the element to its BACnet type; writes hand the value to the
 * element's SetValue. The static AsnType descriptor registers every field with its label, index,
 * element type and a flag that is true for exactly the four fields marked BACnetOptional.
 * Properties are listed alphabetically, while PropertyOrder and BACnetTag give the registration
 * order.
 */
using BACnetLogger;

namespace BACnetDataModel
{
    public class BACnet_ConfirmedEventNotificationRequest : Sequence {

        //------------------------------------------------------
        public BACnet_ConfirmedEventNotificationRequest() : this(AsnType) {}
        /// <summary>
        /// Takes the descriptor as a parameter so NewObjectASN1 can pass itself; the public
        /// constructor always passes AsnType.
        /// </summary>
        protected BACnet_ConfirmedEventNotificationRequest(TypeASN1 aTypeASN1) : base(aTypeASN1) {}


        //------------------------------------------------------
        // Properties to access information by labels
        //------------------------------------------------------

        [BACnetLabel("ackRequired")]
        [BACnetTag(9)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("AckRequired*")]
        [PropertyOrder(9)]
        [System.ComponentModel.Description("BACnet Type = BACnet_Boolean")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_Boolean AckRequired {
            // Index 9 is registered with true as its last AddField argument, the same as the other
            // fields carrying BACnetOptional(true) and a starred DisplayName such as AckRequired*.
            get        { return GetBACnetAckRequired(); }
            // The setter forwards the typed value as object, so the element at index 9 receives it
            // through SetValue rather than being replaced.
            set        { SetBACnetAckRequired(value); }
        }

        /// <summary>
        /// RefreshProperties.All tells a property grid to reload every property after this one is
        /// edited; Description shows the BACnet element type.
        /// </summary>
        [BACnetLabel("eventObjectIdentifier")]
        [BACnetTag(2)]
        [PropertyOrder(2)]
        [System.ComponentModel.Description("BACnet Type = BACnet_ObjectIdentifier")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_ObjectIdentifier EventObjectIdentifier {
            get        { return GetBACnetEventObjectIdentifier(); }
            set        { SetBACnetEventObjectIdentifier(value); }
        }

        [BACnetLabel("eventType")]
        [BACnetTag(6)]
        [PropertyOrder(6)]
        [System.ComponentModel.Description("BACnet Type = BACnet_EventType")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_EventType EventType {
            get        { return GetBACnetEventType(); }
            set        { SetBACnetEventType(value); }
        }

        [BACnetLabel("eventValues")]
        [BACnetTag(12)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("EventValues*")]
        [PropertyOrder(12)]
        [System.ComponentModel.Description("BACnet Type = BACnet_NotificationParameters")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_NotificationParameters EventValues {
            get        { return GetBACnetEventValues(); }
            set        { SetBACnetEventValues(value); }
        }

        /// <summary>
        /// FromState and ToState both use BACnetEventState.AsnType. Only FromState, at index 10, is
        /// registered with true and marked BACnetOptional; ToState, at index 11, is registered with
        /// false and has no star.
        /// </summary>
        [BACnetLabel("fromState")]
        [BACnetTag(10)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("FromState*")]
        [PropertyOrder(10)]
        [System.ComponentModel.Description("BACnet Type = BACnet_EventState")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnetEventState FromState {
            get        { return GetBACnetFromState(); }
            set        { SetBACnetFromState(value); }
        }

        [BACnetLabel("initiatingDeviceIdentifier")]
        [BACnetTag(1)]
        [PropertyOrder(1)]
        [System.ComponentModel.Description("BACnet Type = BACnet_ObjectIdentifier")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_ObjectIdentifier InitiatingDeviceIdentifier {
            get        { return GetBACnetInitiatingDeviceIdentifier(); }
            set        { SetBACnetInitiatingDeviceIdentifier(value); }
        }

        [BACnetLabel("messageText")]
        [BACnetTag(7)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("MessageText*")]
        [PropertyOrder(7)]
        [System.ComponentModel.Description("BACnet Type = BACnet_CharacterString")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_CharacterString MessageText {
            get        { return GetBACnetMessageText(); }
            set        { SetBACnetMessageText(value); }
        }

        [BACnetLabel("notificationClass")]
        [BACnetTag(4)]
        [PropertyOrder(4)]
        [System.ComponentModel.Description("BACnet Type = BACnet_Unsigned")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_Unsigned NotificationClass {
            get        { return GetBACnetNotificationClass(); }
            set        { SetBACnetNotificationClass(value); }
        }

        [BACnetLabel("notifyType")]
        [BACnetTag(8)]
        [PropertyOrder(8)]
        [System.ComponentModel.Description("BACnet Type = BACnet_NotifyType")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_NotifyType NotifyType {
            get        { return GetBACnetNotifyType(); }
            set        { SetBACnetNotifyType(value); }
        }

        /// <summary>
        /// Typed as BACnet_Unsigned8 and registered with BACnet_Unsigned8.AsnType at index 5,
        /// unlike NotificationClass at index 4, which uses the plain BACnet_Unsigned.
        /// </summary>
        [BACnetLabel("priority")]
        [BACnetTag(5)]
        [PropertyOrder(5)]
        [System.ComponentModel.Description("BACnet Type = BACnet_Unsigned8")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_Unsigned8 Priority {
            get        { return GetBACnetPriority(); }
            set        { SetBACnetPriority(value); }
        }

        [BACnetLabel("processIdentifier")]
        [BACnetTag(0)]
        [PropertyOrder(0)]
        [System.ComponentModel.Description("BACnet Type = BACnet_Unsigned32")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_Unsigned32 ProcessIdentifier {
            get        { return GetBACnetProcessIdentifier(); }
            set        { SetBACnetProcessIdentifier(value); }
        }

        [BACnetLabel("timeStamp")]
        [BACnetTag(3)]
        [PropertyOrder(3)]
        [System.ComponentModel.Description("BACnet Type = BACnet_TimeStamp")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_TimeStamp TimeStamp {
            get        { return GetBACnetTimeStamp(); }
            set        { SetBACnetTimeStamp(value); }
        }

        [BACnetLabel("toState")]
        [BACnetTag(11)]
        [PropertyOrder(11)]
        [System.ComponentModel.Description("BACnet Type = BACnet_EventState")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnetEventState ToState {
            get        { return GetBACnetToState(); }
            set        { SetBACnetToState(value); }
        }


        //------------------------------------------------------
        // Get methods to access information by index
        //------------------------------------------------------

        public BACnet_Boolean GetBACnetAckRequired() {
            // The cast relies on the element at index 9 being a BACnet_Boolean, which matches the
            // type registered for index 9 in TypeASN1.
            return (BACnet_Boolean)GetIndexValue(EnumChoice.AckRequired);
        }

        public BACnet_ObjectIdentifier GetBACnetEventObjectIdentifier() {
            return (BACnet_ObjectIdentifier)GetIndexValue(EnumChoice.EventObjectIdentifier);
        }

        public BACnet_EventType GetBACnetEventType() {
            return (BACnet_EventType)GetIndexValue(EnumChoice.EventType);
        }

        public BACnet_NotificationParameters GetBACnetEventValues() {
            // Index 12 is the last field and, like MessageText, AckRequired and FromState, is
            // registered with the true flag.
            return (BACnet_NotificationParameters)GetIndexValue(EnumChoice.EventValues);
        }

        public BACnetEventState GetBACnetFromState() {
            // Same cast and element type as GetBACnetToState; only the index, 10 versus 11, tells
            // them apart, so swapping those EnumChoice values would exchange the two states
            // without any cast failing.
            return (BACnetEventState)GetIndexValue(EnumChoice.FromState);
        }

        public BACnet_ObjectIdentifier GetBACnetInitiatingDeviceIdentifier() {
            return (BACnet_ObjectIdentifier)GetIndexValue(EnumChoice.InitiatingDeviceIdentifier);
        }

        public BACnet_CharacterString GetBACnetMessageText() {
            return (BACnet_CharacterString)GetIndexValue(EnumChoice.MessageText);
        }

        public BACnet_Unsigned GetBACnetNotificationClass() {
            return (BACnet_Unsigned)GetIndexValue(EnumChoice.NotificationClass);
        }

        public BACnet_NotifyType GetBACnetNotifyType() {
            return (BACnet_NotifyType)GetIndexValue(EnumChoice.NotifyType);
        }

        public BACnet_Unsigned8 GetBACnetPriority() {
            return (BACnet_Unsigned8)GetIndexValue(EnumChoice.Priority);
        }

        public BACnet_Unsigned32 GetBACnetProcessIdentifier() {
            return (BACnet_Unsigned32)GetIndexValue(EnumChoice.ProcessIdentifier);
        }

        public BACnet_TimeStamp GetBACnetTimeStamp() {
            return (BACnet_TimeStamp)GetIndexValue(EnumChoice.TimeStamp);
        }

        public BACnetEventState GetBACnetToState() {
            return (BACnetEventState)GetIndexValue(EnumChoice.ToState);
        }


        //------------------------------------------------------
        // Set methods to access information by index
        //------------------------------------------------------

        public void SetBACnetAckRequired(object aValue) {
            // aValue is typed object, so nothing here checks it against BACnet_Boolean; whether it
            // is accepted is up to the element's SetValue.
            SetIndexValue(EnumChoice.AckRequired, aValue);
        }

        public void SetBACnetEventObjectIdentifier(object aValue) {
            SetIndexValue(EnumChoice.EventObjectIdentifier, aValue);
        }

        public void SetBACnetEventType(object aValue) {
            SetIndexValue(EnumChoice.EventType, aValue);
        }

        public void SetBACnetEventValues(object aValue) {
            SetIndexValue(EnumChoice.EventValues, aValue);
        }

        public void SetBACnetFromState(object aValue) {
            SetIndexValue(EnumChoice.FromState, aValue);
        }

        public void SetBACnetInitiatingDeviceIdentifier(object aValue) {
            SetIndexValue(EnumChoice.InitiatingDeviceIdentifier, aValue);
        }

        public void SetBACnetMessageText(object aValue) {
            SetIndexValue(EnumChoice.MessageText, aValue);
        }

        public void SetBACnetNotificationClass(object aValue) {
            SetIndexValue(EnumChoice.NotificationClass, aValue);
        }

        public void SetBACnetNotifyType(object aValue) {
            SetIndexValue(EnumChoice.NotifyType, aValue);
        }

        public void SetBACnetPriority(object aValue) {
            SetIndexValue(EnumChoice.Priority, aValue);
        }

        public void SetBACnetProcessIdentifier(object aValue) {
            SetIndexValue(EnumChoice.ProcessIdentifier, aValue);
        }

        public void SetBACnetTimeStamp(object aValue) {
            SetIndexValue(EnumChoice.TimeStamp, aValue);
        }

        public void SetBACnetToState(object aValue) {
            SetIndexValue(EnumChoice.ToState, aValue);
        }


        //------------------------------------------------------
        // Custom implementation below this point
        //------------------------------------------------------

        public ObjectASN1 GetIndexValue(EnumChoice aIndex) {
            // EnumChoice.NotifyType, for example, casts to 8 and reaches the field registered as
            // notifyType at index 8.
            return InternalGetIndexValue((int)aIndex);
        }

        public void SetIndexValue(EnumChoice aIndex, object aValue) {
            // Writes through the element already at that index, so the Sequence keeps the same
            // child object and only its value changes.
            InternalGetIndexValue((int)aIndex).SetValue(aValue);
        }


        //------------------------------------------------------
        // Static declaration
        //------------------------------------------------------

        public static readonly TypeASN1 AsnType = new TypeASN1("ConfirmedEventNotification-Request");
        /// <summary>
        /// Descriptor for this sequence; one instance, AsnType, is built in a static field and
        /// shared by every object made with the public constructor.
        /// </summary>
        public class TypeASN1 : Sequence.TypeASN1 {
            public TypeASN1(string aClassName) : base(aClassName) {
                // Fields are registered in index order 0 to 12 without gaps; each index must match
                // the EnumChoice value and the BACnetTag of the matching property.
                AddField("processIdentifier", 0,  BACnet_Unsigned32.AsnType, false);
                AddField("initiatingDeviceIdentifier", 1,  BACnet_ObjectIdentifier.AsnType, false);
                AddField("eventObjectIdentifier", 2,  BACnet_ObjectIdentifier.AsnType, false);
                AddField("timeStamp", 3,  BACnet_TimeStamp.AsnType, false);
                AddField("notificationClass", 4,  BACnet_Unsigned.AsnType, false);
                AddField("priority", 5,  BACnet_Unsigned8.AsnType, false);
                AddField("eventType", 6,  BACnet_EventType.AsnType, false);
                // messageText is the first of the four fields passed true; each of them also has
                // BACnetOptional(true) and a starred DisplayName on its property.
                AddField("messageText", 7,  BACnet_CharacterString.AsnType, true);
                AddField("notifyType", 8,  BACnet_NotifyType.AsnType, false);
                AddField("ackRequired", 9,  BACnet_Boolean.AsnType, true);
                AddField("fromState", 10,  BACnetEventState.AsnType, true);
                AddField("toState", 11,  BACnetEventState.AsnType, false);
                AddField("eventValues", 12,  BACnet_NotificationParameters.AsnType, true);
            }

            public override ObjectASN1 NewObjectASN1() {
                // Returns a new instance tied to this descriptor, so objects created from it are
                // of this class and expose the typed accessors.
                return new BACnet_ConfirmedEventNotificationRequest(this);
            }
        }


        //------------------------------------------------------
        // Enumeration of indexes of all properties (not including custom get/set methods)
        //------------------------------------------------------

        public enum EnumChoice : uint {
            /// <summary>
            /// Values must equal the indexes given to AddField; renumbering one without the other
            /// sends a getter to the wrong field.
            /// </summary>
            ProcessIdentifier = 0,
            InitiatingDeviceIdentifier = 1,
            EventObjectIdentifier = 2,
            TimeStamp = 3,
            NotificationClass = 4,
            Priority = 5,
            EventType = 6,
            MessageText = 7,
            NotifyType = 8,
            AckRequired = 9,
            FromState = 10,
            ToState = 11,
            EventValues = 12
        }
    }
}
