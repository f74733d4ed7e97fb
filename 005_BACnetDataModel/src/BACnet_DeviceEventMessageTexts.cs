/*
 * Describes a device's event message texts as an ArrayOf BACnet_CharacterString. It follows the
 * same descriptor-plus-factory pattern as the other collection types.
 */
namespace BACnetDataModel
{
    public class BACnet_DeviceEventMessageTexts : ArrayOf
    {
        #region Constructors
        #region Create
        public static readonly BACnet_DeviceEventMessageTexts.TypeASN1 AsnType = new BACnet_DeviceEventMessageTexts.TypeASN1("DEVICE.event-message-texts");
        public BACnet_DeviceEventMessageTexts() : this(AsnType) {}
        protected BACnet_DeviceEventMessageTexts(BACnet_DeviceEventMessageTexts.TypeASN1 aTypeASN1) : base(aTypeASN1) {}
        public BACnet_CharacterString GetBACnetElement(uint aIndex) { return GetIndexValue(aIndex) as BACnet_CharacterString; }
        #endregion

        #region Internal Types

        new public class TypeASN1 : ArrayOf.TypeASN1
        {
            /// <summary>
            /// The third base argument is 3 here, as in the config and time-stamp arrays, while the
            /// tags array passes null.
            /// </summary>
            public TypeASN1(string aClassName) : base(aClassName, BACnet_CharacterString.AsnType, 3) {}

            public override ObjectASN1 NewObjectASN1() { return new BACnet_DeviceEventMessageTexts(this); }

        }

        #endregion
        #endregion
    }
}
