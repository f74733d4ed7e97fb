/*
 * Models the entry-points property of an access zone as a SEQUENCE OF device-object references. A
 * static descriptor sets the element type and creates instances.
 */
using System.Linq;

namespace BACnetDataModel
{
    /// <summary>
    /// ACCESS-ZONE.entry-points
    ///       SEQUENCE OF BACnetDeviceObjectReference
    ///   Extracted from standard 135_2012, [133]
    /// </summary>
    public class BACnet_AccessZoneEntryPoints : SequenceOf
    {
        public BACnet_AccessZoneEntryPoints()
            : this(AsnType)
        {

        }

        protected BACnet_AccessZoneEntryPoints(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {

        }

        #region TypeASN1
        public static readonly TypeASN1 AsnType = new TypeASN1("ACCESS-ZONE.entry-points");
        public class TypeASN1 : SequenceOf.TypeASN1
        {
            public TypeASN1(string aClassName)
                : base(aClassName, BACnet_DeviceObjectReference.AsnType, null)
            {
            }

            public override ObjectASN1 NewObjectASN1()
            {
                // The protected constructor binds the new sequence to this descriptor.
                return new BACnet_AccessZoneEntryPoints(this);
            }
        }
        #endregion

        #region Get/Set
        public BACnet_DeviceObjectReference GetBACnetElement(uint aIndex)
        {
            // Casts the inherited lookup; a null result stays null.
            return ((BACnet_DeviceObjectReference)GetIndexValue(aIndex));
        }
        #endregion
    }
}
