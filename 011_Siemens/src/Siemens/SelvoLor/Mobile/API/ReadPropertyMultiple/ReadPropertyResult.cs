namespace Siemens.SelvoLor.Mobile.API.ReadPropertyMultiple
{
    /// <summary>
    /// Container for the read operation result.
    /// </summary>
    public class ReadPropertyResult : ReadPropertyRequest
    {
        /// <summary>
        /// Typed as object, so callers must cast it according to the property; it is null when the
        /// read failed or no value was set.
        /// </summary>
        private object m_value;
        private ApiException m_exception;

        /// <summary>
        /// Initializes a new instance of the <see cref="ReadPropertyResult"/> class.
        /// </summary>
        public ReadPropertyResult()
        {
        }

        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        /// <value>The value.</value>
        public object Value
        {
            get
            {
                return m_value;
            }

            set
            {
                m_value = value;
            }
        }

        /// <summary>
        /// Gets or sets the exception.
        /// </summary>
        /// <value>The exception.</value>
        public ApiException Exception
        {
            get
            {
                return m_exception;
            }

            set
            {
                m_exception = value;
            }
        }
    }
}
