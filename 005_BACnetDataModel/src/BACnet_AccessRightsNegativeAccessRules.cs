/*
 * Models the negative-access-rules property as an ARRAY of access-rule records. A static
 * descriptor sets the element type and builds instances, and the getter returns elements as
 * BACnet_AccessRule.
 */
using System.Linq;

namespace BACnetDataModel
{
    /// <summary>
    /// ACCESS-RIGHTS.negative-access-rules 
    ///       ARRAY OF BACnetAccessRule
    ///   Extracted from standard 135_2012, [133]
    /// </summary>
    public class BACnet_AccessRightsNegativeAccessRules : ArrayOf
    {
        public BACnet_AccessRightsNegativeAccessRules()
            : this(AsnType)
        {

        }

        protected BACnet_AccessRightsNegativeAccessRules(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {

        }

        #region TypeASN1
        public static readonly TypeASN1 AsnType = new TypeASN1("ACCESS-RIGHTS.negative-access-rules");
        public class TypeASN1 : ArrayOf.TypeASN1
        {
            public TypeASN1(string aClassName)
                : base(aClassName, BACnet_AccessRule.AsnType, null)
            {
            }

            public override ObjectASN1 NewObjectASN1()
            {
                // The factory binds the new array to this descriptor through the protected
                // constructor.
                return new BACnet_AccessRightsNegativeAccessRules(this);
            }
        }
        #endregion

        #region Get/Set
        public BACnet_AccessRule GetBACnetElement(uint aIndex)
        {
            // A direct cast to BACnet_AccessRule; any other element type throws
            // InvalidCastException.
            return ((BACnet_AccessRule)GetIndexValue(aIndex));
        }
        #endregion
    }
}
