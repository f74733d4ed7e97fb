/// <summary>
/// Sends messages, errors and numeric codes as notifications and exposes a Thrift protocol.
/// </summary>
internal interface INotifier
{
    void NotifyMessage(string message);
    void NotifyError(string message);
    void NotifyCode(int code);
    Thrift.Protocol.TProtocol GetProtocol();
}
