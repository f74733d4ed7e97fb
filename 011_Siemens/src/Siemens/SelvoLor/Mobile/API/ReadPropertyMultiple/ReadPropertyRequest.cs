namespace Siemens.SelvoLor.Mobile.API.ReadPropertyMultiple
{
    /// <summary>
    /// Container for a single property value.
    /// </summary>
    public class ReadPropertyRequest
    {
        /// <summary>
        /// Plain data holder; ReadPropertyResult inherits these two fields and adds the value and
        /// error.
        /// </summary>
        private uint m_propertyId;
        private bool m_isArrayProperty;

        /// <summary>
        /// Initializes a new instance of the <see cref="ReadPropertyRequest"/> class.
        /// </summary>
        public ReadPropertyRequest()
        {
        }

        /// <summary>
        /// Gets or sets the BACnet property identifier.
        /// </summary>
        /// <value>The property identifier.</value>
        public uint PropertyId
        {
            get
            {
                return m_propertyId;
            }

            set
            {
                m_propertyId = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is array property.
        /// </summary>
        /// <value><c>true</c> if this instance is array property; otherwise, <c>false</c>.</value>
        public bool IsArrayProperty
        {
            get
            {
                return m_isArrayProperty;
            }

            set
            {
                m_isArrayProperty = value;
            }
        }
    }
}
