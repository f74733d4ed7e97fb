/*
 * Models the event-message-texts-config property as a three-element ARRAY of character strings.
 * The shared descriptor carries the element type and count, and it creates new instances on
 * request.
 */
using System.Linq;

namespace BACnetDataModel
{
    /// <summary>
    /// ACCESS-POINT.event-message-texts-config
    ///       ARRAY[3] OF CharacterString
    ///   Extracted from standard 135_2012, [133]
    /// </summary>
    public class BACnet_AccessPointEventMessageTextsConfig : ArrayOf
    {
        public BACnet_AccessPointEventMessageTextsConfig()
            : this(AsnType)
        {

        }

        protected BACnet_AccessPointEventMessageTextsConfig(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {

        }

        #region TypeASN1
        public static readonly TypeASN1 AsnType = new TypeASN1("ACCESS-POINT.event-message-texts-config");
        public class TypeASN1 : ArrayOf.TypeASN1
        {
            public TypeASN1(string aClassName)
                : base(aClassName, BACnet_CharacterString.AsnType, 3)
            {
            }

            public override ObjectASN1 NewObjectASN1()
            {
                // Used as a factory, so a new object gets this descriptor rather than a fresh one.
                return new BACnet_AccessPointEventMessageTextsConfig(this);
            }
        }
        #endregion

        #region Get/Set
        public BACnet_CharacterString GetBACnetElement(uint aIndex)
        {
            // Casts the inherited index lookup to the string element type.
            return ((BACnet_CharacterString)GetIndexValue(aIndex));
        }
        #endregion
    }
}
