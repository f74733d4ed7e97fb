namespace Siemens.SelvoLor.DeviceAccessTransports.Interfaces
{
    /// <summary>
    /// This interface handles the relations between individual transports
    /// </summary>
    public interface IStack
    {
        /// <summary>
        /// This property provides an interface to the transport instance
        /// </summary>
        ITransport Transport
        {
            // All properties are get-only, so callers cannot swap a stack's transport, connection
            // or settings; they reach them through the stack.
            get;
        }

        /// <summary>
        /// This property provides an interface to the connection instance
        /// </summary>
        IConnectionMgmt Connection
        {
            get;
        }

        /// <summary>
        /// This property provides an interface to the setting instance
        /// </summary>
        IConnectionSettings Settings
        {
            get;
        }

        /// <summary>
        /// This property provides the name of this instance
        /// </summary>
        string InstanceName
        {
            get;
        }
    }
}
