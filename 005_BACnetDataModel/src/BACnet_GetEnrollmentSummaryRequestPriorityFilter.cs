/*
 * Models the priority filter as a Sequence of two required, context-tagged BACnet_Unsigned8
 * fields: a minimum at tag 0 and a maximum at tag 1. The static descriptor registers them in that
 * order, and EnumChoice names the same positions. Properties go through the GetBACnet/SetBACnet
 * methods to GetIndexValue and SetIndexValue, which reach the slots by integer position. Nothing
 * here compares the two values, so a minimum above the maximum is stored as given.
 */
using System.ComponentModel;

namespace BACnetDataModel
{
    /// <summary>
    /// GetEnrollmentSummary-Request.priorityFilter ::= SEQUENCE
    /// </summary>
    public class BACnet_GetEnrollmentSummaryRequestPriorityFilter : Sequence
    {
        public static readonly TypeASN1 AsnType = new TypeASN1("GetEnrollmentSummary-Request.priorityFilter");

        public class TypeASN1 : Sequence.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                // Both calls pass false, so neither field is optional, and their tags 0 and 1
                // match the BACnetTag attributes on the properties.
                AddField("minPriority", 0, BACnet_Unsigned8.AsnType, false);
                AddField("maxPriority", 1, BACnet_Unsigned8.AsnType, false);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_GetEnrollmentSummaryRequestPriorityFilter(this);
            }
        }

        /// <summary>
        /// Positions of the AddField calls above.
        /// </summary>
        public enum EnumChoice : uint
        {
            MinPriority = 0,
            MaxPriority = 1
        }

        public BACnet_GetEnrollmentSummaryRequestPriorityFilter() : this(AsnType) { }
        protected BACnet_GetEnrollmentSummaryRequestPriorityFilter(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

        [BACnetLabel("minPriority")]
        [BACnetTag(0)]
        [PropertyOrder(0)]
        [Description("BACnet Type = BACnet_Unsigned8")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned8 MinPriority
        {
            get { return GetBACnetMinPriority(); }
            set { SetBACnetMinPriority(value); }
        }

        [BACnetLabel("maxPriority")]
        [BACnetTag(1)]
        [PropertyOrder(1)]
        [Description("BACnet Type = BACnet_Unsigned8")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned8 MaxPriority
        {
            get { return GetBACnetMaxPriority(); }
            set { SetBACnetMaxPriority(value); }
        }

        public BACnet_Unsigned8 GetBACnetMinPriority()
        {
            // Position 0 holds the minimum; the cast to BACnet_Unsigned8 throws
            // InvalidCastException if the slot holds another type.
            return (BACnet_Unsigned8)GetIndexValue(EnumChoice.MinPriority);
        }

        public BACnet_Unsigned8 GetBACnetMaxPriority()
        {
            return (BACnet_Unsigned8)GetIndexValue(EnumChoice.MaxPriority);
        }

        public void SetBACnetMinPriority(object aValue)
        {
            SetIndexValue(EnumChoice.MinPriority, aValue);
        }

        public void SetBACnetMaxPriority(object aValue)
        {
            // Takes object so that callers can pass whatever the slot's SetValue accepts, not only
            // a BACnet_Unsigned8.
            SetIndexValue(EnumChoice.MaxPriority, aValue);
        }

        public ObjectASN1 GetIndexValue(EnumChoice aIndex)
        {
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
