/*
 * Defines the event-message-texts-config array of BACnet_CharacterString. It is built exactly like
 * BACnet_DeviceEventMessageTexts and differs only in its class and descriptor name.
 */
namespace BACnetDataModel
{
    public class BACnet_DeviceEventMessageTextsConfig : ArrayOf
    {
        #region Constructors
        #region Create
        public static readonly BACnet_DeviceEventMessageTextsConfig.TypeASN1 AsnType = new BACnet_DeviceEventMessageTextsConfig.TypeASN1("DEVICE.event-message-texts-config");
        public BACnet_DeviceEventMessageTextsConfig() : this(AsnType) {}
        protected BACnet_DeviceEventMessageTextsConfig(BACnet_DeviceEventMessageTextsConfig.TypeASN1 aTypeASN1) : base(aTypeASN1) {}
        /// <summary>
        /// Fetches entries by number through the base GetIndexValue and casts them with as, so an
        /// entry of the wrong type yields null.
        /// </summary>
        public BACnet_CharacterString GetBACnetElement(uint aIndex) { return GetIndexValue(aIndex) as BACnet_CharacterString; }
        #endregion

        #region Internal Types

        new public class TypeASN1 : ArrayOf.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName, BACnet_CharacterString.AsnType, 3) {}

            public override ObjectASN1 NewObjectASN1() { return new BACnet_DeviceEventMessageTextsConfig(this); }

        }

        #endregion
        #endregion
    }
}
