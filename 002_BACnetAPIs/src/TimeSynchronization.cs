using System;
using BACnet.Client;
using BACnetAppFwk;
using BACnetDataModel;
using BACnetDataModel.Stack.Apdu;
using BACnetLogger;

namespace BACnetAPIs
{
    /// <summary>
    /// Sends an unconfirmed time synchronization; IsUtcRequest chooses UTC instead of local time
    /// synchronization.
    /// </summary>
    public class TimeSynchronization
    {
        public TimeSynchronization(BACnet_DateTime time, bool isUtcRequest)
        {
            Time = time;
            IsUtcRequest = isUtcRequest;
        }
        public bool IsUtcRequest { get; set; }

        [Obsolete("PeerAddress will be deprecated in subsequent versions, please use SourceAddress instead.")]
        public Address PeerAddress { get; set; }

        public Address SourceAddress { get; set; }

        public Address DestinationAddress { get; set; }

        public BACnet_DateTime Time { get; set; }

        /// <summary>
        /// Sends time synch request to remote device to set its time
        /// </summary>
        /// <param name="destinationAddress">Destination Address</param>
        /// <exception cref="ex">Will throw an exception of type :InvalidParameter, CantSend. ex.Message should give more details of exception</exception>
        public void Send(
            Address destinationAddress)
        {
            Send(null, destinationAddress);
        }

        /// <summary>
        /// Sends time synch request to remote device to set its time
        /// </summary>
        /// <param name="sourceAddress">Address of source device</param>
        /// <param name="destinationAddress">Address of destination device</param>
        /// <exception cref="ex">Will throw an exception of type : InvalidParameter, CantSend. ex.Message should give more details of exception</exception>
        public void Send(
            Address sourceAddress, Address destinationAddress)
        {
            try
            {
                Helper.CheckStackInitStatus();
                // Time is checked for null before the stack sends, because SendTimeSyncRequest
                // reads Time.Date and Time.Time.
                if (Helper.IsNull(Time))
                {
                    throw new InvalidParameter($"Value cannot be Null." + "\r\nParameter name: " + nameof(Time));
                }

                SendTimeSyncRequest(sourceAddress, destinationAddress);
            }
            catch (Exception ex)
            {
                Logger.WriteLog(Logger.LogType.Error, ex);
                throw;
            }
        }

        private void SendTimeSyncRequest(
            Address sourceAddress,
            Address destinationAddress)
        {
            ClientTimeSynchronization req = null;
            // A null destination turns into a local network broadcast rather than an error.
            var dst = destinationAddress == null ? new BACnet_Address(BACnet_Address.LocalNetwork) : CommonResources.GetBacnetAddress(destinationAddress);

            var src = CommonResources.GetBacnetAddress(sourceAddress);
            if (BACnetConfiguration.BacBoxDevices == null
                || !(BACnetConfiguration.BacBoxDevices.Count > 0))
            {
                // With no configured device nothing is sent and no error is raised.
                return;
            }

            // Date and time are validated only after the device check, so with no device
            // configured an invalid Time is not reported.
            Helper.ValidateDate(Time.Date);
            Helper.ValidateTime(Time.Time);

            req = ClientTimeSynchronization.NewRequest(src, dst,
                BACnetConfiguration.BacBoxDevices[0].GetLocalDevice(), Time, IsUtcRequest);


            if (req == null)
            {
                throw new CantSend();
            }
            req.Send();
        }
    }
}
