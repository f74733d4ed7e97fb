namespace Siemens.SelvoLor.Mobile.API.ReadPropertyMultiple
{
    using System.Collections.Generic;

    /// <summary>
    /// Container for the Read Property Multiple request.
    /// </summary>
    public class ReadPropertyMultipleRequest
    {
        private uint m_objectType;
        private uint m_objectInstanceNr;
        /// <summary>
        /// Starts as null; assign a list before adding property requests.
        /// </summary>
        private List<ReadPropertyRequest> m_properties;

        /// <summary>
        /// Initializes a new instance of the <see cref="ReadPropertyMultipleRequest"/> class.
        /// </summary>
        public ReadPropertyMultipleRequest()
        {
        }

        /// <summary>
        /// Gets or sets the type of the object.
        /// </summary>
        /// <value>The type of the object.</value>
        public uint ObjectType
        {
            get
            {
                return m_objectType;
            }

            set
            {
                m_objectType = value;
            }
        }

        /// <summary>
        /// Gets or sets the object instance nr.
        /// </summary>
        /// <value>The object instance nr.</value>
        public uint ObjectInstanceNr
        {
            get
            {
                return m_objectInstanceNr;
            }

            set
            {
                m_objectInstanceNr = value;
            }
        }

        /// <summary>
        /// Gets or sets the parameters.
        /// </summary>
        /// <value>The parameters.</value>
        public List<ReadPropertyRequest> Properties
        {
            get
            {
                return m_properties;
            }

            set
            {
                m_properties = value;
            }
        }
    }
}
