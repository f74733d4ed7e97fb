/*
 * Models the header and body of a BACnet confirmed request as fifteen indexed slots held by the
 * base class. The nested TypeASN1, created once as the static AsnType, registers the slots in
 * order, and NewObjectASN1 builds instances bound to that schema through the protected
 * constructor. Every typed property calls a GetBACnet or SetBACnet method, which passes an
 * EnumChoice member to GetIndexValue or SetIndexValue; those cast it to int for
 * InternalGetIndexValue. Each field's AddField index, EnumChoice value, BACnetTag and
 * PropertyOrder carry the same number, so changing one alone makes a property reach another
 * field's slot.
 */
using System.ComponentModel;

namespace BACnetDataModel
{
    /// <summary>
    /// Header and body of a confirmed request. The APCI fields are written octet by octet by the
    /// APDU layer; apdu-timeout, apdu-segment-timeout and number-of-APDU-retries are local
    /// settings of the transaction and are not sent.
    /// </summary>
    public class BACnet_ConfirmedRequestPdu : Sequence
    {
        /// <summary>
        /// Initialised once when the class is first used and shared by every instance the public
        /// constructor makes; building it runs all fifteen AddField calls, so the slot layout is
        /// fixed before any object exists.
        /// </summary>
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnet-Confirmed-Request-PDU");

