/*
 * Validates IPv4 host addresses and subnet masks. On the first rule broken, each method returns
 * false with a localized message formatted for the given provider; otherwise it returns true with
 * an empty message. Addresses are rejected when they equal IPAddress.Broadcast, start with 0, 127
 * or 224 to 255, or end in 0 or 255. Masks must not start with 0 and must be a run of one bits
 * followed only by zeros.
 */
using Siemens.SelvoLor.Basics.Basics.Properties;
using System;
using System.Net;

namespace Siemens.SelvoLor.Basics.Basics.Extensions
{
    public static class IPAddressCheckExtension
    {
        public static bool IPAddressValid(this IPAddress ipAddress, IFormatProvider cultureInfo, out string errorMessage)
        {
            if (ipAddress == null)
            {
                throw new ArgumentNullException("ipAddress");
            }

            errorMessage = string.Empty;

            byte[] ipAddressBytes = ipAddress.GetAddressBytes();

            if (ipAddressBytes.Length == 0)
            {
                errorMessage = string.Format(cultureInfo, Resources.Error_InvalidIP);
                return false;
            }

            // The rules run in order and the first match sets the message, so the broadcast
            // address reports the broadcast message rather than a first-byte or last-byte one.
            if (ipAddress.Equals(IPAddress.Broadcast))
            {
                errorMessage = string.Format(cultureInfo, Resources.IpAddressEditor_Invalid_Broadcast, ipAddress);
                return false;
            }

            // Check for restricted IP addresses
            // http://en.wikipedia.org/wiki/Reserved_IP_addresses
            // 0.x.x.x
            if (ipAddressBytes[0] == 0)
            {
                errorMessage = string.Format(cultureInfo, Resources.IpAddressEditor_Invalid_HighestByteZero, ipAddress);
                return false;
            }

            // 127.x.x.x
            if (ipAddressBytes[0] == 127)
            {
                errorMessage = string.Format(cultureInfo, Resources.IpAddressEditor_Invalid_Loopback, ipAddress);
                return false;
            }

            // x.x.x.0
            if (ipAddressBytes[ipAddressBytes.Length - 1] == 0)
            {
                errorMessage = string.Format(cultureInfo, Resources.IpAddressEditor_Invalid_NetworkNotHost, ipAddress);
                return false;
            }
            // x.x.x.255
            if (ipAddressBytes[ipAddressBytes.Length - 1] == 255)
            {
                errorMessage = string.Format(cultureInfo, Resources.IpAddressEditor_Invalid_NetworkBroadcast, ipAddress);
                return false;
            }

            // 224.x.x.x to 239.x.x.x
            if ((ipAddressBytes[0] >= 224) && (ipAddressBytes[0] <= 239))
            {
                errorMessage = string.Format(cultureInfo, Resources.IpAddressEditor_Invalid_Multicast, ipAddress);
                return false;
            }

            // 240.x.x.x to 254.x.x.x
            if ((ipAddressBytes[0] >= 240) && (ipAddressBytes[0] <= 254))
            {
                errorMessage = string.Format(cultureInfo, Resources.IpAddressEditor_Invalid_Reserved, ipAddress);
                return false;
            }

            // 255.x.x.x
            if (ipAddressBytes[0] >= 255)
            {
                errorMessage = string.Format(cultureInfo, Resources.IpAddressEditor_Invalid_HighestByte255, ipAddress);
                return false;
            }

            return true;
        }

        public static bool SubnetMaskValid(this IPAddress subnetMask, IFormatProvider cultureInfo, out string errorMessage)
        {
            if (subnetMask == null)
            {
                throw new ArgumentNullException("subnetMask");
            }

            errorMessage = string.Empty;

            byte[] subnetMaskBytes = subnetMask.GetAddressBytes();

            // 0.x.x.x
            if (subnetMaskBytes[0] == 0)
            {
                errorMessage = string.Format(cultureInfo, Resources.IpAddressEditor_Invalid_SubnetMask_FirstBit, subnetMask);
                return false;
            }

            // check for well-formed subnetmask - no 1 after 0
            bool zeroBitFound = false;
            // Scans all 32 bits, starting at the least significant bit of the last byte and moving
            // upward. The flag holds whether the bit just scanned was set. A clear bit right after
            // a set one means a zero sits above a one, so the mask is rejected.
            for (int i = 3; i >= 0; i--)
            {
                for (int j = 0; j < 8; j++)
                {
                    // Example: a mask with last byte 0xFF and third byte 0x00 fails at the third
                    // byte's lowest bit, while 0xFF 0xFF 0xFF 0x00 passes because its zeros all
                    // come first in scan order.
                    bool isBitSet = ((subnetMaskBytes[i] >> j) & 1) == 1;

                    if (zeroBitFound && !isBitSet)
                    {
                        errorMessage = string.Format(cultureInfo, Resources.IpAddressEditor_Invalid_SubnetMask_Mix, subnetMask);
                        return false;
                    }

                    zeroBitFound = isBitSet;
                }
            }

            return true;
        }
    }
}
