/*
 * Six-field request for acknowledging an alarm: the acknowledging process, the event's object, the
 * acknowledged event state, the event time stamp, a source text and the time of acknowledgment.
 * The nested TypeASN1 declares the fields, and EnumChoice names their positions. The properties
 * and the typed Get/Set methods reach each field by that position through GetIndexValue and
 * SetIndexValue.
 */
using System.ComponentModel;

namespace BACnetDataModel
{
    /// <summary>
    /// AcknowledgeAlarm-Request ::= SEQUENCE
    /// </summary>
    public class BACnet_AcknowledgeAlarmRequest : Sequence
    {
        public static readonly TypeASN1 AsnType = new TypeASN1("AcknowledgeAlarm-Request");

        public class TypeASN1 : Sequence.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                // The second argument equals the field's position and its BACnetTag number, so the
                // AddField order, EnumChoice and the tags must change together. All six calls pass
                // false as the last argument.
                AddField("acknowledgingProcessIdentifier", 0, BACnet_Unsigned32.AsnType, false);
                AddField("eventObjectIdentifier", 1, BACnet_ObjectIdentifier.AsnType, false);
                AddField("eventStateAcknowledged", 2, BACnetEventState.AsnType, false);
                // Fields 3 and 5 share the type BACnet_TimeStamp. The getter casts therefore
                // cannot catch a TimeStamp and TimeOfAcknowledgment index swapped in code.
                AddField("timeStamp", 3, BACnet_TimeStamp.AsnType, false);
                AddField("acknowledgmentSource", 4, BACnet_CharacterString.AsnType, false);
                AddField("timeOfAcknowledgment", 5, BACnet_TimeStamp.AsnType, false);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_AcknowledgeAlarmRequest(this);
            }
        }

        /// <summary>
        /// Positions of the AddField calls above.
        /// </summary>
        public enum EnumChoice : uint
        {
            AcknowledgingProcessIdentifier = 0,
            EventObjectIdentifier = 1,
            EventStateAcknowledged = 2,
            TimeStamp = 3,
            AcknowledgmentSource = 4,
            TimeOfAcknowledgment = 5
        }

        public BACnet_AcknowledgeAlarmRequest() : this(AsnType) { }
        protected BACnet_AcknowledgeAlarmRequest(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

        /// <summary>
        /// RefreshProperties.All asks a property grid to refresh every property after this one
        /// changes. The attribute set repeats on each property, with its own label, tag and order.
        /// </summary>
        [BACnetLabel("acknowledgingProcessIdentifier")]
        [BACnetTag(0)]
        [PropertyOrder(0)]
        [Description("BACnet Type = BACnet_Unsigned32")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned32 AcknowledgingProcessIdentifier
        {
            get { return GetBACnetAcknowledgingProcessIdentifier(); }
            // The setter forwards the assigned object to the slot's SetValue rather than storing
            // it as the slot.
            set { SetBACnetAcknowledgingProcessIdentifier(value); }
        }

        [BACnetLabel("eventObjectIdentifier")]
        [BACnetTag(1)]
        [PropertyOrder(1)]
        [Description("BACnet Type = BACnet_ObjectIdentifier")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_ObjectIdentifier EventObjectIdentifier
        {
            get { return GetBACnetEventObjectIdentifier(); }
            set { SetBACnetEventObjectIdentifier(value); }
        }

        [BACnetLabel("eventStateAcknowledged")]
        [BACnetTag(2)]
        [PropertyOrder(2)]
        [Description("BACnet Type = BACnetEventState")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnetEventState EventStateAcknowledged
        {
            get { return GetBACnetEventStateAcknowledged(); }
            set { SetBACnetEventStateAcknowledged(value); }
        }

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

        [BACnetLabel("acknowledgmentSource")]
        [BACnetTag(4)]
        [PropertyOrder(4)]
        [Description("BACnet Type = BACnet_CharacterString")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_CharacterString AcknowledgmentSource
        {
            get { return GetBACnetAcknowledgmentSource(); }
            set { SetBACnetAcknowledgmentSource(value); }
        }

        [BACnetLabel("timeOfAcknowledgment")]
        [BACnetTag(5)]
        [PropertyOrder(5)]
        [Description("BACnet Type = BACnet_TimeStamp")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_TimeStamp TimeOfAcknowledgment
        {
            get { return GetBACnetTimeOfAcknowledgment(); }
            set { SetBACnetTimeOfAcknowledgment(value); }
        }

        public BACnet_Unsigned32 GetBACnetAcknowledgingProcessIdentifier()
        {
            return (BACnet_Unsigned32)GetIndexValue(EnumChoice.AcknowledgingProcessIdentifier);
        }

        public BACnet_ObjectIdentifier GetBACnetEventObjectIdentifier()
        {
            // Example: EventObjectIdentifier is 1, so this reads slot 1, the
            // "eventObjectIdentifier" field. The cast throws InvalidCastException if that slot
            // holds another type.
            return (BACnet_ObjectIdentifier)GetIndexValue(EnumChoice.EventObjectIdentifier);
        }

        public BACnetEventState GetBACnetEventStateAcknowledged()
        {
            return (BACnetEventState)GetIndexValue(EnumChoice.EventStateAcknowledged);
        }

        public BACnet_TimeStamp GetBACnetTimeStamp()
        {
            return (BACnet_TimeStamp)GetIndexValue(EnumChoice.TimeStamp);
        }

        public BACnet_CharacterString GetBACnetAcknowledgmentSource()
        {
            return (BACnet_CharacterString)GetIndexValue(EnumChoice.AcknowledgmentSource);
        }

        public BACnet_TimeStamp GetBACnetTimeOfAcknowledgment()
        {
            // TimeOfAcknowledgment is 5 and TimeStamp is 3. Both casts succeed on either slot, so
            // only the enum member decides which field is read.
            return (BACnet_TimeStamp)GetIndexValue(EnumChoice.TimeOfAcknowledgment);
        }

        public void SetBACnetAcknowledgingProcessIdentifier(object aValue)
        {
            SetIndexValue(EnumChoice.AcknowledgingProcessIdentifier, aValue);
        }

        public void SetBACnetEventObjectIdentifier(object aValue)
        {
            SetIndexValue(EnumChoice.EventObjectIdentifier, aValue);
        }

        public void SetBACnetEventStateAcknowledged(object aValue)
        {
            // The argument is typed object, so what the field accepts is decided by the slot's own
            // SetValue for BACnetEventState.
            SetIndexValue(EnumChoice.EventStateAcknowledged, aValue);
        }

        public void SetBACnetTimeStamp(object aValue)
        {
            SetIndexValue(EnumChoice.TimeStamp, aValue);
        }

        public void SetBACnetAcknowledgmentSource(object aValue)
        {
            SetIndexValue(EnumChoice.AcknowledgmentSource, aValue);
        }

        public void SetBACnetTimeOfAcknowledgment(object aValue)
        {
            SetIndexValue(EnumChoice.TimeOfAcknowledgment, aValue);
        }

        public ObjectASN1 GetIndexValue(EnumChoice aIndex)
        {
            // The uint enum value is cast to int. The members here run from 0 to 5, so the cast
            // cannot overflow.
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
