/*
 * Builds outgoing I-Have unconfirmed requests, which name an object by its identifier and name
 * together with the device holding it. One factory answers an incoming request using the object's
 * parent device. Others address a PDU by broadcast, by network or by explicit address, and the
 * last fills the three payload fields from its arguments rather than from a device.
 */
using BACnetDataModel;
using BACnetDataModel.Stack.Apdu;

namespace BACnet.Server
{
    public class BACnet_ServerIHave : InitiateUnconfirmedService, IClientInitiateUnconfirmedService
    {
        /// <summary>
        /// Protected, so callers go through NewRequest.
        /// </summary>
        protected BACnet_ServerIHave(ApduOutgoingData aRequest) : base(aRequest, BACnet_UnconfirmedServiceChoice.EnumChoice.IHave)
        {
        }

        public static BACnet_ServerIHave NewRequest(ApduIncomingData aRequest, AbstractObject aLocalObject)
        {
            // The parent counts as the device only when it is an AbstractLocalDevice. Otherwise
            // the cast yields null and the device identifier is left unset below, while the object
            // identifier and name are still written.
            AbstractLocalDevice localDevice = aLocalObject.GetParent() as AbstractLocalDevice;

            ApduOutgoingData lRequest = aRequest.NewBACnetUnconfirmedRequestPdu(BACnet_UnconfirmedServiceChoice.EnumChoice.IHave);

            BACnet_ServerIHave Result = new BACnet_ServerIHave(lRequest);

            BACnet_IhaveRequest lData = lRequest.GetBACnetUnconfirmedRequestPdu().GetBACnetServiceRequest().GetBACnetIHave();
            if (localDevice != null)
            {
                lData.SetBACnetDeviceIdentifier(localDevice.GetBACnetObjectIdentifier());
            }
            lData.SetBACnetObjectIdentifier(aLocalObject.GetBACnetObjectIdentifier());
            lData.SetBACnetObjectName(aLocalObject.GetBacnetObjectName());

            return Result;
        }

        public static BACnet_ServerIHave NewRequest(AbstractLocalDevice aLocalDevice)
        {
            return NewRequest(BACnet_Address.GlobalBroadcastNetwork, aLocalDevice);
        }

        public static BACnet_ServerIHave NewRequest(BACnet_Unsigned16 aDestinationNetwork, AbstractLocalDevice aLocalDevice)
        {
            BACnet_Address lDestinationAddress = new BACnet_Address(aDestinationNetwork);

            // Wraps the network number in an address and defers to the address overload.
            return NewRequest(lDestinationAddress, aLocalDevice);
        }

        public static BACnet_ServerIHave NewRequest(BACnet_Address aDestinationAddress, AbstractLocalDevice aLocalDevice)
        {
            // The source address is passed as null, and the PDU comes from the device rather than
            // from an incoming request.
            ApduOutgoingData lRequest = aLocalDevice.NewBACnetUnconfirmedRequestPdu(null, aDestinationAddress, BACnet_UnconfirmedServiceChoice.EnumChoice.IHave);

            BACnet_ServerIHave result = new BACnet_ServerIHave(lRequest);
            return result;
        }

        public static BACnet_ServerIHave NewRequest(BACnet_Address aSrcAddress, BACnet_Address aDestAddress, AbstractLocalDevice localDevice, BACnet_ObjectIdentifier deviceIdentifier, BACnet_ObjectIdentifier objectIdentifier, string objectName)
        {
            // A null destination falls back to an address on the local network.
            ApduOutgoingData lRequest = localDevice.NewBACnetUnconfirmedRequestPdu(aSrcAddress, aDestAddress ?? new BACnet_Address(BACnet_Address.LocalNetwork), BACnet_UnconfirmedServiceChoice.EnumChoice.IHave);

            BACnet_ServerIHave Result = new BACnet_ServerIHave(lRequest);

            BACnet_IhaveRequest lData = lRequest.GetBACnetUnconfirmedRequestPdu().GetBACnetServiceRequest().GetBACnetIHave();
            lData.SetBACnetDeviceIdentifier(deviceIdentifier);
            lData.SetBACnetObjectIdentifier(objectIdentifier);
            lData.SetBACnetObjectName(objectName);

            return Result;
        }
    }
}
