using System;

/// <summary>
/// Event data holding a payload
/// </summary>
internal sealed class PayloadEventArgs : EventArgs
{
	public byte[] Payload;
}
