using System.ComponentModel.Design;

namespace Siemens.SelvoLor.Mobile.API
{
    /// <summary>
    /// The keys used by the H1 controller to identify file types
    /// </summary>
    public static class ControllerFileKeys
    {
        /// <summary>
        /// Key to identify firmware files.
        /// </summary>
        public const string FirmwareFileKey = @"H1Firmware";
        /// <summary>
        /// Key to identify Airlock keypath exchange (ACP) files.
        /// </summary>
        public const string ACPFileKey = @"ABTACCESSCONTROL";
    }
}
