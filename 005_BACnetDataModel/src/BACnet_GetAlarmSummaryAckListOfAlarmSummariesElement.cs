/*
 * Holds one alarm summary entry as a three-field sequence: an object identifier, the alarm state
 * as BACnetEventState, and the acknowledged transitions as event transition bits. All three fields
 * are added with a null tag, so positions alone tell them apart, and the properties carry no
 * BACnetTag attribute. The properties and the GetBACnet and SetBACnet methods find each field
 * through its EnumChoice position and InternalGetIndexValue. Reads cast the slot, writes call its
 * SetValue, and the enum must follow the AddField order.
 */
using System.ComponentModel;

namespace BACnetDataModel
{
    /// <summary>
    /// GetAlarmSummary-ACK.listOfAlarmSummaries_element ::= SEQUENCE
    /// </summary>
    public class BACnet_GetAlarmSummaryAckListOfAlarmSummariesElement : Sequence
    {
        /// <summary>
        /// Built once, when the class is first used; every instance made by the public constructor
        /// shares it.
        /// </summary>
        public static readonly TypeASN1 AsnType = new TypeASN1("GetAlarmSummary-ACK.listOfAlarmSummaries_element");

        public class TypeASN1 : Sequence.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                // Each field passes null instead of a tag number; the order of the calls is all
                // that fixes the positions 0, 1 and 2.
                AddField("objectIdentifier", null, BACnet_ObjectIdentifier.AsnType, false);
                // The descriptor comes from BACnetEventState, which is named without an
                // underscore, and the getter casts to that same type.
                AddField("alarmState", null, BACnetEventState.AsnType, false);
                AddField("acknowledgedTransitions", null, BACnet_EventTransitionBits.AsnType, false);
            }

            /// <summary>
            /// Passing this keeps a derived descriptor attached to the new element.
            /// </summary>
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_GetAlarmSummaryAckListOfAlarmSummariesElement(this);
            }
        }

        /// <summary>
        /// Positions of the AddField calls above.
        /// </summary>
        public enum EnumChoice : uint
        {
            ObjectIdentifier = 0,
            AlarmState = 1,
            AcknowledgedTransitions = 2
        }

        public BACnet_GetAlarmSummaryAckListOfAlarmSummariesElement() : this(AsnType) { }
        protected BACnet_GetAlarmSummaryAckListOfAlarmSummariesElement(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

        /// <summary>
        /// There is no tag attribute because the field is untagged; RefreshProperties.All tells a
        /// property grid to re-read all properties after an edit.
        /// </summary>
        [BACnetLabel("objectIdentifier")]
        [PropertyOrder(0)]
        [Description("BACnet Type = BACnet_ObjectIdentifier")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_ObjectIdentifier ObjectIdentifier
        {
            get { return GetBACnetObjectIdentifier(); }
            set { SetBACnetObjectIdentifier(value); }
        }

        [BACnetLabel("alarmState")]
        [PropertyOrder(1)]
        [Description("BACnet Type = BACnetEventState")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnetEventState AlarmState
        {
            get { return GetBACnetAlarmState(); }
            set { SetBACnetAlarmState(value); }
        }

        [BACnetLabel("acknowledgedTransitions")]
        [PropertyOrder(2)]
        [Description("BACnet Type = BACnet_EventTransitionBits")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_EventTransitionBits AcknowledgedTransitions
        {
            get { return GetBACnetAcknowledgedTransitions(); }
            set { SetBACnetAcknowledgedTransitions(value); }
        }

        public BACnet_ObjectIdentifier GetBACnetObjectIdentifier()
        {
            // The cast throws InvalidCastException if the slot is not a BACnet_ObjectIdentifier,
            // and gives null if the slot is null.
            return (BACnet_ObjectIdentifier)GetIndexValue(EnumChoice.ObjectIdentifier);
        }

        public BACnetEventState GetBACnetAlarmState()
        {
            return (BACnetEventState)GetIndexValue(EnumChoice.AlarmState);
        }

        public BACnet_EventTransitionBits GetBACnetAcknowledgedTransitions()
        {
            // AcknowledgedTransitions, 2, is the third and last field, the transition bits.
            return (BACnet_EventTransitionBits)GetIndexValue(EnumChoice.AcknowledgedTransitions);
        }

        public void SetBACnetObjectIdentifier(object aValue)
        {
            SetIndexValue(EnumChoice.ObjectIdentifier, aValue);
        }

        /// <summary>
        /// Takes any object and passes it unchanged to the slot's SetValue, so any type check is
        /// left to that slot.
        /// </summary>
        public void SetBACnetAlarmState(object aValue)
        {
            SetIndexValue(EnumChoice.AlarmState, aValue);
        }

        public void SetBACnetAcknowledgedTransitions(object aValue)
        {
            SetIndexValue(EnumChoice.AcknowledgedTransitions, aValue);
        }

        public ObjectASN1 GetIndexValue(EnumChoice aIndex)
        {
            // Casts the enum to an int position: for example, AlarmState, 1, reaches the second
            // field.
            return InternalGetIndexValue((int)aIndex);
        }

        /// <summary>
        /// Writes into the existing slot object rather than replacing it.
        /// </summary>
        public void SetIndexValue(EnumChoice aIndex, object aValue)
        {
            InternalGetIndexValue((int)aIndex).SetValue(aValue);
        }
    }
}
