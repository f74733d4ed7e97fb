/*
 * Sends Thrift messages by confirmed private transfer but ignores the immediate reply; replies
 * arrive asynchronously instead. Open fetches the shared client and subscribes OnDataReceived,
 * which queues each incoming payload. A caller must call TryLoadNextMessage to move the next
 * queued message into the read stream before Read can return data. TakeReadStream hands that
 * stream over and clears it. Close and Dispose unsubscribe and release the streams, but queued
 * messages stay in the queue.
 */
using System;
using System.Collections.Concurrent;
using System.IO;

using BACnetAPIs;

using Thrift.Transport;

namespace Siemens.SelvoLor.Mobile.API.Win
{
    internal sealed class QueuedBufferTransport : TTransport
    {
        /// <summary>
        /// Null until Open, which makes IsOpen false and Flush a silent no-op.
        /// </summary>
        private IBacnetClient client;
        private readonly string deviceAddress;
        private readonly bool requestFlag;
        /// <summary>
        /// Filled from the subscription callback and drained by TryLoadNextMessage, possibly on
        /// different threads.
        /// </summary>
        private readonly ConcurrentQueue<byte[]> receivedMessages = new System.Collections.Concurrent.ConcurrentQueue<byte[]>();
        /// <summary>
        /// Serializes swaps of readStream and checks of the queue.
        /// </summary>
        private readonly object syncRoot = new object();
        private System.IO.MemoryStream writeBuffer = new System.IO.MemoryStream();
        private System.IO.MemoryStream readStream;

        private readonly ushort port;

        /// <summary>
        /// Only stores the target; no client exists until Open is called.
        /// </summary>
        public QueuedBufferTransport(string deviceAddress, ushort port, bool requestFlag)
        {
            this.deviceAddress = deviceAddress;
            this.port = port;
            this.requestFlag = requestFlag;
        }

        /// <summary>
        /// Events with null arguments or null data are dropped rather than queued.
        /// </summary>
        private void OnDataReceived(object sender, DataReceivedEventArgs args)
        {
            if (args?.GetData() != null)
            {
                receivedMessages.Enqueue(args.GetData());
            }
        }

        private ushort GetPort()
        {
            return port;
        }

        public override bool IsOpen => client != null;

        /// <summary>
        /// Reports queued messages not yet loaded, not bytes left in the current read stream.
        /// </summary>
        public bool HasPendingData()
        {
            lock (syncRoot)
            {
                return receivedMessages.Count > 0;
            }
        }

        public override void Open()
        {
            client = ServiceHost2.GetInstance().GetClient();
            // Recreates the buffer that Close nulls, so a closed transport can be opened again.
            writeBuffer = writeBuffer ?? new System.IO.MemoryStream();
            client.SubscribeAlarms(OnDataReceived);
        }

        /// <summary>
        /// Stops further queuing; messages already queued are kept and remain loadable.
        /// </summary>
        public override void Close()
        {
            if (readStream != null)
            {
                readStream.Close();
                readStream = null;
            }

            if (writeBuffer != null)
            {
                writeBuffer.Close();
                writeBuffer = null;
            }

            if (client != null)
            {
                client.UnsubscribeAlarms(OnDataReceived);
            }

            client = null;
        }

        /// <summary>
        /// Reads only the message loaded by TryLoadNextMessage. It throws EndOfFile when none is
        /// loaded or the loaded one is exhausted.
        /// </summary>
        public override int Read(byte[] buffer, int offset, int length)
        {
            try
            {
                if ((readStream != null && readStream.Position >= readStream.Length) || readStream == null)
                {
                    throw new TTransportException(TTransportException.ExceptionType.EndOfFile, StringTable.bnp(1032909790));
                }

                if (readStream != null)
                {
                    return readStream.Read(buffer, offset, length);
                }
            }
            catch (IOException ex)
            {
                throw new TTransportException(TTransportException.ExceptionType.Unknown, ex.ToString());
            }

            return 0;
        }

        public override void Write(byte[] buffer, int offset, int length)
        {
            writeBuffer.Write(buffer, offset, length);
        }

        public override void Flush()
        {
            try
            {
                if (client == null)
                {
                    return;
                }

                // The buffer is rewound before copying because writing left its position at the
                // end.
                var length = (int) writeBuffer.Length;
                var data = new byte[length];
                writeBuffer.Seek(0, SeekOrigin.Begin);
                if (writeBuffer.Read(data, 0, length) <= 0)
                {
                    ServiceLocator.GetLogWriter().LogError(StringTable.bnp(1032909726), false);
                    return;
                }

                var request = data;
                // The transfer result is discarded; any answer is expected through the
                // subscription.
                client.ConfirmedPrivateTransfer(deviceAddress, GetPort(), request, requestFlag);
            }
            catch (IOException ex)
            {
                throw new TTransportException(TTransportException.ExceptionType.Unknown, ex.ToString());
            }
            catch (Exception ex)
            {
                ServiceLocator.GetLogWriter().LogException(StringTable.bnp(1032909736), ex, false);
            }
            finally
            {
                // Resets the buffer after every path, so the next message starts empty.
                writeBuffer = new System.IO.MemoryStream();
            }
        }

        /// <summary>
        /// Hands the current stream to the caller, who then owns it. Until the next
        /// TryLoadNextMessage call, Read throws EndOfFile.
        /// </summary>
        public System.IO.MemoryStream TakeReadStream()
        {
            lock (syncRoot)
            {
                var stream = readStream;
                readStream = null;
                return stream;
            }
        }

        /// <summary>
        /// Replaces readStream with the oldest queued message. With two queued messages, the first
        /// two calls return true and the third returns false, leaving the last loaded stream in
        /// place.
        /// </summary>
        public bool TryLoadNextMessage()
        {
            lock (syncRoot)
            {
                if (receivedMessages.TryDequeue(out var message))
                {
                    readStream = new System.IO.MemoryStream(message);
                    return true;
                }
            }

            return false;
        }

        private bool disposed;

        /// <summary>
        /// Does the same cleanup as Close, including the unsubscribe, at most once. The flag is set
        /// even when disposing is false.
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

                    if (writeBuffer != null)
                    {
                        writeBuffer.Close();
                        writeBuffer = null;
                    }

                    if (client != null)
                    {
                        client.UnsubscribeAlarms(OnDataReceived);
                    }

                    client = null;
                }
            }

            disposed = true;
        }
    }
}
