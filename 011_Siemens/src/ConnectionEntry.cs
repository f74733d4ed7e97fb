using System;
using System.IO;
using System.IO.Ports;
using System.Net.Sockets;
using Siemens.SelvoLor.Services.DeviceAccessServices;
using Thrift.Transport;

/// <summary>
/// One named connection of the service locator: the Thrift transport to the device (TCP socket
/// or serial port, opened on creation) and the request processor that sends messages over it.
/// </summary>
internal sealed class ConnectionEntry : IDisposable
{
    private readonly string name;
    private IDisposable connection;

    /// <summary>
    /// text is the TCP port for TCP connections and the service path (body name) for HTTP ones.
    /// Throws ConnectionException when the connection cannot be opened.
    /// </summary>
    public ConnectionEntry(string name, TransportType transportType, string address, int ipPortNumeric, string text)
    {
        this.name = name;
        Address = address;
        IpPortNumeric = ipPortNumeric;
        IpPort = text;
        BodyName = text;
        ServiceAddress = transportType == TransportType.TransportTypeHttpClient ? text : string.Empty;
        try
        {
            Transport = Open(transportType);
        }
        catch (Exception ex) when (ex is SocketException || ex is IOException || ex is UnauthorizedAccessException || ex is FormatException || ex is ArgumentException)
        {
            throw new ConnectionException(ex.Message, ex);
        }

        RequestProcessor = SessionCache.GetOrCreate(name);
        RequestProcessor.RegisterStatusCallback((n, s) => new ClientConnection(Transport, VersionChecker.ClientMode.THRIFT_BINARY), false);
    }

    public string Address { get; }

    public string IpPort { get; }

    public int IpPortNumeric { get; }

    public string BodyName { get; }

    public string ServiceAddress { get; }

    public TTransport Transport { get; private set; }

    public IRequestProcessor RequestProcessor { get; private set; }

    public void CloseTransport()
    {
        Transport?.Close();
        connection?.Dispose();
        connection = null;
        SessionCache.Remove(name);
    }

    public void Dispose()
    {
        CloseTransport();
        Transport?.Dispose();
        Transport = null;
    }

    private TTransport Open(TransportType transportType)
    {
        if (transportType == TransportType.TCP)
        {
            var client = new TcpClient(Address, int.Parse(IpPort, System.Globalization.CultureInfo.InvariantCulture));
            connection = client;
            return new TStreamTransport(client.GetStream(), client.GetStream());
        }

        if (transportType == TransportType.USB)
        {
            var port = new SerialPort(Address);
            port.Open();
            connection = port;
            return new TStreamTransport(port.BaseStream, port.BaseStream);
        }

        // Other kinds (HTTP) carry no socket of their own.
        return null;
    }
}
