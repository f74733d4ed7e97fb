using System;

namespace Siemens.SelvoLor.Basics.Basics.Helper
{
    /// <summary>
    /// Helper for online offline compatibility checks.
    /// </summary>
    public static class OnlineOfflineDeviceHelper
    {
        /// <summary>
        /// Check the offline and online device type.
        /// </summary>
        /// <param name="onlineDeviceType">Online device type.</param>
        /// <param name="offlineDeviceType">Offline device type.</param>
        /// <returns><c>True</c> if valid for download else <c>false</c>.</returns>
        public static bool OfflineOnlineDeviceTypeCompatible(string onlineDeviceType, string offlineDeviceType)
        {
            // Device types match when equal ignoring case; two nulls also count as equal, but a
            // null on only one side does not.
            return string.Equals(onlineDeviceType, offlineDeviceType, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Checks the offline and online serial number. 
        /// If both serial number are same then return true;
        /// </summary>
        /// <param name="onlineSerialNumber">Online serial number.</param>
        /// <param name="offlineSerialNumber">Offline serial number.</param>
        /// <param name="exactMatchRequired">Exact match is required, this is usually the case if, e.g., a version of one format runs multiple versions of another format.</param>
        /// <returns>
        /// <c>True</c> if valid for download else <c>false</c>.
        /// </returns>
        public static bool OfflineOnlineSerialNumberCompatible(string onlineSerialNumber, string offlineSerialNumber, bool exactMatchRequired = false)
        {
            // An empty, null or "~" offline serial number accepts any device, unless an exact
            // match is required.
            if (!exactMatchRequired &&
                (string.IsNullOrEmpty(offlineSerialNumber) || string.Equals(offlineSerialNumber, "~", StringComparison.OrdinalIgnoreCase)))
            {
                return true;
            }

            // With exact match required, "~" or empty offline values must appear literally online,
            // ignoring case.
            return string.Equals(onlineSerialNumber, offlineSerialNumber, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Checks the offline and online Application Format Version. 
        /// </summary>
        /// <param name="onlineSVSIdentifier">Online Application Format Version.</param>
        /// <param name="offlineSVSIdentifier">Offline Application Format Version.</param>
        /// <returns>
        /// <c>True</c> if valid for download else <c>false</c>.
        /// </returns>
        public static bool OfflineOnlineSVSIdentifierCompatible(SystemVersion onlineSVSIdentifier, SystemVersion offlineSVSIdentifier)
        {
            // Below 300 on both sides, a newer online major version is accepted (online 211,
            // offline 200 is compatible). An older one falls through to the equality check at the
            // end.
            if (offlineSVSIdentifier.MajorVersion < 300 && onlineSVSIdentifier.MajorVersion < 300)
            {
                // compare SLC names e.g 200-900
                if (onlineSVSIdentifier.MajorVersion >= offlineSVSIdentifier.MajorVersion)
                {
                    return true;
                }
            }

            // DXR 
            else if (offlineSVSIdentifier.MajorVersion >= 300 && onlineSVSIdentifier.MajorVersion >= 300 &&
                    //first version digit is the same
                    offlineSVSIdentifier.MajorVersion / 100 == onlineSVSIdentifier.MajorVersion / 100)
            {
                // comparison 300 - 359
                return onlineSVSIdentifier.MajorVersion >= offlineSVSIdentifier.MajorVersion;
            }

            // Mixed ranges and different hundreds digits must match exactly, so 299 against 300
            // and 300 against 400 both fail.
            return offlineSVSIdentifier.MajorVersion == onlineSVSIdentifier.MajorVersion;
        }

        /// <summary>
        /// Checks if the offline markup and online Engineering Load Context are compatible.
        /// </summary>
        /// <param name="onlineEngineeringLoadContext">Online Engineering Load Context from device.</param>
        /// <param name="offlineEngineeringLoadContext">Offline Engineering Load Context from markup.</param>
        /// <returns>
        /// <c>True</c> if Engineering Load Context are compatible else <c>false</c>.
        /// </returns>
        public static bool OfflineOnlineEngineeringLoadContextCompatible(string onlineEngineeringLoadContext, string offlineEngineeringLoadContext)
        {
            // The online context is checked here, not the offline one. A device reporting none or
            // "~" accepts any markup.
            if (string.IsNullOrEmpty(onlineEngineeringLoadContext) || string.Equals(onlineEngineeringLoadContext, "~", StringComparison.OrdinalIgnoreCase))
            {
                return true;
            }

            return string.Equals(onlineEngineeringLoadContext, offlineEngineeringLoadContext, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Gets the Controller Firmware version from the revision string. 
        /// </summary>
        /// <param name="firmwareRevision">Firmware Revision to parse.</param>
        /// <returns>SystemVerion of the firmware revision.</returns>
        public static SystemVersion GetFirmwareSVSNumberFromRevision(string firmwareRevision)
        {

            // The default of 300.0 is returned whenever the revision string is null or empty, or
            // its major or minor part does not parse.
            ushort majorVersion = 300;
            ushort minorVersion = 0;
            SystemVersion firmwareSVS = new SystemVersion(majorVersion, minorVersion);
            if (!string.IsNullOrEmpty(firmwareRevision))
            {
                int indexSVS = firmwareRevision.IndexOf("SVS-", StringComparison.Ordinal);

                // Without "SVS-" the revision is taken as major 100, minor 0.
                if (indexSVS != -1)
                {
                    // only the SVS is relevant for SVSIdentifier validation, extract the part
                    string svsVersion = firmwareRevision.Substring(indexSVS + 4);
                    // With no ':' after "SVS-", nothing is parsed and 300.0 is returned.
                    int indexSVSEnd = svsVersion.IndexOf(':');
                    if (indexSVSEnd != -1)
                    {
                        svsVersion = svsVersion.Substring(0, indexSVSEnd);
                        string[] versions = svsVersion.Split('.');
                        // A failed TryParse zeroes majorVersion, so the early return uses the
                        // untouched 300.0 default instead.
                        if (!ushort.TryParse(versions[0], out majorVersion))
                        {
                            return firmwareSVS;
                        }

                        // minor version might not be available for old firmware (100 series)
                        if (versions.Length > 1)
                        {
                            // A bad minor part also falls back to the full default, even though
                            // the major part already parsed.
                            if (!ushort.TryParse(versions[1], out minorVersion))
                            {
                                return firmwareSVS;
                            }
                        }
                    }
                }
                else
                {
                    // for any firmware without SVS(DMI) information
                    // we have to assume the SVS in range from 100 - 211
                    majorVersion = 100;
                }
            }

            // For example, "xx SVS-350.2:yy" yields 350.2, while "SVS-120:" yields 120.0.
            return new SystemVersion(majorVersion, minorVersion);
        }
    }
}
