using System;
using BACnetDataModel;
using BACnetAppFwk;
using Newtonsoft.Json;
using BACnetLogger;
using BACnet.Client;

namespace BACnetAPIs
{
    /// <summary>
    /// Parameters for a Who-Has request, which asks devices to report whether they hold an object
    /// given either by identifier or by name. LowLimit and HighLimit bound the device instances
    /// that should answer.
    /// </summary>
    public class WhoHas : IServiceParameters
    {
        #region Constructor
        /// <summary>
        /// Constructor for WhoHas
        /// </summary>
        /// <param name="objectType"></param>
        /// <param name="objectInstance"></param>
        /// <param name="lowLimit"></param>
        /// <param name="highLimit"></param>
        public WhoHas(uint objectType, uint objectInstance, uint? lowLimit, uint? highLimit)
        {
            ObjectIdentifier = new BACnet_ObjectIdentifier(objectType, objectInstance);
            LowLimit = lowLimit;
            HighLimit = highLimit;
        }

        /// <summary>
        /// Constructor for WhoHas
        /// </summary>
        /// <param name="objectType"></param>
        /// <param name="objectInstance"></param>
        /// <param name="lowLimit"></param>
        /// <param name="highLimit"></param>
        public WhoHas(BACnet_ObjectType.EnumChoice objectType, uint objectInstance, uint? lowLimit, uint? highLimit)
        {
            ObjectIdentifier = new BACnet_ObjectIdentifier(objectType, objectInstance);
            LowLimit = lowLimit;
            HighLimit = highLimit;
        }
        /// <summary>
        /// Constructor for WhoHas
        /// </summary>
        /// <param name="objectIdentifier"></param>
        /// <param name="lowLimit"></param>
        /// <param name="highLimit"></param>
        public WhoHas(BACnet_ObjectIdentifier objectIdentifier, uint? lowLimit, uint? highLimit)
        {
            ObjectIdentifier = objectIdentifier;
            LowLimit = lowLimit;
            HighLimit = highLimit;
        }

        /// <summary>
        /// Constructor for WhoHas
        /// </summary>
        /// <param name="objectName"></param>
        /// <param name="lowLimit"></param>
        /// <param name="highLimit"></param>
        public WhoHas(string objectName, uint? lowLimit, uint? highLimit)
        {
            // Setting only ObjectName leaves ObjectIdentifier null, so Send builds a by-name
            // request whenever ObjectName is non-empty. An empty string falls back to the
            // identifier form, which is then null.
            ObjectName = objectName;
            LowLimit = lowLimit;
            HighLimit = highLimit;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets the Address of the peer device. It may be null if broadcasting the message.
        /// </summary>
        [Obsolete("PeerAddress will be deprecated in subsequent versions, please use SourceAddress instead.")]
        public Address PeerAddress { get; set; }
        /// <summary>
        /// Gets or sets the Source Address of the sender. It may be null if broadcasting the message.
        /// </summary>
        public Address SourceAddress { get; set; }
        /// <summary>
        /// Gets or sets the Destination Address of the device. It will be null if broadcasting the message.
        /// </summary>
        public Address DestinationAddress { get; set; }
        /// <summary>
        /// Accepts a high value for the Who-Has.
        /// </summary>
        public uint? HighLimit { get; set; }
        /// <summary>
        /// Accepts a low value for the Who-Has.
        /// </summary>
        public uint? LowLimit { get; set; }
        /// <summary>
        /// Accepts values for ObjectIdentifier.
        /// </summary>
        public BACnet_ObjectIdentifier ObjectIdentifier { get; set; }
        /// <summary>
        /// Accepts values for object name.
        /// </summary>
        public string ObjectName { get; set; }
        #endregion

        #region Public Methods
        /// <summary>
        /// Allows to send Who-Has request to destination Address.
        /// </summary>
        /// <param name="destinationAddress"></param>
        public void Send(Address destinationAddress)
        {
            // Only exceptions are logged and rethrown. With no configured BacBox devices the
            // method returns without sending and without reporting anything.
            try{
                if (BACnetConfiguration.BacBoxDevices != null && BACnetConfiguration.BacBoxDevices.Count > 0)
                {
                    // The first configured BacBox device always acts as the local sender.
                    AbstractLocalDevice localDevice = BACnetConfiguration.BacBoxDevices[0].GetLocalDevice();
                    BACnet_Address d_address = CommonResources.GetBacnetAddress(destinationAddress);

                    // A non-null destination gives a directed request with a null source. A null
                    // destination uses the overloads that take no address. Within each branch a
                    // non-empty ObjectName takes precedence over ObjectIdentifier.
                    ClientWhoHas whoHasReq = d_address != null ? !string.IsNullOrEmpty(ObjectName) ? ClientWhoHas.NewRequest((BACnet_Address)null, d_address, localDevice, ObjectName) : ClientWhoHas.NewRequest((BACnet_Address)null, d_address, localDevice, ObjectIdentifier) : !string.IsNullOrEmpty(ObjectName) ? ClientWhoHas.NewRequest(localDevice, ObjectName) : ClientWhoHas.NewRequest(localDevice, ObjectIdentifier);
                    if (whoHasReq != null)
                    {
                        // The limits are validated only after the request object exists, so a
                        // CantSend for a null request is raised before any limit error.
                        Helper.ValidateHighLowLimit(LowLimit, HighLimit);
                        whoHasReq.SetDeviceInstanceRange(LowLimit, HighLimit);
                        whoHasReq.Send();
                    }
                    else
                    {
                        throw new CantSend();
                    }    
                }                
            }
            catch (Exception ex){
                Logger.WriteLog(Logger.LogType.Info, ex);
                throw;
            }                
        }

        /// <summary>
        /// Same as Send(destinationAddress), but the resolved source address is passed to the
        /// directed request. It also checks that the stack is initialised, which the single-address
        /// overload does not do.
        /// </summary>
        public void Send(Address sourceAddress, Address destinationAddress)
        {
            try{
                Helper.CheckStackInitStatus();
                if (BACnetConfiguration.BacBoxDevices != null && BACnetConfiguration.BacBoxDevices.Count > 0)
                {
                    AbstractLocalDevice localDevice = BACnetConfiguration.BacBoxDevices[0].GetLocalDevice();
                    BACnet_Address d_address = CommonResources.GetBacnetAddress(destinationAddress);
                    BACnet_Address s_address = CommonResources.GetBacnetAddress(sourceAddress);

                    // The source address is used only when the destination resolves to non-null.
                    // In the broadcast branch sourceAddress is ignored.
                    ClientWhoHas whoHasReq = d_address != null ? !string.IsNullOrEmpty(ObjectName) ? ClientWhoHas.NewRequest(s_address, d_address, localDevice, ObjectName) : ClientWhoHas.NewRequest(s_address, d_address, localDevice, ObjectIdentifier) : !string.IsNullOrEmpty(ObjectName) ? ClientWhoHas.NewRequest(localDevice, ObjectName) : ClientWhoHas.NewRequest(localDevice, ObjectIdentifier);
                    if (whoHasReq != null)
                    {
                        Helper.ValidateHighLowLimit(LowLimit, HighLimit);
                        whoHasReq.SetDeviceInstanceRange(LowLimit, HighLimit);
                        whoHasReq.Send();
                    }
                    else
                    {
                        throw new CantSend();
                    }    
                }
            }
            catch (Exception ex){
                Logger.WriteLog(Logger.LogType.Info, ex);
                throw;
            }                
        } 
        #endregion
    }
}
