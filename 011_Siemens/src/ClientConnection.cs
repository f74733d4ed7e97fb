/// <summary>
/// Pairs a Thrift transport with a client mode, both fixed at construction; the two getters return
/// them unchanged, and GetProtocol returns the mode.
/// </summary>
internal sealed class ClientConnection
{
    private readonly Thrift.Transport.TTransport _transport;
    private readonly VersionChecker.ClientMode _clientMode;
    public ClientConnection(Thrift.Transport.TTransport t, VersionChecker.ClientMode mode)
    {
        _transport = t;
        _clientMode = mode;
    }
    public Thrift.Transport.TTransport GetTransport()
    {
        return _transport;
    }
    public VersionChecker.ClientMode GetProtocol()
    {
        return _clientMode;
    }
}
