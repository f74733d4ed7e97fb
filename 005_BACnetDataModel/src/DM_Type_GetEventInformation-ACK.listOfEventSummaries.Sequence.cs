/*
 * Models a list of event summaries as an ordered collection whose items all come from
 * BACnet_GetEventInformationAckListOfEventSummariesElement.AsnType. One shared static descriptor
 * creates instances through NewObjectASN1. GetBACnetElement reads one item by position and casts
 * it to the element class.
 */
using System;

namespace BACnetDataModel
{
    public class BACnet_GetEventInformationAckListOfEventSummaries : SequenceOf
    {
        #region Declaration
        public static readonly BACnet_GetEventInformationAckListOfEventSummaries.TypeASN1 AsnType = new BACnet_GetEventInformationAckListOfEventSummaries.TypeASN1("GetEventInformation-ACK.listOfEventSummaries");

        public class TypeASN1 : SequenceOf.TypeASN1
        {
            public TypeASN1(String aClassName) : base(aClassName, BACnet_GetEventInformationAckListOfEventSummariesElement.AsnType) { }
            #region Abstract overrides
            public override ObjectASN1 NewObjectASN1() { return new BACnet_GetEventInformationAckListOfEventSummaries(this); }

            #endregion

        }
        #endregion

        #region Constructor
        public BACnet_GetEventInformationAckListOfEventSummaries() : this(AsnType) { }
        protected BACnet_GetEventInformationAckListOfEventSummaries(TypeASN1 aTypeASN1) : base(aTypeASN1) { }
        #endregion

        #region Get
        /// <summary>
        /// Casts whatever the base GetIndexValue returns at that position, so a stored item of
        /// another type raises InvalidCastException.
        /// </summary>
        public BACnet_GetEventInformationAckListOfEventSummariesElement GetBACnetElement(UInt32 aIndex) { return (BACnet_GetEventInformationAckListOfEventSummariesElement)GetIndexValue(aIndex); }
        #endregion
    }
}
