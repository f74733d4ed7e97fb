using System;

namespace Siemens.SelvoLor.Basics.Infrastructure
{
    /// <summary>
    /// Result of an operation.
    /// </summary>
    internal interface IOpResult
    {
        /// <summary>
        /// Gets whether the operation was successful.
        /// </summary>
        bool IsSuccessful { get; }

        /// <summary>
        /// Gets or sets the exception raised by the operation, if any.
        /// </summary>
        Exception Exception { get; set; }

        /// <summary>
        /// Gets the message of the operation.
        /// </summary>
        string Message { get; }
    }

    /// <summary>
    /// Result of an operation carrying result data.
    /// </summary>
    /// <typeparam name="TResultData">The type of the result data.</typeparam>
    internal interface IOpResult<out TResultData> : IOpResult
    {
        /// <summary>
        /// Gets the result data.
        /// </summary>
        TResultData ResultData { get; }
    }

    /// <summary>
    /// Result of an operation carrying result data and result flags.
    /// </summary>
    /// <typeparam name="TResultData">The type of the result data.</typeparam>
    /// <typeparam name="TResultFlags">The type of the result flags.</typeparam>
    internal interface IOpResult<out TResultData, out TResultFlags> : IOpResult<TResultData>, IOpResult
    {
        /// <summary>
        /// Gets the result flags.
        /// </summary>
        TResultFlags ResultFlags { get; }
    }
}
