namespace BACnetAPIs
{
    using BACnetAppFwk;
    using BACnetDataModel;
    using BACnetLogger;
    using System;
    #region --Public-- 

    /// <summary>
    /// Iam (I-Am) is used to communicate the devices address and its properties of the BACnet device
    /// </summary>
    public class Iam : IServiceParameters
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="Iam"/> class.
        /// </summary>
        /// <param name="deviceInstance">The device instance.</param>
        public Iam(uint deviceInstance)
        {
            this.DeviceInstance = deviceInstance;
            // When no vendor id is given, a fixed default of 7 is used.
            this.VendorId = 7;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Iam"/> class.
        /// </summary>
        /// <param name="deviceInstance">The device instance, its primary key and used for inter device
        /// bacnet network communications.</param>
        /// <param name="vendorId">The vendor identifier, which denotes the device vendor BACnet id</param>
        public Iam(uint deviceInstance, uint vendorId)
        {
            this.DeviceInstance = deviceInstance;
            this.VendorId = vendorId;
        }
        #endregion

        #region Properties

        /// <summary>
        /// The Address is used to hold the device address parameters. For BACnet/IP devices,
        /// this is the RemoteIp and the RemotePort. This will be moved to source address and obsolete after few releases.
        /// </summary>
        [Obsolete("Address will be deprecated in subsequent versions, please use SourceAddress instead.")]
        public Address Address { get; set; }

        /// <summary>
        /// Gets or sets the source address, where the source address represents the server device IP address.
        /// </summary>
        public Address SourceAddress { get; set; }

        /// <summary>
        /// Gets or sets the destination address, where the destination address represents the client device IP address.
        /// </summary>
        public Address DestinationAddress { get; set; }

        /// <summary>
        /// Gets or sets the device instance, which is the primary key which identifies the BACnet device
        /// </summary>
        public uint DeviceInstance { get; set; }

        /// <summary>
        /// MaxAPDU specifies the maximum number of octets that can be accepted in a complete, 
        /// non-segmented APDU.
        /// </summary>
        public uint MaxApduLength { get; set; }

        /// <summary>
        /// Segmentation denotes whether the device support segmentation and denotes in the response 
        /// what kind of segmentation support are provided by the server device <see cref="BACnet_Segmentation"/>
        /// </summary>
        public BACnet_Segmentation.EnumChoice Segmentation { get; set; }

        /// <summary>
        /// The Device Vendor Id, which is the unique Id allocated to the device from BACnet committee
        /// </summary>
        public uint VendorId { get; set; }
        #endregion

        #region Functions

        /// <summary>
        ///  Send() function is used to respond to a broadcast request of BACnetWhoIs request, is initially send
        ///  from the BACnet Client on finding a device.</summary>
        /// <param name="destinationAddress">Destination address, to whom the request to be sent</param>
        public void Send(Address destinationAddress)
        {
            Send(null, destinationAddress);
        }

        /// <summary>
        ///  Send() function is used to respond to a broadcast request of BACnetWhoIs request, is initially send
        ///  from the BACnet Client on finding a device.</summary>
        /// <param name="sourceAddress">Source address, which should be the BACnet Server IP Address</param>
        /// <param name="destinationAddress">Destination address, to whom the request to be sent</param>
        public void Send(Address sourceAddress, Address destinationAddress)
        {
            try
            {
                Helper.CheckStackInitStatus();
                // A null destination is replaced with Address(0), which is the broadcast case for
                // an I-Am that is not addressed to anyone.
                BACnet_Address aDstAddress = (destinationAddress == null) ? CommonResources.GetBacnetAddress(new Address(0)) : CommonResources.GetBacnetAddress(destinationAddress);
                BACnet_Address aSrcAddress = CommonResources.GetBacnetAddress(sourceAddress);

                //Validate the device instance(4,194,303) and vendor identifier(65,535)
                if (DeviceInstance > 4194303)
                {
                    string errMsg = string.Format("Specified argument was outside of the range of valid values.\r\n" +
                         "Parameter name: {0}\r\nValue: {1}\r\nMin value is: {2}\r\nMax value is: {3}", "DeviceInstance", DeviceInstance, 0, 4194303);
                    throw new ValueOutOfRange(errMsg);
                }

                if (VendorId > 65535)
                {
                    string errMsg = string.Format("Specified argument was outside of the range of valid values.\r\n" +
                         "Parameter name: {0}\r\nValue: {1}\r\nMin value is: {2}\r\nMax value is: {3}", "VendorId", VendorId, 0, 65535);
                    throw new ValueOutOfRange(errMsg);
                }

                BACnet.Server.BACnet_ServerIAm reqCntlr = null;
                // The I-Am is sent on behalf of the first configured device. Without any device
                // there is nothing to send from, which becomes CantSend.
                if (BACnetConfiguration.BacBoxDevices != null && BACnetConfiguration.BacBoxDevices.Count > 0)
                {
                    reqCntlr = BACnet.Server.BACnet_ServerIAm.NewRequest(aSrcAddress, aDstAddress, BACnetConfiguration.BacBoxDevices[0]);
                }
                if (reqCntlr != null)
                {
                    BACnet_IamRequest iamRequest = reqCntlr.Request.GetBACnetUnconfirmedRequestPdu().GetBACnetServiceRequest().IAm;

                    iamRequest.SetBACnetVendorId(new BACnet_Unsigned16(VendorId));

                    //The BACnetObjectIdentifier here contains DeviceType which is set always to 8, and Instance number
                    iamRequest.SetBACnetIAmDeviceIdentifier(new BACnet_ObjectIdentifier(BACnet_ObjectType.EnumChoice.Device, DeviceInstance));
                    reqCntlr.Send();
                }
                else
                {
                    throw new CantSend();
                }
            }
            catch (Exception ex)
            {
                Logger.WriteLog(Logger.LogType.Error, ex);
                throw;
            }
        }
        #endregion
    }
}
#endregion
