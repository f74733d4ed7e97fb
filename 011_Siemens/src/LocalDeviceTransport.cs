/*
 * Sends one request at a time over a serial connection that is opened on first use. SendRequest
 * clears the shared receive buffer, writes the encoded frame and then blocks on an event. The
 * serial data handler sets that event after it appends each received chunk. The reply is decoded
 * from the bytes buffered when the wait returns, and serial access failures come back as a
 * NotConnected result rather than an exception.
 */
using System;
using System.IO;
using System.Threading;
using Siemens.SelvoLor.DeviceAccessTransports.Interfaces;

/// <summary>
/// Transport to a device attached to a local serial port: each request is sent as one serial
/// frame (FrameCodec) and the reply frame is awaited up to the request's timeout.
/// </summary>
internal sealed class LocalDeviceTransport : MemoryTransportBase
{
    private readonly string portName;
    private readonly FrameCodec codec = new FrameCodec();
    /// <summary>
    /// Filled by OnData from the serial port's callback and read by SendRequest; every access to it
    /// takes a lock on the stream itself.
    /// </summary>
    private readonly MemoryStream received = new MemoryStream();
    private readonly AutoResetEvent dataArrived = new AutoResetEvent(false);
    private SerialPortConnection connection;

    public LocalDeviceTransport(string portName)
    {
        this.portName = portName;
        SetTransportAddress(portName);
    }

    /// <summary>
    /// Name of the serial port.
    /// </summary>
    public string GetAddress()
    {
        return portName;
    }

    public override RequestResult SendRequest(RequestParams core)
    {
        var result = new RequestResult();
        try
        {
            EnsureOpen();
            lock (received)
            {
                // Drops bytes left over from an earlier exchange, so the decode below sees only
                // data that arrived after this point.
                received.SetLength(0);
            }

            byte[] frame = codec.Encode(core.Data);
            connection.Write(frame, frame.Length);
            // A timeout of zero or less waits without limit. For example, Timeout 500 waits up to
            // 500 ms and then returns the Timeout error code with no data.
            if (!dataArrived.WaitOne(core.Timeout > 0 ? core.Timeout : Timeout.Infinite))
            {
                result.Error.ErrCode = (int)TransportErrorCode.Timeout;
                return result;
            }

            byte[] reply;
            lock (received)
            {
                // Decodes whatever bytes have been collected at the moment the event fired.
                reply = codec.Decode(received.ToArray());
            }

            result.Data = reply;
            result.Bytes = reply.Length;
            result.Error.ErrCode = (int)TransportErrorCode.Success;
        }
        catch (IOException ex)
        {
            result.Error.ErrCode = (int)TransportErrorCode.NotConnected;
            result.Error.Message = ex.Message;
        }
        catch (UnauthorizedAccessException ex)
        {
            result.Error.ErrCode = (int)TransportErrorCode.NotConnected;
            result.Error.Message = ex.Message;
        }

        return result;
    }

    /// <summary>
    /// Leaves the MS/TP client: closes the serial port.
    /// </summary>
    public void ExistMstpClient()
    {
        connection?.Dispose();
        // Cleared so the next SendRequest builds and opens a new connection.
        connection = null;
    }

    private void EnsureOpen()
    {
        // The handler is attached only when a connection object is created, so reopening a closed
        // port does not subscribe OnData a second time.
        if (connection == null)
        {
            connection = new SerialPortConnection(portName);
            connection.DataReceived += OnData;
        }

        if (!connection.IsOpen)
        {
            connection.Open();
        }
    }

    private void OnData(object sender, byte[] data)
    {
        lock (received)
        {
            received.Write(data, 0, data.Length);
        }

        dataArrived.Set();
    }
}
