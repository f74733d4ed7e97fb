namespace Siemens.SelvoLor.SDU1.Connections.Win
{
    /// <summary>
    /// Message texts of the device connection.
    /// </summary>
    internal static class MessageResource
    {
        /// <summary>Reported when no device client is connected.</summary>
        public const string WIN_405_Text = "No device client is connected.";
    }
}
