namespace Siemens.SelvoLor.Basics.Basics
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Defines the <see cref="AbtBaseException"/>
    /// </summary>
    [Serializable]
    public class AbtBaseException : Exception
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AbtBaseException"/> class.
        /// </summary>
        public AbtBaseException()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AbtBaseException"/> class.
        /// </summary>
        /// <param name="message">The message<see cref="string"/></param>
        public AbtBaseException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AbtBaseException"/> class.
        /// </summary>
        /// <param name="message">The message<see cref="string"/></param>
        /// <param name="innerException">The innerException<see cref="Exception"/></param>
        public AbtBaseException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AbtBaseException"/> class.
        /// </summary>
        /// <param name="serializationInfo">The serializationInfo<see cref="SerializationInfo"/></param>
        /// <param name="streamingContext">The streamingContext<see cref="StreamingContext"/></param>
        protected AbtBaseException(SerializationInfo serializationInfo, StreamingContext streamingContext)
            : base(serializationInfo, streamingContext)
        {
        }
    }
}
