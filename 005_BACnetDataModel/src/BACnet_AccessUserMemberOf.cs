/*
 * Models the member-of property of an access user as a SEQUENCE OF device-object references. It
 * has the same structure as the credentials list; only the class name on its descriptor differs.
 */
using System.Linq;

namespace BACnetDataModel
{
    /// <summary>
    /// ACCESS-USER.member-of
    ///       SEQUENCE OF BACnetDeviceObjectReference
    ///   Extracted from standard 135_2012, [133]
    /// </summary>
    public class BACnet_AccessUserMemberOf : SequenceOf
    {
        public BACnet_AccessUserMemberOf()
            : this(AsnType)
        {

        }

        protected BACnet_AccessUserMemberOf(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {

        }

        #region TypeASN1
        public static readonly TypeASN1 AsnType = new TypeASN1("ACCESS-USER.member-of");
        public class TypeASN1 : SequenceOf.TypeASN1
        {
            public TypeASN1(string aClassName)
                : base(aClassName, BACnet_DeviceObjectReference.AsnType, null)
            {
            }

            public override ObjectASN1 NewObjectASN1()
            {
                // The protected constructor binds the new sequence to this descriptor.
                return new BACnet_AccessUserMemberOf(this);
            }
        }
        #endregion

        #region Get/Set
        public BACnet_DeviceObjectReference GetBACnetElement(uint aIndex)
        {
            // Casts the inherited index lookup to the element type.
            return ((BACnet_DeviceObjectReference)GetIndexValue(aIndex));
        }
        #endregion
    }
}
