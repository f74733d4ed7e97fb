/*
 * Models the acknowledgment filter as a BACnet enumeration. The nested TypeASN1 registers each
 * name with its code, and EnumChoice uses the same numbers, so GetEnumValue and SetValue convert
 * between them by plain casts.
 */
using System;

namespace BACnetDataModel
{
    // GetEnrollmentSummary-Request.acknowledgmentFilter ::= ENUMERATED {
    //     all (0),
    //     acked (1),
    //     not-acked (2)
    // }
    public class BACnet_GetEnrollmentSummaryRequestAcknowledgmentFilter : BACnet_Enumerated
    {
        /// <summary>
        /// The numbers are the wire codes registered with AddValue below.
        /// </summary>
        public enum EnumChoice : uint
        {
            All = 0,
            Acked = 1,
            NotAcked = 2
        }

        public static readonly TypeASN1 AsnType = new TypeASN1("GetEnrollmentSummary-Request.acknowledgmentFilter");

        public new class TypeASN1 : BACnet_Enumerated.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                AddValue("all", 0u);
                AddValue("acked", 1u);
                AddValue("not-acked", 2u);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_GetEnrollmentSummaryRequestAcknowledgmentFilter(this);
            }
        }

        public BACnet_GetEnrollmentSummaryRequestAcknowledgmentFilter() : this(AsnType) { }
        /// <summary>
        /// Builds with the shared descriptor first, then stores aObject through the SetValue
        /// override, so an EnumChoice argument is accepted.
        /// </summary>
        public BACnet_GetEnrollmentSummaryRequestAcknowledgmentFilter(object aObject) : this() { SetValue(aObject); }
        protected BACnet_GetEnrollmentSummaryRequestAcknowledgmentFilter(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

        public EnumChoice? GetEnumValue()
        {
            uint? vValue = GetUInt32Value();
            // A null code gives null; a code with no member, such as 5, still casts to an unnamed
            // EnumChoice of 5.
            return vValue.HasValue ? (EnumChoice?)vValue.GetValueOrDefault() : null;
        }

        /// <summary>
        /// Also accepts an EnumChoice member, stored as its code.
        /// </summary>
        public override void SetValue(object aObject)
        {
            // Example: EnumChoice.Acked unboxes to 1u, which is boxed and passed back in; as a
            // uint it fails this test and goes to base.SetValue.
            if (aObject is EnumChoice)
                SetValue((object)(uint)(EnumChoice)aObject);
            else base.SetValue(aObject);
        }
    }
}
