/*
 * Models the credentials-in-zone property of an access zone as a SEQUENCE OF device-object
 * references. The shared descriptor names the property, fixes its element type and builds
 * instances for the typed getter.
 */
using System.Linq;

namespace BACnetDataModel
{
    /// <summary>
    /// ACCESS-ZONE.credentials-in-zone
    ///       SEQUENCE OF BACnetDeviceObjectReference
    ///   Extracted from standard 135_2012, [133]
    /// </summary>
    public class BACnet_AccessZoneCredentialsInZone : SequenceOf
    {
        public BACnet_AccessZoneCredentialsInZone()
            : this(AsnType)
        {

        }

        protected BACnet_AccessZoneCredentialsInZone(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {

        }

        #region TypeASN1
        public static readonly TypeASN1 AsnType = new TypeASN1("ACCESS-ZONE.credentials-in-zone");
        public class TypeASN1 : SequenceOf.TypeASN1
        {
            public TypeASN1(string aClassName)
                : base(aClassName, BACnet_DeviceObjectReference.AsnType, null)
            {
            }

            public override ObjectASN1 NewObjectASN1()
            {
                // Creates an empty sequence tied to this descriptor.
                return new BACnet_AccessZoneCredentialsInZone(this);
            }
        }
        #endregion

        #region Get/Set
        public BACnet_DeviceObjectReference GetBACnetElement(uint aIndex)
        {
            // A direct cast; an element of another type throws InvalidCastException.
            return ((BACnet_DeviceObjectReference)GetIndexValue(aIndex));
        }
        #endregion
    }
}
