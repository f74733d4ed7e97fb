using System;

/// <summary>
/// Event data holding received bytes
/// </summary>
internal sealed class DataReceivedEventArgs : EventArgs
{
	private readonly byte[] _data;

	public DataReceivedEventArgs(byte[] data)
	{
		_data = data;
	}

	public byte[] GetData()
	{
		return _data;
	}
}
