/*
 * Holds the GetAlarmSummary acknowledgement as a sequence whose one field is the list of alarm
 * summaries. Its TypeASN1 adds that field with a null tag, and the property has no BACnetTag
 * attribute, unlike the context-tagged parameter types. Access goes through EnumChoice position 0
 * and the GetIndexValue and SetIndexValue wrappers.
 */
using System.ComponentModel;

namespace BACnetDataModel
{
    /// <summary>
    /// GetAlarmSummary-ACK ::= SEQUENCE OF alarm summaries; the single untagged field holds the list.
    /// </summary>
    public class BACnet_GetAlarmSummaryAck : Sequence
    {
        /// <summary>
        /// Built once, when the class is first used; every instance from the public constructor
        /// shares this descriptor.
        /// </summary>
        public static readonly TypeASN1 AsnType = new TypeASN1("GetAlarmSummary-ACK");

        public class TypeASN1 : Sequence.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                // The second argument is null rather than a tag number, so no number exists to
                // repeat in a BACnetTag attribute; the field still takes position 0.
                AddField("listOfAlarmSummaries", null, BACnet_GetAlarmSummaryAckListOfAlarmSummaries.AsnType, false);
            }

            /// <summary>
            /// Creates the instance through the protected constructor so a derived descriptor stays
            /// attached.
            /// </summary>
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_GetAlarmSummaryAck(this);
            }
        }

        /// <summary>
        /// Positions of the AddField calls above.
        /// </summary>
        public enum EnumChoice : uint
        {
            ListOfAlarmSummaries = 0
        }

        public BACnet_GetAlarmSummaryAck() : this(AsnType) { }
        protected BACnet_GetAlarmSummaryAck(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

        /// <summary>
        /// Only label, order and description are given, because the field carries no tag;
        /// RefreshProperties.All makes a property grid re-read all properties after a change.
        /// </summary>
        [BACnetLabel("listOfAlarmSummaries")]
        [PropertyOrder(0)]
        [Description("BACnet Type = BACnet_GetAlarmSummaryAckListOfAlarmSummaries")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_GetAlarmSummaryAckListOfAlarmSummaries ListOfAlarmSummaries
        {
            get { return GetBACnetListOfAlarmSummaries(); }
            set { SetBACnetListOfAlarmSummaries(value); }
        }

        public BACnet_GetAlarmSummaryAckListOfAlarmSummaries GetBACnetListOfAlarmSummaries()
        {
            // The cast throws InvalidCastException if the slot holds another type, and gives null
            // if the slot is null.
            return (BACnet_GetAlarmSummaryAckListOfAlarmSummaries)GetIndexValue(EnumChoice.ListOfAlarmSummaries);
        }

        public void SetBACnetListOfAlarmSummaries(object aValue)
        {
            // The list value goes as an object to the existing slot's SetValue, with no check
            // here.
            SetIndexValue(EnumChoice.ListOfAlarmSummaries, aValue);
        }

        public ObjectASN1 GetIndexValue(EnumChoice aIndex)
        {
            // ListOfAlarmSummaries, 0, is the only defined position.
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
