/*
 * Models the GetEventInformation acknowledgement: a Sequence of two required, context-tagged
 * fields, with the list of event summaries at tag 0 and the moreEvents boolean at tag 1. The
 * static AsnType registers them in order, and EnumChoice names positions 0 and 1. Each property
 * reaches its slot through a GetBACnet/SetBACnet method and the EnumChoice-keyed index methods.
 */
using System.ComponentModel;

namespace BACnetDataModel
{
    /// <summary>
    /// GetEventInformation-ACK ::= SEQUENCE
    /// </summary>
    public class BACnet_GetEventInformationAck : Sequence
    {
        /// <summary>
        /// Creating this descriptor reads the AsnType of the list type and of BACnet_Boolean, so
        /// those classes are initialized first.
        /// </summary>
        public static readonly TypeASN1 AsnType = new TypeASN1("GetEventInformation-ACK");

        public class TypeASN1 : Sequence.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                // Tag 0 with false makes this a required field whose tag matches the BACnetTag(0)
                // attribute on ListOfEventSummaries.
                AddField("listOfEventSummaries", 0, BACnet_GetEventInformationAckListOfEventSummaries.AsnType, false);
                // MoreEvents is also required, at tag 1; its position must stay 1 to match
                // EnumChoice.MoreEvents.
                AddField("moreEvents", 1, BACnet_Boolean.AsnType, false);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_GetEventInformationAck(this);
            }
        }

        /// <summary>
        /// Positions of the AddField calls above.
        /// </summary>
        public enum EnumChoice : uint
        {
            ListOfEventSummaries = 0,
            MoreEvents = 1
        }

        public BACnet_GetEventInformationAck() : this(AsnType) { }
        protected BACnet_GetEventInformationAck(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

        [BACnetLabel("listOfEventSummaries")]
        [BACnetTag(0)]
        [PropertyOrder(0)]
        [Description("BACnet Type = BACnet_GetEventInformationAckListOfEventSummaries")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_GetEventInformationAckListOfEventSummaries ListOfEventSummaries
        {
            get { return GetBACnetListOfEventSummaries(); }
            set { SetBACnetListOfEventSummaries(value); }
        }

        [BACnetLabel("moreEvents")]
        [BACnetTag(1)]
        [PropertyOrder(1)]
        [Description("BACnet Type = BACnet_Boolean")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Boolean MoreEvents
        {
            get { return GetBACnetMoreEvents(); }
            set { SetBACnetMoreEvents(value); }
        }

        public BACnet_GetEventInformationAckListOfEventSummaries GetBACnetListOfEventSummaries()
        {
            return (BACnet_GetEventInformationAckListOfEventSummaries)GetIndexValue(EnumChoice.ListOfEventSummaries);
        }

        public BACnet_Boolean GetBACnetMoreEvents()
        {
            // Casts the slot at position 1; InvalidCastException follows if it is not a
            // BACnet_Boolean.
            return (BACnet_Boolean)GetIndexValue(EnumChoice.MoreEvents);
        }

        public void SetBACnetListOfEventSummaries(object aValue)
        {
            SetIndexValue(EnumChoice.ListOfEventSummaries, aValue);
        }

        public void SetBACnetMoreEvents(object aValue)
        {
            SetIndexValue(EnumChoice.MoreEvents, aValue);
        }

        public ObjectASN1 GetIndexValue(EnumChoice aIndex)
        {
            // Converts the enum to int with no range check of its own, so only 0 and 1 name
            // registered fields.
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
