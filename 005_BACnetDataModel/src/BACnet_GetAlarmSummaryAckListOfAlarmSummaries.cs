/*
 * Describes the list of alarm summaries in a GetAlarmSummary acknowledgement, a SEQUENCE OF the
 * element type defined in its own class. The descriptor fixes that element type, and
 * GetBACnetElement reads one summary by index and casts it.
 */
namespace BACnetDataModel
{
    /// <summary>
    /// GetAlarmSummary-ACK.listOfAlarmSummaries: SEQUENCE OF BACnet_GetAlarmSummaryAckListOfAlarmSummariesElement
    /// </summary>
    public class BACnet_GetAlarmSummaryAckListOfAlarmSummaries : SequenceOf
    {
        public static readonly TypeASN1 AsnType = new TypeASN1("GetAlarmSummary-ACK.listOfAlarmSummaries");

        public BACnet_GetAlarmSummaryAckListOfAlarmSummaries() : this(AsnType) { }
        protected BACnet_GetAlarmSummaryAckListOfAlarmSummaries(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

        /// <summary>
        /// The lookup is in the base GetIndexValue; the cast throws InvalidCastException if an
        /// element is not a BACnet_GetAlarmSummaryAckListOfAlarmSummariesElement.
        /// </summary>
        public BACnet_GetAlarmSummaryAckListOfAlarmSummariesElement GetBACnetElement(uint aIndex)
        {
            return (BACnet_GetAlarmSummaryAckListOfAlarmSummariesElement)GetIndexValue(aIndex);
        }

        public class TypeASN1 : SequenceOf.TypeASN1
        {
            /// <summary>
            /// Gives the base list descriptor the element class's AsnType as its element type, with
            /// null as the third argument.
            /// </summary>
            public TypeASN1(string aClassName) : base(aClassName, BACnet_GetAlarmSummaryAckListOfAlarmSummariesElement.AsnType, null)
            {
            }

            /// <summary>
            /// Creates the list through the protected constructor, bound to this descriptor.
            /// </summary>
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_GetAlarmSummaryAckListOfAlarmSummaries(this);
            }
        }
    }
}
