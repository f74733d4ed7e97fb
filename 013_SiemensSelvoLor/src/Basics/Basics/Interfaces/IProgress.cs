using System;

namespace Siemens.SelvoLor.Basics.Basics.Interfaces
{
    /// <summary>
    /// Interface for managing progress logging
    /// </summary>
    public interface IProgress
    {
        /// <summary>
        /// Gets whether a cancel has been requested.
        /// </summary>
        bool IsCanceled { get; }

        /// <summary>
        /// Gets or sets the maximum value of this progress.
        /// </summary>
        double ProgressMaximum { get; set; }

        /// <summary>
        /// Gets or sets the progress value.
        /// </summary>
        double ProgressValue { get; set; }

        /// <summary>
        /// Gets or sets the progress message.
        /// </summary>
        string Message { get; set; }

    }
}
