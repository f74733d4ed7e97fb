/*
 * Has the same shape as the event-message-texts list: character-string elements on the generic
 * array base, with 3 as the third base argument to match SIZE(3). Its own AsnType descriptor,
 * registered under the config name, creates instances, and GetBACnetElement returns elements as
 * character strings.
 */
using BACnetDataModel;
using Newtonsoft.Json;
using System.ComponentModel.Design;

namespace BACnetDataModel
{
    /// <summary>
    /// ACCESS-DOOR.event-message-texts-config ::= SEQUENCE (SIZE(3)) OF CharacterString
    /// </summary>
    public class BACnet_AccessDoorEventMessageTextsConfig : ArrayOf
    {
        public static readonly TypeASN1 AsnType = new TypeASN1("ACCESS-DOOR.event-message-texts-config");

        public class TypeASN1 : ArrayOf.TypeASN1
        {
            public TypeASN1(string aClassName)
            : base (aClassName, BACnet_CharacterString.AsnType, 3)
            {
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_AccessDoorEventMessageTextsConfig(this); 
            }
        }

        public BACnet_AccessDoorEventMessageTextsConfig()
            : this(AsnType)
        {
        }

        protected BACnet_AccessDoorEventMessageTextsConfig(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {           
        }

        /// <summary>
        /// The index goes to the base unchanged, and an element that is not a character string
        /// makes the cast throw.
        /// </summary>
        public BACnet_CharacterString GetBACnetElement(uint aIndex)
        {
            return (BACnet_CharacterString)GetIndexValue(aIndex);
        }
    }
}
