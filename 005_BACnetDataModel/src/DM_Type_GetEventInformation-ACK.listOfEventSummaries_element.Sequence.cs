/*
 * Describes one event summary as a sequence of seven fields. The descriptor constructor registers
 * each field with a name, a context tag from 0 to 6 and the descriptor of its value type. A field
 * can be reached through a typed property, a typed Get or Set method, or the EnumChoice-based
 * GetIndexValue and SetIndexValue. The index methods convert the enum to an int and hand it to
 * InternalGetIndexValue. Setting never stores a new field object; it calls SetValue on the object
 * already held at that index.
 */
using System;
using System.Linq;
using System.ComponentModel;

namespace BACnetDataModel
{
    public class BACnet_GetEventInformationAckListOfEventSummariesElement : Sequence
    {
        #region Declaration
        /// <summary>
        /// Created once, when the class is first used; every summary made with the parameterless
        /// constructor is bound to this one descriptor instance.
        /// </summary>
        public static readonly BACnet_GetEventInformationAckListOfEventSummariesElement.TypeASN1 AsnType = new BACnet_GetEventInformationAckListOfEventSummariesElement.TypeASN1("GetEventInformation-ACK.listOfEventSummaries_element");

        public class TypeASN1 : Sequence.TypeASN1
        {
            public TypeASN1(String aClassName)
                : base(aClassName)
            {
                // Fields are registered in tag order 0 through 6, the same numbers EnumChoice
                // uses, so adding or moving a field means changing its AddField call and its enum
                // value together.
                AddField("objectIdentifier", 0, BACnet_ObjectIdentifier.AsnType);
                AddField("eventState", 1, BACnetEventState.AsnType);
                AddField("acknowledgedTransitions", 2, BACnet_EventTransitionBits.AsnType);
                AddField("eventTimeStamps", 3, BACnet_GetEventInformationAckListOfEventSummariesElementEventTimeStamps.AsnType);
                AddField("notifyType", 4, BACnet_NotifyType.AsnType);
                // eventEnable and acknowledgedTransitions share the BACnet_EventTransitionBits
                // descriptor, so only the name and tag tell them apart.
                AddField("eventEnable", 5, BACnet_EventTransitionBits.AsnType);
                AddField("eventPriorities", 6, BACnet_GetEventInformationAckListOfEventSummariesElementEventPriorities.AsnType);
            }
            #region Abstract overrides
            /// <summary>
            /// Factory the descriptor uses to build a new summary tied to itself through the
            /// protected constructor.
            /// </summary>
            public override ObjectASN1 NewObjectASN1() { return new BACnet_GetEventInformationAckListOfEventSummariesElement(this); }

            #endregion

        }
        /// <summary>
        /// Field indexes for the typed accessors; each value equals the tag given to the same field
        /// above, e.g. EventTimeStamps = 3 matches AddField("eventTimeStamps", 3, ...).
        /// </summary>
        public enum EnumChoice : uint
        {
            ObjectIdentifier = 0,
            EventState = 1,
            AcknowledgedTransitions = 2,
            EventTimeStamps = 3,
            NotifyType = 4,
            EventEnable = 5,
            EventPriorities = 6
        }
        #endregion

        #region Constructor
        public BACnet_GetEventInformationAckListOfEventSummariesElement() : this(AsnType) { }
        protected BACnet_GetEventInformationAckListOfEventSummariesElement(TypeASN1 aTypeASN1) : base(aTypeASN1) { }
        #endregion

        #region Get

        /// <summary>
        /// Each typed getter reads the field object by enum index and casts it to the type
        /// registered for that field in the descriptor; the two must agree or the cast throws
        /// InvalidCastException.
        /// </summary>
        public BACnet_ObjectIdentifier GetBACnetObjectIdentifier() { return (BACnet_ObjectIdentifier)GetIndexValue(EnumChoice.ObjectIdentifier); }
        public BACnetEventState GetBACnetEventState() { return (BACnetEventState)GetIndexValue(EnumChoice.EventState); }
        public BACnet_EventTransitionBits GetBACnetAcknowledgedTransitions() { return (BACnet_EventTransitionBits)GetIndexValue(EnumChoice.AcknowledgedTransitions); }
        public BACnet_GetEventInformationAckListOfEventSummariesElementEventTimeStamps GetBACnetEventTimeStamps() { return (BACnet_GetEventInformationAckListOfEventSummariesElementEventTimeStamps)GetIndexValue(EnumChoice.EventTimeStamps); }
        public BACnet_NotifyType GetBACnetNotifyType() { return (BACnet_NotifyType)GetIndexValue(EnumChoice.NotifyType); }
        public BACnet_EventTransitionBits GetBACnetEventEnable() { return (BACnet_EventTransitionBits)GetIndexValue(EnumChoice.EventEnable); }
        public BACnet_GetEventInformationAckListOfEventSummariesElementEventPriorities GetBACnetEventPriorities() { return (BACnet_GetEventInformationAckListOfEventSummariesElementEventPriorities)GetIndexValue(EnumChoice.EventPriorities); }

