/*
 * Sends a BACnet UnconfirmedPrivateTransfer, a vendor-specific service number with its parameters,
 * without waiting for a reply. The constructors only differ in argument order and in whether the
 * vendor id is given, and Send builds and sends the request through the first configured local
 * device.
 */
using System;
using BACnet.Client;
using BACnetAppFwk;
using BACnetDataModel;
using BACnetDataModel.Stack.Apdu;
using BACnetLogger;

namespace BACnetAPIs
{
    public class UnconfirmedPrivateTransfer : IServiceParameters
    {
        public UnconfirmedPrivateTransfer(IDataTypeObject serviceParameters, uint serviceNumber, uint vendorId)
        {
            ServiceNumber = serviceNumber;
            ServiceParameters = serviceParameters;
            VendorId = vendorId;
        }
        /// <summary>
        /// Same as the first constructor, with the arguments in another order.
        /// </summary>
        public UnconfirmedPrivateTransfer(uint serviceNumber, uint vendorId,
            IDataTypeObject serviceParameters) :
            this(serviceParameters, serviceNumber, vendorId)
        {
        }

        /// <summary>
        /// Without a vendor id, VendorId is fixed at 7.
        /// </summary>
        public UnconfirmedPrivateTransfer(IDataTypeObject serviceParameters, uint serviceNumber)
        {
            ServiceNumber = serviceNumber;
            ServiceParameters = serviceParameters;
            VendorId = 7u;
        }

        /// <summary>
        /// Same as the constructor above, with the arguments in another order.
        /// </summary>
        public UnconfirmedPrivateTransfer(uint serviceNumber, IDataTypeObject serviceParameters) :
            this(serviceParameters, serviceNumber)
        {
        }

        public Address PeerAddress { get; set; }

        public Address SourceAddress { get; set; }

        public Address DestinationAddress { get; set; }

        public uint ServiceNumber { get; set; }

        /// <summary>
        /// Must be an ObjectASN1 to be encoded; any other type reaches the request as null through
        /// the as-cast in Send.
        /// </summary>
        public IDataTypeObject ServiceParameters { get; set; }

        public uint VendorId { get; set; }

        /// <summary>
        /// Sends UnconfirmedPrivateTransfer request to the destination device.       
        /// </summary>
        /// <param name="destinationAddress">Address of destination device</param>
        /// <exception cref="ex">Will throw an exception of type : CantSend. ex.Message should give more details of exception</exception>
        public void Send(Address destinationAddress)
        {
            Send(null, destinationAddress);
        }

        /// <summary>
        /// Sends UnconfirmedPrivateTransfer request to the destination device
        /// </summary>
        /// <param name="sourceAddress">Address of source device</param>
        /// <param name="destinationAddress">Address of destination device</param>
        /// <exception cref="ex">Will throw an exception of type : CantSend. ex.Message should give more details of exception</exception>
        public void Send(
            Address sourceAddress, Address destinationAddress)
        {
            try
            {
                Helper.CheckStackInitStatus();
                // When the destination resolves to null, the no-address NewRequest overload is
                // used below, and the source address is then not passed to it.
                var dst = CommonResources.GetBacnetAddress(destinationAddress);
                var src = CommonResources.GetBacnetAddress(sourceAddress);
                ClientUnconfirmedPrivateTransfer req = null;
                // With no configured device, req stays null and is turned into CantSend below.
                if (BACnetConfiguration.BacBoxDevices != null && BACnetConfiguration.BacBoxDevices.Count > 0)
                {
                    req = dst != null
                        ? ClientUnconfirmedPrivateTransfer.NewRequest(src, dst, BACnetConfiguration.BacBoxDevices[0].GetLocalDevice(),
                            ServiceNumber, ServiceParameters as ObjectASN1, VendorId)
                        : ClientUnconfirmedPrivateTransfer.NewRequest(BACnetConfiguration.BacBoxDevices[0].GetLocalDevice(),
                            ServiceNumber, ServiceParameters as ObjectASN1, VendorId);
                }

                if (req == null)
                {
                    throw new CantSend();
                }
                // There is no reply to wait for; Send returns once the stack has taken the
                // request.
                req.Send();
            }
            catch (Exception ex)
            {
                Logger.WriteLog(Logger.LogType.Error, ex);
                // Logs the exception and rethrows it unchanged.
                throw;
            }
        }
    }
}
