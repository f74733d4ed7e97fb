/*
 * Reuses BACnet_Date as it is, adding only a separate descriptor named BACnetDatePattern.
 */
namespace BACnetDataModel
{
    public class BACnet_DatePattern : BACnet_Date
    {
        public static new readonly BACnet_Date.TypeASN1 AsnType = new BACnet_Date.TypeASN1("BACnetDatePattern");

        public BACnet_DatePattern()
            : base()
        { }
    }
}
