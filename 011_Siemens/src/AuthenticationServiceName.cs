namespace Siemens.BT.authentication
{
    internal sealed partial class AuthenticationService
    {
        /// <summary>
        /// Service address of the authentication service: sessions to it are opened under this name.
        /// </summary>
        public const string ProtocolName = "authentication";
    }
}
