using System;
using System.ComponentModel;

namespace BACnetDataModel
{
    // 21.  UnconfirmedEventNotification-Request
    //
    // UnconfirmedEventNotification-Request ::= SEQUENCE {
    //     processIdentifier       [0] Unsigned32,
    //     initiatingDeviceIdentifier  [1] BACnetObjectIdentifier,
    //     eventObjectIdentifier   [2] BACnetObjectIdentifier,
    //     timeStamp               [3] BACnetTimeStamp,
    //     notificationClass       [4] Unsigned,
    //     priority                [5] Unsigned8,
    //     eventType               [6] BACnetEventType,
    //     messageText             [7] CharacterString OPTIONAL,
    //     notifyType              [8] BACnetNotifyType,
    //     ackRequired             [9] BOOLEAN OPTIONAL,
    //     fromState               [10] BACnetEventState OPTIONAL,
    //     toState                 [11] BACnetEventState,
    //     eventValues             [12] BACnetNotificationParameters OPTIONAL
    // }
    public class BACnet_UnconfirmedEventNotificationRequest : Sequence
    {
        /// <summary>
        /// Enumeration of all internal and propietary types related to BACnet_UnconfirmedEventNotificationRequest
        /// </summary>
        public enum EnumChoice : uint
        {
            /// <summary>
            /// Each member's value is both the context tag and the field index used by
            /// GetIndexValue and SetIndexValue, so the numbers must match the bracketed tags in the
            /// sequence definition and the BACnetTag attributes on the properties.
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

        /// <summary>
        /// Built once per type and shared by every instance; the default constructor hands this
        /// descriptor to the base Sequence, which creates the fields from it.
        /// </summary>
        public static readonly BACnet_UnconfirmedEventNotificationRequest.TypeASN1 AsnType = new BACnet_UnconfirmedEventNotificationRequest.TypeASN1("UnconfirmedEventNotification-Request");
        public class TypeASN1 : Sequence.TypeASN1         {
            public TypeASN1(string aClassName)                 : base(aClassName)
            {
                // Fields are added in tag order 0 to 12, so the field index equals the enum value;
                // moving a line would make InternalGetIndexValue return the wrong element. The
                // last argument marks the field as optional.
                AddField("processIdentifier", (uint)EnumChoice.ProcessIdentifier, BACnet_Unsigned32.AsnType, false);
                AddField("initiatingDeviceIdentifier", (uint)EnumChoice.InitiatingDeviceIdentifier, BACnet_ObjectIdentifier.AsnType, false);
                AddField("eventObjectIdentifier", (uint)EnumChoice.EventObjectIdentifier, BACnet_ObjectIdentifier.AsnType, false);
                AddField("timeStamp", (uint)EnumChoice.TimeStamp, BACnet_TimeStamp.AsnType, false);
                AddField("notificationClass", (uint)EnumChoice.NotificationClass, BACnet_Unsigned.AsnType, false);
                AddField("priority", (uint)EnumChoice.Priority, BACnet_Unsigned8.AsnType, false);
                AddField("eventType", (uint)EnumChoice.EventType, BACnet_EventType.AsnType, false);
                // messageText is optional, matching the OPTIONAL in the sequence definition and
                // the BACnetOptional attribute and trailing asterisk on the MessageText property.
                AddField("messageText", (uint)EnumChoice.MessageText, BACnet_CharacterString.AsnType, true);
                AddField("notifyType", (uint)EnumChoice.NotifyType, BACnet_NotifyType.AsnType, false);
                AddField("ackRequired", (uint)EnumChoice.AckRequired, BACnet_Boolean.AsnType, true);
                // fromState and toState share one element type; only fromState is optional, so an
                // event notification must always carry toState.
                AddField("fromState", (uint)EnumChoice.FromState, BACnetEventState.AsnType, true);
                AddField("toState", (uint)EnumChoice.ToState, BACnetEventState.AsnType, false);
                AddField("eventValues", (uint)EnumChoice.EventValues, BACnet_NotificationParameters.AsnType, true);
            }
            /// <summary>
            /// Factory hook that lets the shared descriptor create a new instance of this class
            /// with the descriptor already attached.
            /// </summary>
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_UnconfirmedEventNotificationRequest(this);
            }
        }
        #region basic constructors

