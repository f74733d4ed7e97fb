/// <summary>
/// Outcome of an operation on the discovery (DICP) connection.
/// </summary>
public enum OperationCode
{
    Success = 0,
    Failed,
    UnspecifiedError,
    ServiceNotConnected,
    RequestRejected,
    NetworkNotConnected,
    AlreadyConnected,
}
