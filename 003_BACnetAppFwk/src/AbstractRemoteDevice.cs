/*
 * Abstract base for remote devices. Each one is built through an ASN.1 type object that a subclass
 * supplies.
 */
using BACnetDataModel;

namespace BACnetAppFwk
{
  public abstract class AbstractRemoteDevice : AbstractDevice
  {
    protected AbstractRemoteDevice(BACnet_Device.TypeASN1 aTypeAsn1) : base(aTypeAsn1)
    {
    }

    public abstract class TypeAsn1 : BACnet_Device.TypeASN1
    {
      protected TypeAsn1(string aClassName) : base(aClassName)
      {
      }

      /// <summary>
      /// Factory that each concrete type implements, creating a device from its network address and
      /// device instance number.
      /// </summary>
      public abstract AbstractDevice NewObjectAsn1(BACnet_Address aBacnetAddress, uint aDeviceInstance);
    }
  }
}
