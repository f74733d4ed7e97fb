/*
 * Compares networks by turning each IPv4 address and mask into a 32-bit number and ANDing address
 * with mask.
 */
using System.Net;
using Siemens.SelvoLor.Basics.Basics.Net;

internal static class NetworkExtensions
{
    /// <summary>
    /// Compares the network of this interface with the network formed by the two given addresses.
    /// </summary>
    public static bool IsSameSubnet(this NetworkInformation networkInformation, IPAddress address, IPAddress subnetMask)
    {
        IPAddress ownMask, ownAddress;
        // If the stored mask or address string cannot be parsed, the subnets are treated as
        // different.
        if (IPAddress.TryParse(networkInformation.SubnetMask, out ownMask) && IPAddress.TryParse(networkInformation.IpAddress, out ownAddress))
        {
            long ownNetwork = ToLong(ownMask) & ToLong(ownAddress);
            long otherNetwork = ToLong(address) & ToLong(subnetMask);
            return ownNetwork == otherNetwork;
        }
        return false;
    }

    private static long ToLong(IPAddress address)
    {
        if (address == null)
        {
            address = IPAddress.None;
        }
        byte[] bytes = address.GetAddressBytes();
        return bytes[3] + (bytes[2] << 8) + (bytes[1] << 16) + ((long)bytes[0] << 24);
    }
}
