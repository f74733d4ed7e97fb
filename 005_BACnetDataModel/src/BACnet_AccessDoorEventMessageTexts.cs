/*
 * A list of character strings on the generic array base, with the character-string descriptor as
 * its element type and 3 as the third base argument, matching the SIZE(3) in its ASN.1 line. The
 * shared AsnType descriptor creates instances, and GetBACnetElement returns elements as character
 * strings.
 */
using BACnetDataModel;
using Newtonsoft.Json;
using System.ComponentModel.Design;

namespace BACnetDataModel
{
    /// <summary>
    /// ACCESS-DOOR.event-message-texts ::= SEQUENCE (SIZE(3)) OF CharacterString
    /// </summary>
    public class BACnet_AccessDoorEventMessageTexts : ArrayOf
    {
        public static readonly TypeASN1 AsnType = new TypeASN1("ACCESS-DOOR.event-message-texts");

        public class TypeASN1 : ArrayOf.TypeASN1
        {
            public TypeASN1(string aClassName)
            : base (aClassName, BACnet_CharacterString.AsnType, 3)
            {
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_AccessDoorEventMessageTexts(this); 
            }
        }

        public BACnet_AccessDoorEventMessageTexts()
            : this(AsnType)
        {
        }

        protected BACnet_AccessDoorEventMessageTexts(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {           
        }

        /// <summary>
        /// Returns the element cast to a character string, and an element of any other type makes
        /// the cast throw.
        /// </summary>
        public BACnet_CharacterString GetBACnetElement(uint aIndex)
        {
            return (BACnet_CharacterString)GetIndexValue(aIndex);
        }
    }
}
