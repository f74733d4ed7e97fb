/*
 * Models the positive-access-rules property as an ARRAY of access-rule records. Its descriptor
 * matches the one for negative-access-rules in every way except the class name it carries.
 */
using System.Linq;

namespace BACnetDataModel
{
    /// <summary>
    /// ACCESS-RIGHTS.positive-access-rules
    ///       ARRAY OF BACnetAccessRule
    ///   Extracted from standard 135_2012, [133]
    /// </summary>
    public class BACnet_AccessRightsPositiveAccessRules : ArrayOf
    {
        public BACnet_AccessRightsPositiveAccessRules()
            : this(AsnType)
        {

        }

        protected BACnet_AccessRightsPositiveAccessRules(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {

        }

        #region TypeASN1
        public static readonly TypeASN1 AsnType = new TypeASN1("ACCESS-RIGHTS.positive-access-rules");
        public class TypeASN1 : ArrayOf.TypeASN1
        {
            public TypeASN1(string aClassName)
                : base(aClassName, BACnet_AccessRule.AsnType, null)
            {
            }

            public override ObjectASN1 NewObjectASN1()
            {
                // Creates an instance tied to this descriptor rather than to the negative-rules
                // type.
                return new BACnet_AccessRightsPositiveAccessRules(this);
            }
        }
        #endregion

        #region Get/Set
        public BACnet_AccessRule GetBACnetElement(uint aIndex)
        {
            // Casts the inherited lookup; a null result stays null.
            return ((BACnet_AccessRule)GetIndexValue(aIndex));
        }
        #endregion
    }
}
