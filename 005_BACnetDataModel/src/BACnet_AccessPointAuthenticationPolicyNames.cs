/*
 * Models the authentication-policy-names property as an open-ended ARRAY of character strings. The
 * static descriptor records the element type and builds instances, and the getter casts each
 * element read by index.
 */
using System.Linq;

namespace BACnetDataModel
{
    /// <summary>
    /// ACCESS-POINT.authentication-policy-names
    ///       ARRAY [1..N] OF BACnetCharacterString
    ///   Extracted from standard 135_2012, [133]
    /// </summary>
    public class BACnet_AccessPointAuthenticationPolicyNames : ArrayOf
    {
        public BACnet_AccessPointAuthenticationPolicyNames()
            : this(AsnType)
        {

        }

        protected BACnet_AccessPointAuthenticationPolicyNames(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {

        }

        #region TypeASN1
        public static readonly TypeASN1 AsnType = new TypeASN1("ACCESS-POINT.authentication-policy-names");
        public class TypeASN1 : ArrayOf.TypeASN1
        {
            public TypeASN1(string aClassName)
                : base(aClassName, BACnet_CharacterString.AsnType, null)
            {
            }

            public override ObjectASN1 NewObjectASN1()
            {
                // Creates an empty list bound to this descriptor through the protected
                // constructor.
                return new BACnet_AccessPointAuthenticationPolicyNames(this);
            }
        }
        #endregion

        #region Get/Set
        public BACnet_CharacterString GetBACnetElement(uint aIndex)
        {
            // A stored element that is not a BACnet_CharacterString makes this cast throw
            // InvalidCastException.
            return ((BACnet_CharacterString)GetIndexValue(aIndex));
        }
        #endregion
    }
}
