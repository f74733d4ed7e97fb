using System;
using BACnet.Client;
using BACnetAppFwk;
using BACnetDataModel;
using BACnetDataModel.Stack.Apdu;
using BACnetLogger;

namespace BACnetAPIs
{
    /// <summary>
    /// Device discovery query; the limits restrict which device instances should answer.
    /// </summary>
    public class WhoIs : IServiceParameters
    {
        /// <summary>
        /// With both limits null the range is left unset, which asks every device to answer.
        /// </summary>
        public WhoIs()
        {
            LowLimit = null;
            HighLimit = null;
        }
        public WhoIs(uint lowLimit, uint highLimit)
        {
            LowLimit = lowLimit;
            HighLimit = highLimit;
        }

        public uint? HighLimit { get; set; }

        public uint? LowLimit { get; set; }

        [Obsolete("PeerAddress will be deprecated in subsequent versions, please use SourceAddress instead.")]
        public Address PeerAddress { get; set; }

        public Address SourceAddress { get; set; }

        public Address DestinationAddress { get; set; }

        /// <summary>
        /// Sends WhoIs request.
        /// </summary>
        /// <param name="destinationAddress">Address of remote device</param>
        /// <exception cref="ex">Will throw an exception of type : CantSend. ex.Message should give more details of exception</exception>
        public void Send(
            Address destinationAddress)
        {
            Send(null, destinationAddress);
        }

        /// <summary>
        /// Sends WhoIs request. By default, it is advised to send only for the
        /// remote networks
        /// </summary>
        /// <param name="sourceAddress">Address of source device</param>
        /// <param name="destinationAddress">Destination Address or NULL for global broadcast</param>
        /// <exception cref="ex">Will throw an exception of type : CantSend. ex.Message should give more details of exception</exception>
        public void Send(
            Address sourceAddress, Address destinationAddress)
        {
            try
            {
                Helper.CheckStackInitStatus();
                // Checked before any address work so an invalid range fails without building a
                // request.
                Helper.ValidateHighLowLimit(LowLimit, HighLimit);

                var dst = CommonResources.GetBacnetAddress(destinationAddress);
                var src = CommonResources.GetBacnetAddress(sourceAddress);
                ClientWhoIs req = null;
                if (BACnetConfiguration.BacBoxDevices != null && BACnetConfiguration.BacBoxDevices.Count > 0)
                {
                    // A destination that resolves to null is sent without a destination address,
                    // which the documentation describes as a global broadcast.
                    req = dst != null ? ClientWhoIs.NewRequest(
                        src, dst, BACnetConfiguration.BacBoxDevices[0].GetLocalDevice()) :
                        ClientWhoIs.NewRequest(
                            src, BACnetConfiguration.BacBoxDevices[0].GetLocalDevice());
                }

                if (req != null)
                {
                    // The range is set before Send and applies to both the directed and the
                    // broadcast form.
                    req.SetDeviceInstanceRange(LowLimit, HighLimit);
                    req.Send();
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
    }
}
