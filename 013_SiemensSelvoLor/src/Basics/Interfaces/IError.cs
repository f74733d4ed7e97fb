namespace Siemens.SelvoLor.Basics.Interfaces
{
    /// <summary>
    /// Defines the status of an error object
    /// </summary>
    public enum ErrorStatus
    {
        /// <summary>
        /// Values rise with severity, so statuses can be compared numerically.
        /// </summary>
        Normal = 0,
        Information = 1,
        Warning = 2,
        Error = 3,
        Fatal = 4
    }

    /// <summary>
    /// This interface defines commom error members.
    /// </summary>
    public interface IError
    {
        /// <summary>
        /// Gets the error description string.
        /// </summary>
        string ErrorDescription { get; set; }

        /// <summary>
        /// Gets the status of the error.
        /// </summary>
        ErrorStatus Status { get; set; }
    }
}
