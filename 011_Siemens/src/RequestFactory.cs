using static Siemens.BT.Messaging.IBLTransport;

/// <summary>
/// Creates the client side of a messaging session: a transport that sends each Thrift call as one
/// request through a host's dispatcher, with the session context attached.
/// </summary>
internal static class RequestFactory
{
    /// <summary>
    /// Session on the host registered under the service uri.
    /// </summary>
    public static INotifier Create(string serviceUri, string targetUri, VersionChecker.ClientMode mode, string context)
    {
        return CreateSession(SessionCache.GetOrCreate(serviceUri).GetTransport(), targetUri, mode, context);
    }

    /// <summary>
    /// Session on the given dispatcher; targetUri addresses the service, context is the session
    /// header (e.g. the token after a login).
    /// </summary>
    public static INotifier CreateSession(IVersionedService transport, string targetUri, VersionChecker.ClientMode mode, string context)
    {
        return new MessagingTransport(transport, targetUri, mode, context);
    }
}
