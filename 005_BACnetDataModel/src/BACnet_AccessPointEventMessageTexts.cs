/*
 * Models the event-message-texts property as a three-element ARRAY of character strings. A static
 * descriptor fixes both the element type and the count, and the getter returns elements cast to
 * BACnet_CharacterString.
 */
using System.Linq;

namespace BACnetDataModel
{
    /// <summary>
    /// ACCESS-POINT.event-message-texts
    ///       ARRAY[3] OF CharacterString
    ///   Extracted from standard 135_2012, [133]
    /// </summary>
    public class BACnet_AccessPointEventMessageTexts : ArrayOf
    {
        public BACnet_AccessPointEventMessageTexts()
            : this(AsnType)
        {

        }

        protected BACnet_AccessPointEventMessageTexts(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {

        }

        #region TypeASN1
        public static readonly TypeASN1 AsnType = new TypeASN1("ACCESS-POINT.event-message-texts");
        public class TypeASN1 : ArrayOf.TypeASN1
        {
            public TypeASN1(string aClassName)
                : base(aClassName, BACnet_CharacterString.AsnType, 3)
            {
            }

            public override ObjectASN1 NewObjectASN1()
            {
                // Creates an instance tied to this descriptor, so it carries the count of 3.
                return new BACnet_AccessPointEventMessageTexts(this);
            }
        }
        #endregion

        #region Get/Set
        public BACnet_CharacterString GetBACnetElement(uint aIndex)
        {
            // A direct cast; a wrong element type throws InvalidCastException.
            return ((BACnet_CharacterString)GetIndexValue(aIndex));
        }
        #endregion
    }
}
