using System;

/// <summary>
/// The RecvdTransportEventArgs
/// </summary>
internal sealed class DataEventArgs : EventArgs
{
    /// <summary>
    /// Set once in the constructor; the private setter keeps it read-only from outside.
    /// </summary>
    private NetworkEndpoint data;

    #region Constructor.

    public DataEventArgs(NetworkEndpoint status)
    {
        SetData(status);
    }

    #endregion Constructor.

    #region Property Accessors.
    /// <summary>
    /// The GetData.
    /// </summary>
    /// <returns>The <see cref="NetworkEndpoint"/>.</returns>
    public NetworkEndpoint GetData()
    {
        return data;
    }

    /// <summary>
    /// The SetData.
    /// </summary>
    /// <param name="value">The value<see cref="NetworkEndpoint"/>.</param>
    private void SetData(NetworkEndpoint value)
    {
        data = value;
    }

    #endregion  Property Accessors.
}
