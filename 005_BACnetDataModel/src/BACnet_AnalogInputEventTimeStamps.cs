/*
 * Defines the event-time-stamps array of an analog-input object as an ArrayOf of BACnet_TimeStamp
 * entries. Its TypeASN1 fixes that element type and creates instances bound to the shared
 * descriptor, and GetBACnetElement returns typed entries.
 */
namespace BACnetDataModel
{
    /// <summary>
    /// <para>ANALOG-INPUT ::= CLASS {</para>
    /// <para> ...</para>
    /// <para> &amp;event-time-stamps                  ARRAY OF BACnetTimeStamp OPTIONAL,</para>
    /// <para> ...</para>
    /// <para>}</para>
    /// </summary>
    public class BACnet_AnalogInputEventTimeStamps : ArrayOf
    {
        public static readonly TypeASN1 AsnType = new TypeASN1("ANALOG-INPUT.event-time-stamps");

        public BACnet_AnalogInputEventTimeStamps()
            : this(AsnType)
        {
        }

        protected BACnet_AnalogInputEventTimeStamps(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        public BACnet_TimeStamp GetBACnetElement(uint aIndex)
        {
            // The cast fails with InvalidCastException for any entry that is not a
            // BACnet_TimeStamp.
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
                // Passing this keeps the new array tied to the same element type as the descriptor
                // that built it.
                return new BACnet_AnalogInputEventTimeStamps(this);
            }
        }
    }
}
