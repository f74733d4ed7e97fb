/*
 * Models the schedule's event-message-texts-config property as a BACnet array of character
 * strings, built with 3 as the size value given to the base array type. GetBACnetElement reads one
 * element from the base and casts it to BACnet_CharacterString.
 */
namespace BACnetDataModel
{
    public class BACnet_ScheduleEventMessageTextsConfig : ArrayOf
    {
        public new static readonly TypeASN1 AsnType = new TypeASN1("SCHEDULE.event-message-texts-config");

        public BACnet_ScheduleEventMessageTextsConfig()
            : this(AsnType)
        {
        }

        protected BACnet_ScheduleEventMessageTextsConfig(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        public BACnet_CharacterString GetBACnetElement(uint aIndex)
        {
            return (BACnet_CharacterString)GetIndexValue(aIndex);
        }

        // -------------------------------------
        //             TYPE - ASN.1
        // -------------------------------------
        public class TypeASN1 : ArrayOf.TypeASN1
        {
            /// <summary>
            /// The element type and the value 3 go to the base array type. NewObjectASN1 builds
            /// instances bound to this description.
            /// </summary>
            public TypeASN1(string aClassName)
                : base(aClassName, BACnet_CharacterString.AsnType, 3)
            {
            }

            //---------------------------------
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_ScheduleEventMessageTextsConfig(this);
            }
        }
    }
}
