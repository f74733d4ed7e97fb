internal sealed partial class RestartDeviceClient
{
    private sealed partial class ConnectContext
    {
        /// <summary>
        /// Hands the host the client's private-transfer transport when it asks for a connection.
        /// </summary>
        public ClientConnection OnStatus(string name, int status)
        {
            return new ClientConnection(owner._transport, connectionMode);
        }
    }
}
