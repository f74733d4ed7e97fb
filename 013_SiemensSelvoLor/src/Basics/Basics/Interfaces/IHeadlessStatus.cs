namespace Siemens.SelvoLor.Basics.Basics.Interfaces
{
    /// <summary>
    /// Interface for managing HeadlessStatus logging
    /// </summary>
    public interface IHeadlessStatus
    {
        /// <summary>
        /// Gets whether the Headless got started.  
        /// </summary>
        bool IsHeadlessStarted { get; }

    }

}
