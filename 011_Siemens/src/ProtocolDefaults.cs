using System.Text;

/// <summary>
/// Default values of the transport protocol
/// </summary>
internal static class ProtocolDefaults
{
	public static readonly byte[] Key;
	public static readonly int Port;
	public static readonly int SecondaryPort;

	static ProtocolDefaults()
	{
		Key = Encoding.ASCII.GetBytes(StringTable.Get(1032907359));
		Port = 29000;
		// The secondary port is always the next port after the main one, 29001.
		SecondaryPort = Port + 1;
	}
}
