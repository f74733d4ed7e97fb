/*
 * Empty base class that BACnet_DataLink derives from; it declares no members.
 */
namespace BACnetDataModel
{
    public class IDataTypeObject
    {
    }
}
