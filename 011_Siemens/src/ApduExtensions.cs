internal static class ApduExtensions
{
    /// <summary>
    /// Gets the maximum APDU length for the endpoint's service type.
    /// </summary>
    public static uint GetMaxApduLength(this NetworkEndpoint endpoint)
    {
        // Any owner other than MS/TP gets 1024 bytes; MS/TP is limited to 480.
        if (endpoint.GetOwner() != ServiceType.Mstp)
        {
            return 1024u;
        }
        return 480u;
    }
}
