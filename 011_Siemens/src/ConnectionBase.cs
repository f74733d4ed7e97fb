using System;

/// <summary>
/// Byte connection to a device (e.g. a serial port): open, write, close, and received data
/// delivered through DataReceived.
/// </summary>
internal abstract class ConnectionBase : IDisposable
{
    protected bool disposed;

    public event EventHandler<byte[]> DataReceived;

    public abstract bool IsOpen { get; }

    public abstract void Open();

    public abstract void Close();

    public abstract void Write(byte[] buffer, int count);

    public void Dispose()
    {
        Dispose7(true);
        GC.SuppressFinalize(this);
    }

    protected abstract void Dispose7(bool disposing);

    /// <summary>
    /// Hands received bytes to the subscribers.
    /// </summary>
    protected void OnData(byte[] data)
    {
        DataReceived?.Invoke(this, data);
    }
}
