/*
 * Models the credentials property of an access user as a SEQUENCE OF device-object references. A
 * static descriptor sets the element type and builds instances, and the getter casts each element
 * read by index.
 */
using System.Linq;

namespace BACnetDataModel
{
    /// <summary>
    /// ACCESS-USER.credentials
    ///       SEQUENCE OF BACnetDeviceObjectReference
    ///   Extracted from standard 135_2012, [133]
    /// </summary>
    public class BACnet_AccessUserCredentials : SequenceOf
    {
        public BACnet_AccessUserCredentials()
            : this(AsnType)
        {

        }

        protected BACnet_AccessUserCredentials(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {

        }

        #region TypeASN1
        public static readonly TypeASN1 AsnType = new TypeASN1("ACCESS-USER.credentials");
        public class TypeASN1 : SequenceOf.TypeASN1
        {
            public TypeASN1(string aClassName)
                : base(aClassName, BACnet_DeviceObjectReference.AsnType, null)
            {
            }

            public override ObjectASN1 NewObjectASN1()
            {
                // Creates an empty sequence bound to this descriptor.
                return new BACnet_AccessUserCredentials(this);
            }
        }
        #endregion

        #region Get/Set
        public BACnet_DeviceObjectReference GetBACnetElement(uint aIndex)
        {
            // A wrong element type throws InvalidCastException; a null result passes through.
            return ((BACnet_DeviceObjectReference)GetIndexValue(aIndex));
        }
        #endregion
    }
}
