/*
 * Models the members property of an access user as a SEQUENCE OF device-object references. A
 * shared descriptor fixes the element type and creates instances.
 */
using System.Linq;

namespace BACnetDataModel
{
    /// <summary>
    /// ACCESS-USER.members
    ///       SEQUENCE OF BACnetDeviceObjectReference
    ///   Extracted from standard 135_2012, [133]
    /// </summary>
    public class BACnet_AccessUserMembers : SequenceOf
    {
        public BACnet_AccessUserMembers()
            : this(AsnType)
        {

        }

        protected BACnet_AccessUserMembers(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {

        }

        #region TypeASN1
        public static readonly TypeASN1 AsnType = new TypeASN1("ACCESS-USER.members");
        public class TypeASN1 : SequenceOf.TypeASN1
        {
            public TypeASN1(string aClassName)
                : base(aClassName, BACnet_DeviceObjectReference.AsnType, null)
            {
            }

            public override ObjectASN1 NewObjectASN1()
            {
                // Creates an instance tied to this descriptor rather than to AsnType directly.
                return new BACnet_AccessUserMembers(this);
            }
        }
        #endregion

        #region Get/Set
        public BACnet_DeviceObjectReference GetBACnetElement(uint aIndex)
        {
            // A direct cast, so another element type throws InvalidCastException.
            return ((BACnet_DeviceObjectReference)GetIndexValue(aIndex));
        }
        #endregion
    }
}