        public class TypeASN1 : Sequence.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                // Arguments are label, slot index, element schema and optional flag. Indices 0 to
                // 7 hold the fixed header fields and all pass false; pdu-type and reserved use the
                // 8-bit unsigned type, while the three header flags use Boolean.
                AddField("pdu-type", 0, BACnet_Unsigned8.AsnType, false);
                AddField("segmented-message", 1, BACnet_Boolean.AsnType, false);
                AddField("more-follows", 2, BACnet_Boolean.AsnType, false);
                AddField("segmented-response-accepted", 3, BACnet_Boolean.AsnType, false);
                AddField("reserved", 4, BACnet_Unsigned8.AsnType, false);
                AddField("max-segments-accepted", 5, BACnet_Unsigned.AsnType, false);
                AddField("max-APDU-length-accepted", 6, BACnet_Unsigned.AsnType, false);
                AddField("invokeID", 7, BACnet_ConfirmedRequestPduInvokeId.AsnType, false);
                // sequence-number and proposed-window-size are optional because BACnet carries
                // them only in a segmented request; the schema records just the flag and ties
                // neither slot to the value of segmented-message, so whoever fills the object
                // keeps them consistent.
                AddField("sequence-number", 8, BACnet_Unsigned8.AsnType, true);
                AddField("proposed-window-size", 9, BACnet_Unsigned8.AsnType, true);
                // service-choice and service-request are required and close the transmitted part;
                // the nested request takes its inner layout from
                // BACnet_ConfirmedServiceRequest.AsnType.
                AddField("service-choice", 10, BACnet_ConfirmedServiceChoice.AsnType, false);
                AddField("service-request", 11, BACnet_ConfirmedServiceRequest.AsnType, false);
                // The three local settings come last, so the transmitted slots keep indices 0 to
                // 11; inserting a field anywhere before index 14 would shift every later AddField
                // index, EnumChoice value, BACnetTag and PropertyOrder by one, while appending at
                // 15 shifts nothing.
                AddField("apdu-timeout", 12, BACnet_Unsigned.AsnType, true);
                AddField("apdu-segment-timeout", 13, BACnet_Unsigned.AsnType, true);
                AddField("number-of-APDU-retries", 14, BACnet_Unsigned.AsnType, true);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                // Lets schema-driven code create this concrete class; passing this rather than the
                // static AsnType keeps the object tied to whichever TypeASN1 built it.
                return new BACnet_ConfirmedRequestPdu(this);
            }
        }

        /// <summary>
        /// Positions of the AddField calls above.
        /// </summary>
        public enum EnumChoice : uint
        {
            /// <summary>
            /// Each value must equal the AddField index of its field: ServiceChoice = 10, for
            /// example, is cast to int 10, and the base returns the eleventh slot registered,
            /// service-choice.
            /// </summary>
            PduType = 0,
            SegmentedMessage = 1,
            MoreFollows = 2,
            SegmentedResponseAccepted = 3,
            Reserved = 4,
            MaxSegmentsAccepted = 5,
            MaxApduLengthAccepted = 6,
            InvokeId = 7,
            SequenceNumber = 8,
            ProposedWindowSize = 9,
            ServiceChoice = 10,
            ServiceRequest = 11,
            ApduTimeout = 12,
            ApduSegmentTimeout = 13,
            NumberOfApduRetries = 14
        }

        public BACnet_ConfirmedRequestPdu() : this(AsnType) { }
        /// <summary>
        /// Protected so only this class, its nested TypeASN1 and subclasses can choose a schema
        /// other than AsnType; the schema is passed to Sequence unchanged.
        /// </summary>
        protected BACnet_ConfirmedRequestPdu(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

        /// <summary>
        /// RefreshProperties.All tells a property grid to re-query every property after this value
        /// changes; BACnetTag and PropertyOrder both repeat the slot index 0.
        /// </summary>
        [BACnetLabel("pdu-type")]
        [BACnetTag(0)]
        [PropertyOrder(0)]
        [Description("BACnet Type = BACnet_Unsigned8")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned8 PduType
        {
            get { return GetBACnetPduType(); }
            set { SetBACnetPduType(value); }
        }

        [BACnetLabel("segmented-message")]
        [BACnetTag(1)]
        [PropertyOrder(1)]
        [Description("BACnet Type = BACnet_Boolean")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Boolean SegmentedMessage
        {
            get { return GetBACnetSegmentedMessage(); }
            set { SetBACnetSegmentedMessage(value); }
        }

        [BACnetLabel("more-follows")]
        [BACnetTag(2)]
        [PropertyOrder(2)]
        [Description("BACnet Type = BACnet_Boolean")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Boolean MoreFollows
        {
            get { return GetBACnetMoreFollows(); }
            set { SetBACnetMoreFollows(value); }
        }

        [BACnetLabel("segmented-response-accepted")]
        [BACnetTag(3)]
        [PropertyOrder(3)]
        [Description("BACnet Type = BACnet_Boolean")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Boolean SegmentedResponseAccepted
        {
            get { return GetBACnetSegmentedResponseAccepted(); }
            set { SetBACnetSegmentedResponseAccepted(value); }
        }

        [BACnetLabel("reserved")]
        [BACnetTag(4)]
        [PropertyOrder(4)]
        [Description("BACnet Type = BACnet_Unsigned8")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned8 Reserved
        {
            get { return GetBACnetReserved(); }
            set { SetBACnetReserved(value); }
        }

        [BACnetLabel("max-segments-accepted")]
        [BACnetTag(5)]
        [PropertyOrder(5)]
        [Description("BACnet Type = BACnet_Unsigned")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned MaxSegmentsAccepted
        {
            get { return GetBACnetMaxSegmentsAccepted(); }
            set { SetBACnetMaxSegmentsAccepted(value); }
        }

        [BACnetLabel("max-APDU-length-accepted")]
        [BACnetTag(6)]
        [PropertyOrder(6)]
        [Description("BACnet Type = BACnet_Unsigned")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned MaxApduLengthAccepted
        {
            get { return GetBACnetMaxApduLengthAccepted(); }
            set { SetBACnetMaxApduLengthAccepted(value); }
        }

        [BACnetLabel("invokeID")]
        [BACnetTag(7)]
        [PropertyOrder(7)]
        [Description("BACnet Type = BACnet_ConfirmedRequestPduInvokeId")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_ConfirmedRequestPduInvokeId InvokeId
        {
            get { return GetBACnetInvokeId(); }
            set { SetBACnetInvokeId(value); }
        }

        /// <summary>
        /// Optional in three places that must agree: the true flag in AddField,
        /// BACnetOptional(true), and the trailing asterisk in DisplayName, which is the only mark a
        /// property-grid user sees.
        /// </summary>
        [BACnetLabel("sequence-number")]
        [BACnetTag(8)]
        [BACnetOptional(true)]
        [DisplayName("SequenceNumber*")]
        [PropertyOrder(8)]
        [Description("BACnet Type = BACnet_Unsigned8")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned8 SequenceNumber
        {
            get { return GetBACnetSequenceNumber(); }
            set { SetBACnetSequenceNumber(value); }
        }

        [BACnetLabel("proposed-window-size")]
        [BACnetTag(9)]
        [BACnetOptional(true)]
        [DisplayName("ProposedWindowSize*")]
        [PropertyOrder(9)]
        [Description("BACnet Type = BACnet_Unsigned8")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned8 ProposedWindowSize
        {
            get { return GetBACnetProposedWindowSize(); }
            set { SetBACnetProposedWindowSize(value); }
        }

        [BACnetLabel("service-choice")]
        [BACnetTag(10)]
        [PropertyOrder(10)]
        [Description("BACnet Type = BACnet_ConfirmedServiceChoice")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_ConfirmedServiceChoice ServiceChoice
        {
            get { return GetBACnetServiceChoice(); }
            set { SetBACnetServiceChoice(value); }
        }

        [BACnetLabel("service-request")]
        [BACnetTag(11)]
        [PropertyOrder(11)]
        [Description("BACnet Type = BACnet_ConfirmedServiceRequest")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_ConfirmedServiceRequest ServiceRequest
        {
            get { return GetBACnetServiceRequest(); }
            set { SetBACnetServiceRequest(value); }
        }

        /// <summary>
        /// The first of the three local settings, optional like the two after it and marked the
        /// same way.
        /// </summary>
        [BACnetLabel("apdu-timeout")]
        [BACnetTag(12)]
        [BACnetOptional(true)]
        [DisplayName("ApduTimeout*")]
        [PropertyOrder(12)]
        [Description("BACnet Type = BACnet_Unsigned")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned ApduTimeout
        {
            get { return GetBACnetApduTimeout(); }
            set { SetBACnetApduTimeout(value); }
        }

        [BACnetLabel("apdu-segment-timeout")]
        [BACnetTag(13)]
        [BACnetOptional(true)]
        [DisplayName("ApduSegmentTimeout*")]
        [PropertyOrder(13)]
        [Description("BACnet Type = BACnet_Unsigned")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned ApduSegmentTimeout
        {
            get { return GetBACnetApduSegmentTimeout(); }
            set { SetBACnetApduSegmentTimeout(value); }
        }

        [BACnetLabel("number-of-APDU-retries")]
        [BACnetTag(14)]
        [BACnetOptional(true)]
        [DisplayName("NumberOfApduRetries*")]
        [PropertyOrder(14)]
        [Description("BACnet Type = BACnet_Unsigned")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned NumberOfApduRetries
        {
            get { return GetBACnetNumberOfApduRetries(); }
            set { SetBACnetNumberOfApduRetries(value); }
        }

        public BACnet_Unsigned8 GetBACnetPduType()
        {
            // PduType is 0, so this reads the first slot; the cast throws InvalidCastException if
            // the slot holds an object that is not a BACnet_Unsigned8.
            return (BACnet_Unsigned8)GetIndexValue(EnumChoice.PduType);
        }

        public BACnet_Boolean GetBACnetSegmentedMessage()
        {
            return (BACnet_Boolean)GetIndexValue(EnumChoice.SegmentedMessage);
        }

        public BACnet_Boolean GetBACnetMoreFollows()
        {
            return (BACnet_Boolean)GetIndexValue(EnumChoice.MoreFollows);
        }

        public BACnet_Boolean GetBACnetSegmentedResponseAccepted()
        {
            return (BACnet_Boolean)GetIndexValue(EnumChoice.SegmentedResponseAccepted);
        }

        public BACnet_Unsigned8 GetBACnetReserved()
        {
            return (BACnet_Unsigned8)GetIndexValue(EnumChoice.Reserved);
        }

        public BACnet_Unsigned GetBACnetMaxSegmentsAccepted()
        {
            return (BACnet_Unsigned)GetIndexValue(EnumChoice.MaxSegmentsAccepted);
        }

        public BACnet_Unsigned GetBACnetMaxApduLengthAccepted()
        {
            return (BACnet_Unsigned)GetIndexValue(EnumChoice.MaxApduLengthAccepted);
        }

        public BACnet_ConfirmedRequestPduInvokeId GetBACnetInvokeId()
        {
            // InvokeId is 7, the last of the required header slots, and is cast to its own
            // dedicated type rather than a plain unsigned.
            return (BACnet_ConfirmedRequestPduInvokeId)GetIndexValue(EnumChoice.InvokeId);
        }

        public BACnet_Unsigned8 GetBACnetSequenceNumber()
        {
            // SequenceNumber is 8, the ninth slot; the getter does not test whether the optional
            // field is in use and returns whatever object the base holds at that index.
            return (BACnet_Unsigned8)GetIndexValue(EnumChoice.SequenceNumber);
        }

        public BACnet_Unsigned8 GetBACnetProposedWindowSize()
        {
            return (BACnet_Unsigned8)GetIndexValue(EnumChoice.ProposedWindowSize);
        }

        public BACnet_ConfirmedServiceChoice GetBACnetServiceChoice()
        {
            return (BACnet_ConfirmedServiceChoice)GetIndexValue(EnumChoice.ServiceChoice);
        }

        public BACnet_ConfirmedServiceRequest GetBACnetServiceRequest()
        {
            // Casts slot 11 to the nested request type; callers then read or change the request
            // body through that object's own members.
            return (BACnet_ConfirmedServiceRequest)GetIndexValue(EnumChoice.ServiceRequest);
        }

        public BACnet_Unsigned GetBACnetApduTimeout()
        {
            return (BACnet_Unsigned)GetIndexValue(EnumChoice.ApduTimeout);
        }

        public BACnet_Unsigned GetBACnetApduSegmentTimeout()
        {
            return (BACnet_Unsigned)GetIndexValue(EnumChoice.ApduSegmentTimeout);
        }

        public BACnet_Unsigned GetBACnetNumberOfApduRetries()
        {
            // NumberOfApduRetries is 14, the last registered slot and the highest index this class
            // uses.
            return (BACnet_Unsigned)GetIndexValue(EnumChoice.NumberOfApduRetries);
        }

        public void SetBACnetPduType(object aValue)
        {
            // Setters take object, so typed property setters and untyped callers share one path
            // into SetIndexValue with no type check at this level.
            SetIndexValue(EnumChoice.PduType, aValue);
        }

        public void SetBACnetSegmentedMessage(object aValue)
        {
            SetIndexValue(EnumChoice.SegmentedMessage, aValue);
        }

        public void SetBACnetMoreFollows(object aValue)
        {
            SetIndexValue(EnumChoice.MoreFollows, aValue);
        }

        public void SetBACnetSegmentedResponseAccepted(object aValue)
        {
            SetIndexValue(EnumChoice.SegmentedResponseAccepted, aValue);
        }

        public void SetBACnetReserved(object aValue)
        {
            SetIndexValue(EnumChoice.Reserved, aValue);
        }

        public void SetBACnetMaxSegmentsAccepted(object aValue)
        {
            SetIndexValue(EnumChoice.MaxSegmentsAccepted, aValue);
        }

        public void SetBACnetMaxApduLengthAccepted(object aValue)
        {
            SetIndexValue(EnumChoice.MaxApduLengthAccepted, aValue);
        }

        public void SetBACnetInvokeId(object aValue)
        {
            SetIndexValue(EnumChoice.InvokeId, aValue);
        }

        public void SetBACnetSequenceNumber(object aValue)
        {
            SetIndexValue(EnumChoice.SequenceNumber, aValue);
        }

        public void SetBACnetProposedWindowSize(object aValue)
        {
            SetIndexValue(EnumChoice.ProposedWindowSize, aValue);
        }

        public void SetBACnetServiceChoice(object aValue)
        {
            SetIndexValue(EnumChoice.ServiceChoice, aValue);
        }

        public void SetBACnetServiceRequest(object aValue)
        {
            SetIndexValue(EnumChoice.ServiceRequest, aValue);
        }

        public void SetBACnetApduTimeout(object aValue)
        {
            SetIndexValue(EnumChoice.ApduTimeout, aValue);
        }

        public void SetBACnetApduSegmentTimeout(object aValue)
        {
            SetIndexValue(EnumChoice.ApduSegmentTimeout, aValue);
        }

        public void SetBACnetNumberOfApduRetries(object aValue)
        {
            SetIndexValue(EnumChoice.NumberOfApduRetries, aValue);
        }

        public ObjectASN1 GetIndexValue(EnumChoice aIndex)
        {
            // Public so code holding an EnumChoice can reach any slot without the per-field
            // methods; for example, GetIndexValue(EnumChoice.ApduTimeout) returns slot 12 as an
            // untyped ObjectASN1.
            return InternalGetIndexValue((int)aIndex);
        }

        /// <summary>
        /// Writes into the existing slot object rather than replacing it.
        /// </summary>
        public void SetIndexValue(EnumChoice aIndex, object aValue)
        {
            // The slot object from the base is dereferenced without a null check, so it must
            // already exist before any setter runs; every typed setter in this class ends here.
            InternalGetIndexValue((int)aIndex).SetValue(aValue);
        }
    }
}
