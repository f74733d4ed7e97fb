namespace Siemens.SelvoLor.DeviceAccessTransports.Interfaces
{
    /// <summary>
    /// This interface is for transports settings to handle the different IConnectionSettings implementation for MSTP transports
    /// </summary>
    public interface IMSTPConnectionSettings
    {
        /// <summary>
        /// set network number for each object
        /// </summary>
        /// <param name="networkNr">Input network number</param>
        /// <returns>if the number is legal, return true; otherwise return false</returns>
        bool SetNetworkNumber(int networkNr);
    }
}