        /// <summary>
        /// Converts the enum to its int value, e.g. EnumChoice.NotifyType becomes 4, and passes it
        /// to InternalGetIndexValue.
        /// </summary>
        public ObjectASN1 GetIndexValue(EnumChoice aIndex) { return InternalGetIndexValue((int)aIndex); }
        #endregion

        #region Set
        /// <summary>
        /// Each property pairs a typed getter with a setter that forwards its typed value as
        /// Object; RefreshProperties.All asks a property grid to re-read every property after an
        /// edit.
        /// </summary>
        [BACnetLabel("objectIdentifier")]
        [BACnetTag(0)]
        [PropertyOrder(0)]
        [System.ComponentModel.RefreshProperties(RefreshProperties.All)]
        [Description("BACnet Type = BACnet_ObjectIdentifier")]
        public BACnet_ObjectIdentifier ObjectIdentifier { get { return GetBACnetObjectIdentifier(); } set { SetBACnetObjectIdentifier(value); } }
        [BACnetLabel("eventState")]
        [BACnetTag(1)]
        [PropertyOrder(1)]
        [System.ComponentModel.RefreshProperties(RefreshProperties.All)]
        [Description("BACnet Type = BACnet_EventState")]
        public BACnetEventState EventState { get { return GetBACnetEventState(); } set { SetBACnetEventState(value); } }
        [BACnetLabel("acknowledgedTransitions")]
        [BACnetTag(2)]
        [PropertyOrder(2)]
        [System.ComponentModel.RefreshProperties(RefreshProperties.All)]
        [Description("BACnet Type = BACnet_EventTransitionBits")]
        public BACnet_EventTransitionBits AcknowledgedTransitions { get { return GetBACnetAcknowledgedTransitions(); } set { SetBACnetAcknowledgedTransitions(value); } }
        [BACnetLabel("eventTimeStamps")]
        [BACnetTag(3)]
        [PropertyOrder(3)]
        [System.ComponentModel.RefreshProperties(RefreshProperties.All)]
        [Description("BACnet Type = BACnet_GetEventInformation_ACK_listOfEventSummaries_element_eventTimeStamps")]
        public BACnet_GetEventInformationAckListOfEventSummariesElementEventTimeStamps EventTimeStamps { get { return GetBACnetEventTimeStamps(); } set { SetBACnetEventTimeStamps(value); } }
        [BACnetLabel("notifyType")]
        [BACnetTag(4)]
        [PropertyOrder(4)]
        [System.ComponentModel.RefreshProperties(RefreshProperties.All)]
        [Description("BACnet Type = BACnet_NotifyType")]
        public BACnet_NotifyType NotifyType { get { return GetBACnetNotifyType(); } set { SetBACnetNotifyType(value); } }
        [BACnetLabel("eventEnable")]
        [BACnetTag(5)]
        [PropertyOrder(5)]
        [System.ComponentModel.RefreshProperties(RefreshProperties.All)]
        [Description("BACnet Type = BACnet_EventTransitionBits")]
        public BACnet_EventTransitionBits EventEnable { get { return GetBACnetEventEnable(); } set { SetBACnetEventEnable(value); } }
        [BACnetLabel("eventPriorities")]
        [BACnetTag(6)]
        [PropertyOrder(6)]
        [System.ComponentModel.RefreshProperties(RefreshProperties.All)]
        [Description("BACnet Type = BACnet_GetEventInformation_ACK_listOfEventSummaries_element_eventPriorities")]
        public BACnet_GetEventInformationAckListOfEventSummariesElementEventPriorities EventPriorities { get { return GetBACnetEventPriorities(); } set { SetBACnetEventPriorities(value); } }


        /// <summary>
        /// These setters accept Object, so any value reaches the field's SetValue, and that method
        /// decides what is accepted.
        /// </summary>
        public void SetBACnetObjectIdentifier(Object aValue) { SetIndexValue(EnumChoice.ObjectIdentifier, aValue); }
        public void SetBACnetEventState(Object aValue) { SetIndexValue(EnumChoice.EventState, aValue); }
        public void SetBACnetAcknowledgedTransitions(Object aValue) { SetIndexValue(EnumChoice.AcknowledgedTransitions, aValue); }
        public void SetBACnetEventTimeStamps(Object aValue) { SetIndexValue(EnumChoice.EventTimeStamps, aValue); }
        public void SetBACnetNotifyType(Object aValue) { SetIndexValue(EnumChoice.NotifyType, aValue); }
        public void SetBACnetEventEnable(Object aValue) { SetIndexValue(EnumChoice.EventEnable, aValue); }
        public void SetBACnetEventPriorities(Object aValue) { SetIndexValue(EnumChoice.EventPriorities, aValue); }

        /// <summary>
        /// Calls SetValue on the field object already stored at the index instead of putting a new
        /// object there, so the field keeps its identity across sets.
        /// </summary>
        public void SetIndexValue(EnumChoice aIndex, Object aValue) { InternalGetIndexValue((int)aIndex).SetValue(aValue); }
        #endregion
    }
}
