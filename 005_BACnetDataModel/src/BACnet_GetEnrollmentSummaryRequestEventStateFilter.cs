/*
 * Models the event state filter as a BACnet enumeration of five codes. The TypeASN1 constructor
 * registers the names and codes once, in the static AsnType, and EnumChoice mirrors those codes,
 * so the typed getter and the SetValue override convert by casting.
 */
using System;

namespace BACnetDataModel
{
    // GetEnrollmentSummary-Request.eventStateFilter ::= ENUMERATED {
    //     offnormal (0),
    //     fault (1),
    //     normal (2),
    //     all (3),
    //     active (4)
    // }
    public class BACnet_GetEnrollmentSummaryRequestEventStateFilter : BACnet_Enumerated
    {
        /// <summary>
        /// The numbers are the wire codes registered with AddValue below.
        /// </summary>
        public enum EnumChoice : uint
        {
            Offnormal = 0,
            Fault = 1,
            Normal = 2,
            All = 3,
            Active = 4
        }

        /// <summary>
        /// Every instance made by the public constructors shares this descriptor and its five
        /// registered values.
        /// </summary>
        public static readonly TypeASN1 AsnType = new TypeASN1("GetEnrollmentSummary-Request.eventStateFilter");

        public new class TypeASN1 : BACnet_Enumerated.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                AddValue("offnormal", 0u);
                AddValue("fault", 1u);
                AddValue("normal", 2u);
                AddValue("all", 3u);
                AddValue("active", 4u);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_GetEnrollmentSummaryRequestEventStateFilter(this);
            }
        }

        public BACnet_GetEnrollmentSummaryRequestEventStateFilter() : this(AsnType) { }
        public BACnet_GetEnrollmentSummaryRequestEventStateFilter(object aObject) : this() { SetValue(aObject); }
        protected BACnet_GetEnrollmentSummaryRequestEventStateFilter(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

        public EnumChoice? GetEnumValue()
        {
            uint? vValue = GetUInt32Value();
            // There is no range check: a stored code of 9 is returned as EnumChoice 9, not null;
            // null is returned only when GetUInt32Value has no value.
            return vValue.HasValue ? (EnumChoice?)vValue.GetValueOrDefault() : null;
        }

        /// <summary>
        /// Also accepts an EnumChoice member, stored as its code.
        /// </summary>
        public override void SetValue(object aObject)
        {
            // EnumChoice.Active unboxes to 4u and re-enters SetValue as a uint, which then takes
            // the base path.
            if (aObject is EnumChoice)
                SetValue((object)(uint)(EnumChoice)aObject);
            else base.SetValue(aObject);
        }
    }
}
