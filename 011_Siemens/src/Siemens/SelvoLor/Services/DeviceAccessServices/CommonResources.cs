namespace Siemens.SelvoLor.Services.DeviceAccessServices
{
    /// <summary>
    /// Texts and fixed values of the DICP device service.
    /// </summary>
    internal static class CommonResources
    {
        /// <summary>{0} the called member, {1} the error message.</summary>
        public const string API_CallFailedExceptionStringFormat = "Call to {0} failed: {1}";

        public const string UnspecifiedError = "Unspecified error.";

        public const string NetworkNotConnected = "The network is not connected.";

        /// <summary>Scope filter of a discovery request.</summary>
        public const string DiscoverServiceName = "DICP";

        /// <summary>Prefix of the origin (sender id) of a request, followed by a GUID.</summary>
        public const string UuidPrefix = "urn:uuid:";

        /// <summary>{0} the address, {1} the port.</summary>
        public const string AddressPortFormat = "{0}:{1}";

        public const string AddressChangedPrefix = "Device address changed from ";

        public const string AddressChangedInfix = " to ";

        public const string AddressChangedSuffix = ".";

        /// <summary>Unconfigure level that resets the device for commissioning.</summary>
        public const string UnconfigureLevelCommission = "commission";

        /// <summary>Unconfigure level that only drops the connection settings.</summary>
        public const string UnconfigureLevelConnect = "connect";
    }
}
