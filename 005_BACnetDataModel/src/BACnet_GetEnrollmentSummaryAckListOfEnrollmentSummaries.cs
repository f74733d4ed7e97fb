/*
 * Models the list of enrollment summaries in a GetEnrollmentSummary acknowledgement as a
 * SequenceOf whose element descriptor is
 * BACnet_GetEnrollmentSummaryAckListOfEnrollmentSummariesElement.AsnType. GetBACnetElement reads
 * an item by index through the SequenceOf base and casts it to that element class.
 */
namespace BACnetDataModel
{
	public class BACnet_GetEnrollmentSummaryAckListOfEnrollmentSummaries : SequenceOf
	{
		public BACnet_GetEnrollmentSummaryAckListOfEnrollmentSummaries() : this(AsnType) {}
		
		protected BACnet_GetEnrollmentSummaryAckListOfEnrollmentSummaries(TypeASN1 aTypeASN1) : base(aTypeASN1) {}

		public BACnet_GetEnrollmentSummaryAckListOfEnrollmentSummariesElement GetBACnetElement (uint aIndex)
		{
			return (BACnet_GetEnrollmentSummaryAckListOfEnrollmentSummariesElement) GetIndexValue(aIndex);
		}

		/// <summary>
		/// The public constructor uses this shared descriptor, and NewObjectASN1 creates further
		/// instances bound to it.
		/// </summary>
		public static readonly TypeASN1 AsnType = new TypeASN1("GetEnrollmentSummary-ACK.list-of-enrollment-summaries");

		public class TypeASN1 : SequenceOf.TypeASN1
		{
			public TypeASN1(string aClassName) : base(aClassName, BACnet_GetEnrollmentSummaryAckListOfEnrollmentSummariesElement.AsnType, null)
			{
			}

			public override ObjectASN1 NewObjectASN1 ()
			{
				return new BACnet_GetEnrollmentSummaryAckListOfEnrollmentSummaries(this);
			}
		}
	}
}
