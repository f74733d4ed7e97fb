/*
 * Carries Thrift messages over BACnet confirmed private transfer. Write collects a message in
 * memory. Flush sends the whole buffer as one request to the stored device address and port. The
 * reply's byte payload becomes the stream that Read drains. Callers therefore follow the order
 * Write, Flush, Read. Open does nothing, IsOpen depends only on the client being non-null, and
 * Close or Dispose drop the client and both streams.
 */
using System.IO;

using BACnetAPIs;
using BACnetDataModel;

using Thrift.Transport;

namespace Siemens.SelvoLor.Mobile.API.Win
{
    /// <summary>
    ///  Thrift transport that exchanges messages through BACnet private transfer requests
    /// </summary>
    internal sealed class BacnetPrivateTransport : TTransport
    {
        /// <summary>
        /// When null, the transport counts as closed and Flush sends nothing.
        /// </summary>
        private IBacnetClient client;
        /// <summary>
        /// Holds exactly one outgoing message; Flush replaces it with an empty stream every time.
        /// </summary>
        private System.IO.MemoryStream writeBuffer = new System.IO.MemoryStream();
        /// <summary>
        /// Replaced only when a successful reply carries a non-empty payload; in every other case
        /// the previous stream, possibly already consumed, stays in place.
        /// </summary>
        private MemoryStream readStream;
        private string deviceAddress;
        /// <summary>
        /// Passed unchanged to every ConfirmedPrivateTransfer call.
        /// </summary>
        private bool requestFlag;
        private ushort port;

        /// <summary>
        /// No connection is made here; with a non-null client the transport is usable at once.
        /// </summary>
        public BacnetPrivateTransport(IBacnetClient client, string deviceAddress, ushort port, bool requestFlag)
        {
            this.client = client;
            this.deviceAddress = deviceAddress;
            this.SetPort(port);
            this.requestFlag = requestFlag;
        }

        public ushort GetPort()
        {
            return port;
        }

        public void SetPort(ushort value)
        {
            port = value;
        }

        public override bool IsOpen => client != null;

        public override void Open()
        {
        }

        public override void Close()
        {
            if (readStream != null)
            {
                readStream.Close();
                readStream = null;
            }

            if (this.writeBuffer != null)
            {
                this.writeBuffer.Close();
                this.writeBuffer = null;
            }

            client = null;
        }

        /// <summary>
        /// A read with no reply loaded, or with the reply fully consumed, throws EndOfFile. For
        /// example, a 10-byte reply read in chunks of 4 returns 4, 4 and 2, and the fourth call
        /// throws.
        /// </summary>
        public override int Read(byte[] buffer, int offset, int length)
        {
            try
            {
                if (((readStream != null) && (readStream.Position >= readStream.Length)) || (readStream == null))
                {
                    throw new TTransportException(TTransportException.ExceptionType.EndOfFile,
                        "End of buffer reached");
                }

                if (readStream != null)
                {
                    return readStream.Read(buffer, offset, length);
                }
            }
            catch (IOException ex)
            {
                // Stream failures surface as Thrift transport errors, so Thrift callers see a
                // single exception type.
                throw new TTransportException(TTransportException.ExceptionType.Unknown, ex.ToString());
            }

            return 0;
        }

        public override void Write(byte[] buffer, int offset, int length)
        {
            this.writeBuffer.Write(buffer, offset, length);
        }

        public override void Flush()
        {
            try
            {
                // Returning here still runs the finally block, so anything written while closed is
                // discarded.
                if (client == null)
                {
                    return;
                }

                var length = (int) this.writeBuffer.Length;
                var data = new byte[length];
                // Writing left the position at the end, so without rewinding the read below would
                // get 0 bytes and log a "no data" error.
                this.writeBuffer.Seek(0, SeekOrigin.Begin);
                // An empty buffer sends nothing and leaves readStream as it was.
                if (this.writeBuffer.Read(data, 0, length) <= 0)
                {
                    ServiceLocator.GetLogWriter().LogError("Discovery: Error while writing: No data written", false);
                    return;
                }

                var request = data;
                var result = client.ConfirmedPrivateTransfer(deviceAddress, GetPort(), request, requestFlag);
                if (result.IsSuccessful)
                {
                    // The payload is taken either directly from an octet string or, for a generic
                    // value, by converting it into an octet string first.
                    if (result.ResultData.ServiceParameters is BACnet_OctetString)
                    {
                        var octetString = (BACnet_OctetString) result.ResultData.ServiceParameters;
                        var bytes = octetString.GetByteArrayValue();
                        if ((bytes != null) && (bytes.Length != 0))
                        {
                            readStream = new System.IO.MemoryStream(bytes);
                        }
                    }
                    else if (result.ResultData.ServiceParameters is BACnet_Any)
                    {
                        var octetString = new BACnet_OctetString();
                        octetString.SetValue((BACnet_Any) result.ResultData.ServiceParameters);
                        var bytes = octetString.GetByteArrayValue();
                        if ((bytes != null) && (bytes.Length != 0))
                        {
                            readStream = new System.IO.MemoryStream(bytes);
                        }
                    }
                }
                else
                {
                    // A failed transaction is only logged, so a following Read sees the old stream
                    // or throws EndOfFile.
                    ServiceLocator.GetLogWriter().LogConditional(
                        "Discovery: Error while writing: The transaction was not successful", false);
                }
            }
            catch (IOException ex)
            {
                throw new TTransportException(TTransportException.ExceptionType.Unknown, ex.ToString());
            }
            finally
            {
                // Runs after success, early return and exception alike, so each message starts
                // from an empty buffer.
                this.writeBuffer = new System.IO.MemoryStream();
            }
        }

        private bool disposed;

        /// <summary>
        /// Does the same cleanup as Close. The disposed flag is set even for a finalizer-style call
        /// with disposing false.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (!disposed)
            {
                if (disposing)
                {
                    if (readStream != null)
                    {
                        readStream.Close();
                        readStream = null;
                    }

                    if (this.writeBuffer != null)
                    {
                        this.writeBuffer.Close();
                        this.writeBuffer = null;
                    }

                    client = null;
                }
            }

            disposed = true;
        }
    }
}
