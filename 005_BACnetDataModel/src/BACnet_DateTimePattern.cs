/*
 * Declares a date-time pattern type on top of BACnet_DateTime, with a descriptor named
 * BACnetDateTimePattern.
 */
using Newtonsoft.Json;


namespace BACnetDataModel
{
    // 21
    [JsonObject]
    public class BACnet_DateTimePattern : BACnet_DateTime
    {
        public BACnet_DateTimePattern() : base() { }
        // 12.23.15.5

        public static BACnet_DateTime.TypeASN1 AsnType = new BACnet_DateTime.TypeASN1("BACnetDateTimePattern");
    }
}
