/*
 * Models the GetEnrollmentSummary acknowledgement as a Sequence holding one field, the list of
 * enrollment summaries. The nested TypeASN1 registers that field once, when the static AsnType is
 * created. The property, the GetBACnet/SetBACnet pair and the EnumChoice-keyed index methods all
 * reach that field through InternalGetIndexValue at position 0.
 */
using System.ComponentModel;

namespace BACnetDataModel
{
    /// <summary>
    /// GetEnrollmentSummary-ACK ::= SEQUENCE OF enrollment summaries; the single untagged field holds the list.
    /// </summary>
    public class BACnet_GetEnrollmentSummaryAck : Sequence
    {
        public static readonly TypeASN1 AsnType = new TypeASN1("GetEnrollmentSummary-ACK");

        public class TypeASN1 : Sequence.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                // The null second argument means no context tag, which matches the property's lack
                // of a BACnetTag attribute; false marks the field as required.
                AddField("listOfEnrollmentSummaries", null, BACnet_GetEnrollmentSummaryAckListOfEnrollmentSummaries.AsnType, false);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_GetEnrollmentSummaryAck(this);
            }
        }

        /// <summary>
        /// Positions of the AddField calls above.
        /// </summary>
        public enum EnumChoice : uint
        {
            ListOfEnrollmentSummaries = 0
        }

        public BACnet_GetEnrollmentSummaryAck() : this(AsnType) { }
        protected BACnet_GetEnrollmentSummaryAck(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

        [BACnetLabel("listOfEnrollmentSummaries")]
        [PropertyOrder(0)]
        [Description("BACnet Type = BACnet_GetEnrollmentSummaryAckListOfEnrollmentSummaries")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_GetEnrollmentSummaryAckListOfEnrollmentSummaries ListOfEnrollmentSummaries
        {
            get { return GetBACnetListOfEnrollmentSummaries(); }
            set { SetBACnetListOfEnrollmentSummaries(value); }
        }

        public BACnet_GetEnrollmentSummaryAckListOfEnrollmentSummaries GetBACnetListOfEnrollmentSummaries()
        {
            // Casts the slot object; if it is not a list of enrollment summaries, the cast throws
            // InvalidCastException.
            return (BACnet_GetEnrollmentSummaryAckListOfEnrollmentSummaries)GetIndexValue(EnumChoice.ListOfEnrollmentSummaries);
        }

        public void SetBACnetListOfEnrollmentSummaries(object aValue)
        {
            SetIndexValue(EnumChoice.ListOfEnrollmentSummaries, aValue);
        }

        public ObjectASN1 GetIndexValue(EnumChoice aIndex)
        {
            // Converts the enum to its int position, so EnumChoice values must stay equal to the
            // AddField order.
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
