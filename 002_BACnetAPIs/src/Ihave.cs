namespace BACnetAPIs
{
    using BACnetAppFwk;
    using BACnetDataModel;
    using BACnetLogger;
    using System;
    #region --Public-- 
    /// <summary>
    /// IHave(I-Have) is used to communicate the device name & object name properties of the BACnet device
    /// </summary>
    public class Ihave:IServiceParameters
    {
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="Ihave"/> class.
        /// </summary>
        /// <param name="deviceIdentifier">The device identifier. The BACnet Object type should always be Type 8, device</param>
        /// <param name="objectIdentifier">The object identifier. Its specific only to one device</param>
        /// <param name="objectName">The object name. Its specific only to one device</param>
        public Ihave(BACnet_ObjectIdentifier deviceIdentifier,BACnet_ObjectIdentifier objectIdentifier,string objectName)
        {
            DeviceIdentifier = deviceIdentifier;
            ObjectIdentifier = objectIdentifier;
            ObjectName = objectName;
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
        /// Gets or sets the device identifier <see cref="BACnet_ObjectIdentifier"/>
        /// </summary>
        public BACnet_ObjectIdentifier DeviceIdentifier { get; set; }

        /// <summary>
        /// Gets or sets the object identifier <see cref="BACnet_ObjectIdentifier"/>
        /// </summary>
        public BACnet_ObjectIdentifier ObjectIdentifier { get; set; }

        /// <summary>
        /// The Object Name, an optional property which holds the object name
        /// </summary>
        public string ObjectName { get; set; }

        #endregion

        #region Functions

        /// <summary>
        /// This Function is used to send the IHave request for the specified destination address
        /// The request will use the BACnetConfiguration BacBoxDevice[0] Ip Address to send the request, if not
        /// specified. If the local machine has multi ip address use the  Send(Address sourceAddress, Address destinationAddress)
        /// api for sending the response from the further specific address.
        /// </summary>
        /// <param name="destinationAddress"></param>
        public void Send(Address destinationAddress)
        {
            Send(null, destinationAddress);
        }

        /// <summary>
        /// This Function is used to send the IHave request for the specified src and destination address
        /// </summary>
        /// <param name="sourceAddress"></param>
        /// <param name="destinationAddress"></param>
        public void Send(Address sourceAddress, Address destinationAddress)
        {
            try
            {
                Helper.CheckStackInitStatus();
                // Unlike Iam, a null destination is not replaced here and is passed to
                // GetBacnetAddress as it is.
                BACnet_Address aDstAddress = CommonResources.GetBacnetAddress(destinationAddress);
                BACnet_Address aSrcAddress = CommonResources.GetBacnetAddress(sourceAddress);

                // Unlike Iam, which checks ranges, all three fields are required because they go
                // into every I-Have message.
                if (Helper.IsNull(DeviceIdentifier) || Helper.IsNull(ObjectIdentifier) || Helper.IsNull(ObjectName))
                {
                    throw new InvalidParameter();
                }
                
                BACnet.Server.BACnet_ServerIHave reqCntlr = null;
                // The I-Have is announced from the first configured device; having no devices
                // becomes CantSend.
                if (BACnetConfiguration.BacBoxDevices != null && BACnetConfiguration.BacBoxDevices.Count > 0)
                {
                    reqCntlr = BACnet.Server.BACnet_ServerIHave.NewRequest(aSrcAddress, aDstAddress,
                        BACnetConfiguration.BacBoxDevices[0], DeviceIdentifier, ObjectIdentifier, ObjectName);
                }
                if (reqCntlr != null)
                {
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
    #endregion
}
