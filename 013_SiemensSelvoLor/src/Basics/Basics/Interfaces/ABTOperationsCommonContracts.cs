using System;
using System.Collections.Generic;

namespace Siemens.SelvoLor.Basics.Basics.Interfaces
{
    /// <summary>
    /// Compile result enumeration.
    /// </summary>
    public enum CompileResult
    {
        /// <summary>
        /// The execution was executed.
        /// </summary>
        Success = 0,
        /// <summary>
        /// The operation failed due to various reasons.
        /// </summary>
        Error = 1,
        /// <summary>
        /// The operation failed when attempting to lock the ZMO/BIS Device when executing a reverse compile.
        /// </summary>
        ErrorCannotLockDeviceEntity = 2,
        /// <summary>
        /// The baseline between ZMO/BIS Device and IDM does not match when executing reverse compile.
        /// </summary>
        ErrorBaseLineMismatch = 3,
        /// <summary>
        /// The operation failed because of data changes requiring a full compile.
        /// </summary>
        ErrorFullCompileRequired = 4,
        /// <summary>
        /// The operation failed because the reverse compile is not possible.
        /// </summary>
        ErrorReverseCompileNotPossible = 5,
    }
    /// <summary>
    /// Result type of an ABT Operation.
    /// </summary>
    public interface ICompileResult
    {
        /// <summary>
        ///  Returns whether the operation completed successfully.
        /// </summary>
        bool Success { get; }

        /// <summary>
        /// Returns the outcome of the operation.
        /// </summary>
        CompileResult Result { get; }

    }

    /// <summary>
    /// Command interface executed for compile or reverse compile purposes.
    /// </summary>
    public interface ICompileCommand : IDisposable
    {
        /// <summary>
        /// Executes the command.
        /// </summary>
        /// <returns>Returns an ICommandResult.</returns>
        ICompileResult Execute();

        /// <summary>
        /// Commits the result. <see cref="Commit"/>
        /// </summary>
        /// <returns>Returns an ICommandResult.</returns>
        ICompileResult Commit();

        /// <summary>
        /// Performs a rollback. <see cref="Rollback"/>
        /// </summary>
        /// <returns>Returns an ICommandResult.</returns>
        ICompileResult Rollback();

    }
    /// <summary>
    /// Result codes an ABT result can have.
    /// </summary>
    public enum ResultCode
    {
        /// <summary>
        /// Severity values are spaced by 100, so a larger value always means a worse result and
        /// results can be compared by value.
        /// </summary>
        Success = 0,
        Warning = 100,
        Error = 200
    }

    /// <summary>
    /// A result may hold child results in AggregatedResults, so the overall severity of a tree is
    /// only known after walking every child.
    /// </summary>
    public interface IABTResult
    {
        /// <summary>
        /// Gets or sets the result severity.
        /// </summary>
        ResultCode Result { get; set; }

        /// <summary>
        /// Gets or sets the ErrorCode of an ABT action.
        /// </summary>
        int ErrorCode { get; set; }

        /// <summary>
        /// Gets or sets the message of this result.
        /// </summary>
        string Message { get; set; }

        /// <summary>
        /// Gets or sets the message of this result which should be displayed for end users. It has to be localized.
        /// </summary>
        string LocalizedMessage { get; set; }

        /// <summary>
        /// Returns the data of this result.
        /// </summary>
        IDictionary<string, object> Data { get; }

        /// <summary>
        /// Returns the aggregated results belonging to this result.
        /// </summary>
        List<IABTResult> AggregatedResults { get; }

        /// <summary>
        /// Adds an aggregated result.
        /// </summary>
        /// <param name="result">The aggregated result.</param>
        void AddAggregatedResult(IABTResult result);

        /// <summary>
        /// Adds data to this result.
        /// </summary>
        /// <param name="key">Key of the data.</param>
        /// <param name="value">The data value.</param>
        void AddDataObject(string key, object value);
    }

   
}