        public BACnet_UnconfirmedEventNotificationRequest() : this(AsnType)
        {
        }
        /// <summary>
        /// Protected so the descriptor's factory, or a subclass with its own descriptor, can supply
        /// a different TypeASN1.
        /// </summary>
        protected BACnet_UnconfirmedEventNotificationRequest(TypeASN1 aTypeASN1) : base(aTypeASN1)
        {
        }
        #endregion

        #region Get Set property wrapper based on object type BACnet_UnconfirmedEventNotificationRequest


        /// <summary>
        /// Get/Set for BACnet BACnet_UnconfirmedEventNotificationRequest data
        /// </summary>
        [BACnetLabel("ackRequired")]
        [BACnetOptional(true)]
        [BACnetTag(9)]
        [DisplayName("AckRequired*")]
        [PropertyOrder(9)]
        [Description("BACnet Type = BACnet_Boolean")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Boolean AckRequired
        {
            // The property setter takes the typed element, but the setter method accepts any
            // object and hands it to SetValue on the existing element, so the element keeps its
            // own identity rather than being replaced.
            get { return GetBACnetAckRequired(); }
            set { SetBACnetAckRequired(value); }
        }

        /// <summary>
        /// Get/Set for BACnet BACnet_UnconfirmedEventNotificationRequest data
        /// </summary>
        [BACnetLabel("eventObjectIdentifier")]
        [BACnetTag(2)]
        [PropertyOrder(2)]
        [Description("BACnet Type = BACnet_ObjectIdentifier")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_ObjectIdentifier EventObjectIdentifier
        {
            get { return GetBACnetEventObjectIdentifier(); }
            set { SetBACnetEventObjectIdentifier(value); }
        }

        /// <summary>
        /// Get/Set for BACnet BACnet_UnconfirmedEventNotificationRequest data
        /// </summary>
        [BACnetLabel("eventType")]
        [BACnetTag(6)]
        [PropertyOrder(6)]
        [Description("BACnet Type = BACnet_EventType")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_EventType EventType
        {
            get { return GetBACnetEventType(); }
            set { SetBACnetEventType(value); }
        }

        /// <summary>
        /// Get/Set for BACnet BACnet_UnconfirmedEventNotificationRequest data
        /// </summary>
        [BACnetLabel("eventValues")]
        [BACnetOptional(true)]
        [BACnetTag(12)]
        [DisplayName("EventValues*")]
        [PropertyOrder(12)]
        [Description("BACnet Type = BACnet_NotificationParameters")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_NotificationParameters EventValues
        {
            get { return GetBACnetEventValues(); }
            set { SetBACnetEventValues(value); }
        }

        /// <summary>
        /// Get/Set for BACnet BACnet_UnconfirmedEventNotificationRequest data
        /// </summary>
        [BACnetLabel("fromState")]
        [BACnetOptional(true)]
        [BACnetTag(10)]
        [DisplayName("FromState*")]
        [PropertyOrder(10)]
        [Description("BACnet Type = BACnet_EventState")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnetEventState FromState
        {
            get { return GetBACnetFromState(); }
            set { SetBACnetFromState(value); }
        }

        /// <summary>
        /// Get/Set for BACnet BACnet_UnconfirmedEventNotificationRequest data
        /// </summary>
        [BACnetLabel("initiatingDeviceIdentifier")]
        [BACnetTag(1)]
        [PropertyOrder(1)]
        [Description("BACnet Type = BACnet_ObjectIdentifier")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_ObjectIdentifier InitiatingDeviceIdentifier
        {
            get { return GetBACnetInitiatingDeviceIdentifier(); }
            set { SetBACnetInitiatingDeviceIdentifier(value); }
        }

        /// <summary>
        /// Get/Set for BACnet BACnet_UnconfirmedEventNotificationRequest data
        /// </summary>
        [BACnetLabel("messageText")]
        [BACnetOptional(true)]
        [BACnetTag(7)]
        [DisplayName("MessageText*")]
        [PropertyOrder(7)]
        [Description("BACnet Type = BACnet_CharacterString")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_CharacterString MessageText
        {
            get { return GetBACnetMessageText(); }
            set { SetBACnetMessageText(value); }
        }

        /// <summary>
        /// Get/Set for BACnet BACnet_UnconfirmedEventNotificationRequest data
        /// </summary>
        [BACnetLabel("notificationClass")]
        [BACnetTag(4)]
        [PropertyOrder(4)]
        [Description("BACnet Type = BACnet_Unsigned")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned NotificationClass
        {
            get { return GetBACnetNotificationClass(); }
            set { SetBACnetNotificationClass(value); }
        }

        /// <summary>
        /// Get/Set for BACnet BACnet_UnconfirmedEventNotificationRequest data
        /// </summary>
        [BACnetLabel("notifyType")]
        [BACnetTag(8)]
        [PropertyOrder(8)]
        [Description("BACnet Type = BACnet_NotifyType")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_NotifyType NotifyType
        {
            get { return GetBACnetNotifyType(); }
            set { SetBACnetNotifyType(value); }
        }

        /// <summary>
        /// Get/Set for BACnet BACnet_UnconfirmedEventNotificationRequest data
        /// </summary>
        [BACnetLabel("priority")]
        [BACnetTag(5)]
        [PropertyOrder(5)]
        [Description("BACnet Type = BACnet_Unsigned8")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned8 Priority
        {
            get { return GetBACnetPriority(); }
            set { SetBACnetPriority(value); }
        }

        /// <summary>
        /// Get/Set for BACnet BACnet_UnconfirmedEventNotificationRequest data
        /// </summary>
        [BACnetLabel("processIdentifier")]
        [BACnetTag(0)]
        [PropertyOrder(0)]
        [Description("BACnet Type = BACnet_Unsigned32")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned32 ProcessIdentifier
        {
            get { return GetBACnetProcessIdentifier(); }
            set { SetBACnetProcessIdentifier(value); }
        }

        /// <summary>
        /// Get/Set for BACnet BACnet_UnconfirmedEventNotificationRequest data
        /// </summary>
        [BACnetLabel("timeStamp")]
        [BACnetTag(3)]
        [PropertyOrder(3)]
        [Description("BACnet Type = BACnet_TimeStamp")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_TimeStamp TimeStamp
        {
            get { return GetBACnetTimeStamp(); }
            set { SetBACnetTimeStamp(value); }
        }

        /// <summary>
        /// Get/Set for BACnet BACnet_UnconfirmedEventNotificationRequest data
        /// </summary>
        [BACnetLabel("toState")]
        [BACnetTag(11)]
        [PropertyOrder(11)]
        [Description("BACnet Type = BACnet_EventState")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnetEventState ToState
        {
            get { return GetBACnetToState(); }
            set { SetBACnetToState(value); }
        }

        #endregion

        #region Implementation of Get Set per type

        /// <summary>
        /// Get/Set for BACnet BACnet_UnconfirmedEventNotificationRequest data
        /// </summary>
        public BACnet_Boolean GetBACnetAckRequired()
        {
            // The cast throws InvalidCastException if the stored element is not of the declared
            // type; a null element comes back as null.
            return (BACnet_Boolean)GetIndexValue(EnumChoice.AckRequired);
        }

        /// <summary>
        /// Get/Set for BACnet BACnet_UnconfirmedEventNotificationRequest data
        /// </summary>
        public BACnet_ObjectIdentifier GetBACnetEventObjectIdentifier()
        {
            return (BACnet_ObjectIdentifier)GetIndexValue(EnumChoice.EventObjectIdentifier);
        }

        /// <summary>
        /// Get/Set for BACnet BACnet_UnconfirmedEventNotificationRequest data
        /// </summary>
        public BACnet_EventType GetBACnetEventType()
        {
            return (BACnet_EventType)GetIndexValue(EnumChoice.EventType);
        }

        /// <summary>
        /// Get/Set for BACnet BACnet_UnconfirmedEventNotificationRequest data
        /// </summary>
        public BACnet_NotificationParameters GetBACnetEventValues()
        {
            return (BACnet_NotificationParameters)GetIndexValue(EnumChoice.EventValues);
        }

        /// <summary>
        /// Get/Set for BACnet BACnet_UnconfirmedEventNotificationRequest data
        /// </summary>
        public BACnetEventState GetBACnetFromState()
        {
            return (BACnetEventState)GetIndexValue(EnumChoice.FromState);
        }

        /// <summary>
        /// Get/Set for BACnet BACnet_UnconfirmedEventNotificationRequest data
        /// </summary>
        public BACnet_ObjectIdentifier GetBACnetInitiatingDeviceIdentifier()
        {
            return (BACnet_ObjectIdentifier)GetIndexValue(EnumChoice.InitiatingDeviceIdentifier);
        }

        /// <summary>
        /// Get/Set for BACnet BACnet_UnconfirmedEventNotificationRequest data
        /// </summary>
        public BACnet_CharacterString GetBACnetMessageText()
        {
            return (BACnet_CharacterString)GetIndexValue(EnumChoice.MessageText);
        }

        /// <summary>
        /// Get/Set for BACnet BACnet_UnconfirmedEventNotificationRequest data
        /// </summary>
        public BACnet_Unsigned GetBACnetNotificationClass()
        {
            return (BACnet_Unsigned)GetIndexValue(EnumChoice.NotificationClass);
        }

        /// <summary>
        /// Get/Set for BACnet BACnet_UnconfirmedEventNotificationRequest data
        /// </summary>
        public BACnet_NotifyType GetBACnetNotifyType()
        {
            return (BACnet_NotifyType)GetIndexValue(EnumChoice.NotifyType);
        }

        /// <summary>
        /// Get/Set for BACnet BACnet_UnconfirmedEventNotificationRequest data
        /// </summary>
        public BACnet_Unsigned8 GetBACnetPriority()
        {
            return (BACnet_Unsigned8)GetIndexValue(EnumChoice.Priority);
        }

        /// <summary>
        /// Get/Set for BACnet BACnet_UnconfirmedEventNotificationRequest data
        /// </summary>
        public BACnet_Unsigned32 GetBACnetProcessIdentifier()
        {
            return (BACnet_Unsigned32)GetIndexValue(EnumChoice.ProcessIdentifier);
        }

        /// <summary>
        /// Get/Set for BACnet BACnet_UnconfirmedEventNotificationRequest data
        /// </summary>
        public BACnet_TimeStamp GetBACnetTimeStamp()
        {
            return (BACnet_TimeStamp)GetIndexValue(EnumChoice.TimeStamp);
        }

        /// <summary>
        /// Get/Set for BACnet BACnet_UnconfirmedEventNotificationRequest data
        /// </summary>
        public BACnetEventState GetBACnetToState()
        {
            return (BACnetEventState)GetIndexValue(EnumChoice.ToState);
        }

        #endregion

        /// <summary>
        /// Access sequence element by index
        /// </summary>
        /// <param name="aIndex"></param>
        /// <returns>ObjectASN1 or null</returns>
        public ObjectASN1 GetIndexValue(EnumChoice aIndex)
        {
            // The documented return allows null, for example when an optional element has not been
            // set.
            return InternalGetIndexValue((int)aIndex);
        }


        #region Set per type

        /// <summary>
        /// Get/Set for BACnet BACnet_UnconfirmedEventNotificationRequest data
        /// </summary>
        public void SetBACnetAckRequired(object aValue)
        {
            SetIndexValue(EnumChoice.AckRequired, aValue);
        }

        /// <summary>
        /// Get/Set for BACnet BACnet_UnconfirmedEventNotificationRequest data
        /// </summary>
        public void SetBACnetEventObjectIdentifier(object aValue)
        {
            SetIndexValue(EnumChoice.EventObjectIdentifier, aValue);
        }

        /// <summary>
        /// Get/Set for BACnet BACnet_UnconfirmedEventNotificationRequest data
        /// </summary>
        public void SetBACnetEventType(object aValue)
        {
            SetIndexValue(EnumChoice.EventType, aValue);
        }

        /// <summary>
        /// Get/Set for BACnet BACnet_UnconfirmedEventNotificationRequest data
        /// </summary>
        public void SetBACnetEventValues(object aValue)
        {
            SetIndexValue(EnumChoice.EventValues, aValue);
        }

        /// <summary>
        /// Get/Set for BACnet BACnet_UnconfirmedEventNotificationRequest data
        /// </summary>
        public void SetBACnetFromState(object aValue)
        {
            SetIndexValue(EnumChoice.FromState, aValue);
        }

        /// <summary>
        /// Get/Set for BACnet BACnet_UnconfirmedEventNotificationRequest data
        /// </summary>
        public void SetBACnetInitiatingDeviceIdentifier(object aValue)
        {
            SetIndexValue(EnumChoice.InitiatingDeviceIdentifier, aValue);
        }

        /// <summary>
        /// Get/Set for BACnet BACnet_UnconfirmedEventNotificationRequest data
        /// </summary>
        public void SetBACnetMessageText(object aValue)
        {
            SetIndexValue(EnumChoice.MessageText, aValue);
        }

        /// <summary>
        /// Get/Set for BACnet BACnet_UnconfirmedEventNotificationRequest data
        /// </summary>
        public void SetBACnetNotificationClass(object aValue)
        {
            SetIndexValue(EnumChoice.NotificationClass, aValue);
        }

        /// <summary>
        /// Get/Set for BACnet BACnet_UnconfirmedEventNotificationRequest data
        /// </summary>
        public void SetBACnetNotifyType(object aValue)
        {
            SetIndexValue(EnumChoice.NotifyType, aValue);
        }

        /// <summary>
        /// Get/Set for BACnet BACnet_UnconfirmedEventNotificationRequest data
        /// </summary>
        public void SetBACnetPriority(object aValue)
        {
            SetIndexValue(EnumChoice.Priority, aValue);
        }

        /// <summary>
        /// Get/Set for BACnet BACnet_UnconfirmedEventNotificationRequest data
        /// </summary>
        public void SetBACnetProcessIdentifier(object aValue)
        {
            SetIndexValue(EnumChoice.ProcessIdentifier, aValue);
        }

        /// <summary>
        /// Get/Set for BACnet BACnet_UnconfirmedEventNotificationRequest data
        /// </summary>
        public void SetBACnetTimeStamp(object aValue)
        {
            SetIndexValue(EnumChoice.TimeStamp, aValue);
        }

        /// <summary>
        /// Get/Set for BACnet BACnet_UnconfirmedEventNotificationRequest data
        /// </summary>
        public void SetBACnetToState(object aValue)
        {
            SetIndexValue(EnumChoice.ToState, aValue);
        }

        /// <summary>
        /// Set element by index
        /// </summary>
        /// <param name="aIndex">enumeration</param>
        /// <param name="aValue">Value</param>
        public void SetIndexValue(EnumChoice aIndex, object aValue)
        {
            // Writes through the existing element rather than replacing it, so this throws
            // NullReferenceException when InternalGetIndexValue returns null for the index.
            InternalGetIndexValue((int)aIndex).SetValue(aValue);
        }

        #endregion

    }
}
