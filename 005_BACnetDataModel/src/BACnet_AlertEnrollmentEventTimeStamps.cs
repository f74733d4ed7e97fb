/*
 * Defines the event-time-stamps array of an alert-enrollment object as an ArrayOf whose elements
 * are BACnet_TimeStamp values. The nested TypeASN1 names that element type and builds instances
 * through NewObjectASN1, and GetBACnetElement returns one entry cast to BACnet_TimeStamp.
 */
namespace BACnetDataModel
{
    /// <summary>
    /// <para>ALERT-ENROLLMENT ::= CLASS {</para>
    /// <para> ...</para>
    /// <para> &amp;event-time-stamps                  ARRAY OF BACnetTimeStamp OPTIONAL,</para>
    /// <para> ...</para>
    /// <para>}</para>
    /// </summary>
    public class BACnet_AlertEnrollmentEventTimeStamps : ArrayOf
    {
        public static readonly TypeASN1 AsnType = new TypeASN1("ALERT-ENROLLMENT.event-time-stamps");

        public BACnet_AlertEnrollmentEventTimeStamps()
            : this(AsnType)
        {
        }

        protected BACnet_AlertEnrollmentEventTimeStamps(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        public BACnet_TimeStamp GetBACnetElement(uint aIndex)
        {
            // Throws InvalidCastException if the entry at aIndex is not a BACnet_TimeStamp.
            return (BACnet_TimeStamp)GetIndexValue(aIndex);
        }

        /// <summary>
        /// <para>ARRAY OF BACnetTimeStamp</para>
        /// </summary>
        public class TypeASN1 : ArrayOf.TypeASN1
        {
            public TypeASN1(string aClassName)
                : base(aClassName, BACnet_TimeStamp.AsnType, 3)
            {
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_AlertEnrollmentEventTimeStamps(this);
            }
        }
    }
}
