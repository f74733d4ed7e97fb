using System;
using System.IO;

/// <summary>
/// Memory-backed byte channel: written bytes are collected and handed to the subscribers on Flush.
/// </summary>
internal sealed class MemoryByteStream : IByteStream
{
    private readonly MemoryStream buffer = new MemoryStream();
    private EventHandler<byte[]> dataReceived;

    public void SubscribeDataReceived(EventHandler<byte[]> handler)
    {
        dataReceived += handler;
    }

    public void UnsubscribeDataReceived(EventHandler<byte[]> handler)
    {
        dataReceived -= handler;
    }

    public void WriteBytes(byte[] data, int length)
    {
        buffer.Write(data, 0, length);
    }

    public void Flush()
    {
        byte[] data = buffer.ToArray();
        buffer.SetLength(0);
        dataReceived?.Invoke(this, data);
    }

    public void Dispose()
    {
        buffer.Dispose();
    }
}
