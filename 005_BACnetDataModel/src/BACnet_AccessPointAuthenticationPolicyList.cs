/*
 * Models the authentication-policy-list property as an ARRAY of authentication-policy elements. A
 * static descriptor sets the element type and creates instances through NewObjectASN1, and the
 * getter returns elements as their concrete type.
 */
using System.Linq;

namespace BACnetDataModel
{
    /// <summary>
    /// ACCESS-POINT.authentication-policy-list
    ///       ARRAY [1..N] of BACnetAuthenticationPolicy
    ///   Extracted from standard 135_2012, [133]
    /// </summary>
    public class BACnet_AccessPointAuthenticationPolicyList : ArrayOf
    {
        public BACnet_AccessPointAuthenticationPolicyList()
            : this(AsnType)
        {

        }

        protected BACnet_AccessPointAuthenticationPolicyList(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {

        }

        #region TypeASN1
        public static readonly TypeASN1 AsnType = new TypeASN1("ACCESS-POINT.authentication-policy-list");
        public class TypeASN1 : ArrayOf.TypeASN1
        {
            public TypeASN1(string aClassName)
                : base(aClassName, BACnet_AuthenticationPolicy.AsnType, null)
            {
            }

            public override ObjectASN1 NewObjectASN1()
            {
                // The protected constructor lets this factory bind the new list to whichever
                // descriptor is calling, not only AsnType.
                return new BACnet_AccessPointAuthenticationPolicyList(this);
            }
        }
        #endregion

        #region Get/Set
        public BACnet_AuthenticationPolicy GetBACnetElement(uint aIndex)
        {
            // A direct cast, so an element of another type throws InvalidCastException.
            return ((BACnet_AuthenticationPolicy)GetIndexValue(aIndex));
        }
        #endregion
    }
}
