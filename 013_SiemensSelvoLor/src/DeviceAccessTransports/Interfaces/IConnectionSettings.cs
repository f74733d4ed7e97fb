using System.Collections.Generic;

namespace Siemens.SelvoLor.DeviceAccessTransports.Interfaces
{
    /// <summary>
    /// This interface is for transports for Connection parameters setting, 
    /// which every single transport can have individual types. For example UDP Connection parameters
    /// contains IP Address and Host Port for destination address of that transport. Transports are
    /// responsible to allocate a structure for their own mentioned parameters if they plan to implement this interface.
    /// </summary>
    public interface IConnectionSettings
    {
        /// <summary>
        /// This is a interface for Connection Settings which accepts a list of key, value pair for specifying Connection Parameters
        /// in type of Dictionary.
        /// Each transport implements it's own setting based on this property setting.
        /// </summary>
        IDictionary<string, string> Setting
        {
            // Keys and values are plain strings, so each transport parses its own parameters, such
            // as a port number, and decides what a missing key or an unparsable value means.
            get;
            set;
        }
        /// <summary>
        /// Reads Connection Parameters from Storage media
        /// </summary>
        /// <returns></returns>
        ProtocolResultEx ReadConfig();
        /// <summary>
        /// Save Connection Parameters in Storage media
        /// </summary>
        /// <returns></returns>
        ProtocolResultEx WriteConfig();
    }
}
