/*
 * Builds outgoing I-Am unconfirmed requests that announce the local device. Each public factory
 * returns an instance wrapping a PDU whose payload is filled from the device: its object
 * identifier, maximum accepted APDU length, segmentation support and vendor identifier. The
 * overloads differ only in how the PDU is addressed: as a reply to an incoming request, as a
 * global broadcast, to one network, or between explicit addresses.
 */
using BACnetDataModel;
using BACnetDataModel.Stack.Apdu;

namespace BACnet.Server
{
    public class BACnet_ServerIAm : InitiateUnconfirmedService, IClientInitiateUnconfirmedService
    {
        /// <summary>
        /// Protected, so instances come only from the NewRequest factories, which fill the payload
        /// after construction.
        /// </summary>
        protected BACnet_ServerIAm(ApduOutgoingData aRequest) : base(aRequest, BACnet_UnconfirmedServiceChoice.EnumChoice.IAm)
        {
        }

        public static BACnet_ServerIAm NewRequest(ApduIncomingData aRequest, AbstractLocalDevice aLocalDevice)
        {
            // Here the PDU is created from the incoming request instead of from the device, unlike
            // in the other overloads.
            ApduOutgoingData lRequest = aRequest.NewBACnetUnconfirmedRequestPdu(BACnet_UnconfirmedServiceChoice.EnumChoice.IAm);

            BACnet_ServerIAm Result = new BACnet_ServerIAm(lRequest);

            BACnet_IamRequest lData = lRequest.GetBACnetUnconfirmedRequestPdu().GetBACnetServiceRequest().GetBACnetIAm();
            lData.GetBACnetIAmDeviceIdentifier().SetValue(aLocalDevice.GetBACnetObjectIdentifier());
            lData.SetBACnetMaxApduLengthAccepted(aLocalDevice.GetBACnetMaxApduLengthAccepted());
            // Segmentation support is stored as its unsigned numeric value.
            lData.SetBACnetSegmentationSupported(aLocalDevice.GetBACnetSegmentationSupported().GetUInt32Value());
            lData.SetBACnetVendorId(aLocalDevice.GetBACnetVendorIdentifier());

            return Result;
        }

        public static BACnet_ServerIAm NewRequest(AbstractLocalDevice aLocalDevice)
        {
            return NewRequest(BACnet_Address.GlobalBroadcastNetwork, aLocalDevice);
        }

        public static BACnet_ServerIAm NewRequest(BACnet_Unsigned16 aDestinationNetwork, AbstractLocalDevice aLocalDevice)
        {
            BACnet_Address lDestinationAddress = new BACnet_Address(aDestinationNetwork);

            // A null source is passed; only the destination network is given.
            return NewRequest(null, lDestinationAddress, aLocalDevice);
        }

        public static BACnet_ServerIAm NewRequest(BACnet_Address aSourceAddress, BACnet_Address aDestinationAddress, AbstractLocalDevice aLocalDevice)
        {

            ApduOutgoingData lRequest = aLocalDevice.NewBACnetUnconfirmedRequestPdu(aSourceAddress, aDestinationAddress, BACnet_UnconfirmedServiceChoice.EnumChoice.IAm);

            BACnet_ServerIAm Result = new BACnet_ServerIAm(lRequest);

            BACnet_IamRequest lData = lRequest.GetBACnetUnconfirmedRequestPdu().GetBACnetServiceRequest().GetBACnetIAm();
            lData.GetBACnetIAmDeviceIdentifier().SetValue(aLocalDevice.GetBACnetObjectIdentifier());
            lData.SetBACnetMaxApduLengthAccepted(aLocalDevice.GetBACnetMaxApduLengthAccepted());
            lData.SetBACnetSegmentationSupported(aLocalDevice.GetBACnetSegmentationSupported().GetUInt32Value());
            lData.SetBACnetVendorId(aLocalDevice.GetBACnetVendorIdentifier());

            return Result;
        }

    }
}
