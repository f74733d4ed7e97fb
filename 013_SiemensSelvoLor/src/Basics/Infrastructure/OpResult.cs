/*
 * Result wrappers that pair a success flag with result data, an optional message, an optional
 * exception and, in the two-parameter form, a flags value. The non-generic OpResult only offers
 * factory methods: GetSuccess sets the flag to true, and GetFailed sets it to false and can attach
 * an exception through the settable Exception property. Because these are structs, a copy taken
 * before Exception or Tag is set does not see the later assignment.
 */
namespace Siemens.SelvoLor.Basics.Infrastructure
{
    using System;

    public struct OpResult
    {
        /// <summary>
        /// Type arguments are inferred from resultData, so GetSuccess(5) gives an
        /// OpResult&lt;int&gt; with an empty message.
        /// </summary>
        public static OpResult<T> GetSuccess<T>(T resultData, string message = "")
        {
            return new OpResult<T>(true, resultData, message);
        }

        public static OpResult<TData, TFlags> GetSuccess<TData, TFlags>(TData resultData, TFlags flags, string message = "")
        {
            return new OpResult<TData, TFlags>(true, resultData, flags, message);
        }

        public static OpResult<T> GetFailed<T>(T resultData, string message = "")
        {
            return new OpResult<T>(false, resultData, message);
        }

        public static OpResult<T> GetFailed<T>(T resultData, Exception ex, string message = "")
        {
            // The exception is attached with an object initializer because no constructor takes
            // one.
            return new OpResult<T>(false, resultData, message) { Exception = ex };
        }

        public static OpResult<TData, TFlags> GetFailed<TData, TFlags>(TData resultData, TFlags flags, string message = "")
        {
            return new OpResult<TData, TFlags>(false, resultData, flags, message);
        }

        public static OpResult<TData, TFlags> GetFailed<TData, TFlags>(TData resultData, TFlags flags, Exception ex, string message = "")
        {
            return new OpResult<TData, TFlags>(false, resultData, flags, message) { Exception = ex };
        }
    }

    public struct OpResult<TResultData> : IOpResult<TResultData>, IOpResult
    {
        public bool IsSuccessful { get; }

        public TResultData ResultData { get; }

        public object Tag { get; set; }

        public Exception Exception { get; set; }

        public string Message { get; }

        /// <summary>
        /// Chaining to this() zeroes every field first, so Tag, Exception and any property left
        /// unassigned start at their defaults.
        /// </summary>
        private OpResult(bool IsSuccessful)
            : this()
        {
            this.IsSuccessful = IsSuccessful;
        }

        /// <summary>
        /// The default message is an empty string, whereas a default(OpResult&lt;T&gt;) made
        /// without any constructor has IsSuccessful false and a null Message.
        /// </summary>
        public OpResult(bool IsSuccessful, TResultData resultData, string message = "")
            : this(IsSuccessful)
        {
            this.IsSuccessful = IsSuccessful;
            this.ResultData = resultData;
            this.Message = message;
        }

        public override string ToString()
        {
            // For example, a successful result holding 42 formats as "True : 42", and a null
            // ResultData prints as nothing after the colon.
            return string.Format("{0} : {1}", this.IsSuccessful, this.ResultData);
        }
    }

    public struct OpResult<TResultData, TResultFlags> : IOpResult<TResultData, TResultFlags>
    {
        public bool IsSuccessful { get; }

        public Exception Exception { get; set; }

        public string Message { get; }

        public TResultData ResultData { get; }


        public TResultFlags ResultFlags { get; }

        /// <summary>
        /// Unlike the one-parameter form this constructor is public, so a flag-only result can be
        /// built with default data and flags and a null message.
        /// </summary>
        public OpResult(bool IsSuccessful)
            : this()
        {
            this.IsSuccessful = IsSuccessful;
        }

        /// <summary>
        /// ResultFlags keeps its default value here and is set only by the four-argument overload.
        /// </summary>
        public OpResult(bool IsSuccessful, TResultData resultData, string message = "")
            : this(IsSuccessful)
        {
            this.ResultData = resultData;
            this.Message = message;
        }

        public OpResult(bool IsSuccessful, TResultData resultData, TResultFlags resultFlags, string message = "")
            : this(IsSuccessful, resultData, message)
        {
            this.ResultFlags = resultFlags;
        }

        public override string ToString()
        {
            // Flags come before data, so success with flags 3 and data "x" formats as "True : 3 :
            // x".
            return string.Format("{0} : {1} : {2}", this.IsSuccessful, this.ResultFlags, this.ResultData);
        }
    }
}
