/*
 * Models the time stamps list of one event summary as an ordered collection of BACnet_TimeStamp
 * items. Instances are created from a shared static descriptor, whose base constructor also
 * receives the number 3.
 */
using System;

namespace BACnetDataModel
{
    public class BACnet_GetEventInformationAckListOfEventSummariesElementEventTimeStamps : SequenceOf
    {
        #region Declaration
        public static readonly BACnet_GetEventInformationAckListOfEventSummariesElementEventTimeStamps.TypeASN1 AsnType = new BACnet_GetEventInformationAckListOfEventSummariesElementEventTimeStamps.TypeASN1("GetEventInformation-ACK.listOfEventSummaries_element.eventTimeStamps");

        public class TypeASN1 : SequenceOf.TypeASN1
        {
            /// <summary>
            /// Like the priorities list, this descriptor passes the extra argument 3 to the base
            /// constructor, which the summary list does not.
            /// </summary>
            public TypeASN1(String aClassName) : base(aClassName, BACnet_TimeStamp.AsnType,3) { }
            #region Abstract overrides
            public override ObjectASN1 NewObjectASN1() { return new BACnet_GetEventInformationAckListOfEventSummariesElementEventTimeStamps(this); }

            #endregion

        }
        #endregion

        #region Constructor
        public BACnet_GetEventInformationAckListOfEventSummariesElementEventTimeStamps() : this(AsnType) { }
        protected BACnet_GetEventInformationAckListOfEventSummariesElementEventTimeStamps(TypeASN1 aTypeASN1) : base(aTypeASN1) { }
        #endregion

        #region Get
        /// <summary>
        /// Reads the item at the given position from the base collection and casts it to
        /// BACnet_TimeStamp, the item type registered by the descriptor.
        /// </summary>
        public BACnet_TimeStamp GetBACnetElement(UInt32 aIndex) { return (BACnet_TimeStamp)GetIndexValue(aIndex); }
        #endregion
    }
}
