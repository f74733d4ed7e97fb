using System;

/// <summary>
/// Event data of a transport channel's connection events.
/// </summary>
internal sealed class TransportEventArgs : EventArgs
{
}
