/*
 * Models the priorities list of one event summary as an ordered collection of BACnet_Unsigned
 * items. Instances are created from a shared static descriptor, whose base constructor also
 * receives the number 3.
 */
using System;

namespace BACnetDataModel
{
    public class BACnet_GetEventInformationAckListOfEventSummariesElementEventPriorities : SequenceOf
    {
        #region Declaration
        public static readonly BACnet_GetEventInformationAckListOfEventSummariesElementEventPriorities.TypeASN1 AsnType = new BACnet_GetEventInformationAckListOfEventSummariesElementEventPriorities.TypeASN1("GetEventInformation-ACK.listOfEventSummaries_element.eventPriorities");

        public class TypeASN1 : SequenceOf.TypeASN1
        {
            /// <summary>
            /// Unlike the summary list, this descriptor passes a third argument, 3, to the
            /// SequenceOf base constructor along with the item descriptor.
            /// </summary>
            public TypeASN1(String aClassName) : base(aClassName, BACnet_Unsigned.AsnType,3) { }
            #region Abstract overrides
            public override ObjectASN1 NewObjectASN1() { return new BACnet_GetEventInformationAckListOfEventSummariesElementEventPriorities(this); }

            #endregion

        }
        #endregion

        #region Constructor
        public BACnet_GetEventInformationAckListOfEventSummariesElementEventPriorities() : this(AsnType) { }
        protected BACnet_GetEventInformationAckListOfEventSummariesElementEventPriorities(TypeASN1 aTypeASN1) : base(aTypeASN1) { }
        #endregion

        #region Get
        /// <summary>
        /// Reads the item at the given position from the base collection and casts it to
        /// BACnet_Unsigned, the item type registered by the descriptor.
        /// </summary>
        public BACnet_Unsigned GetBACnetElement(UInt32 aIndex) { return (BACnet_Unsigned)GetIndexValue(aIndex); }
        #endregion
    }
}
