using System;

internal static class StringEndpointExtensions
{
    /// <summary>
    /// Takes the part after the single colon; no colon, more than one colon or a non-numeric port
    /// all give 47808.
    /// </summary>
    public static uint GetPortOrDefault(this string URI)
    {
        string[] ipPortString = URI.Split(':');
        uint port;
        // The second parameter is optional so check if we can convert it first
        // If not we set the default port
        if (ipPortString.Length == 2 && uint.TryParse(ipPortString[1], out port))
        {
            return port;
        }
        return 47808;
    }
    /// <summary>
    /// Null input throws. Three or more colons, as in an IPv6 text, give an empty string.
    /// </summary>
    public static string GetHostPart(this string URI)
    {
        // The address consists of ip:port, we only return the ip part
        string[] ipPortString = URI.Split(':');
        if (1 <= ipPortString.Length && ipPortString.Length <= 2)
        {
            return ipPortString[0];
        }
        return String.Empty;
    }
}
