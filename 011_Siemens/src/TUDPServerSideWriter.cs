using System.IO;
using System.Net;
using System.Net.Sockets;

/// <summary>
/// Writes a server's reply back to the sender of a request: the written bytes are collected and
/// sent as one datagram on Flush, over the socket the request came in on.
/// </summary>
internal sealed class TUDPServerSideWriter
{
    private readonly UdpClient client;
    private readonly EndPoint remoteEndPoint;
    private readonly MemoryStream buffer = new MemoryStream();

    public TUDPServerSideWriter(UdpClient client, EndPoint remoteEndPoint)
    {
        this.client = client;
        this.remoteEndPoint = remoteEndPoint;
    }

    public void Write(byte[] data, int offset, int length)
    {
        buffer.Write(data, offset, length);
    }

    public void Flush()
    {
        byte[] datagram = buffer.ToArray();
        buffer.SetLength(0);
        if (datagram.Length > 0)
        {
            client.Client.SendTo(datagram, remoteEndPoint);
        }
    }
}
