namespace Siemens.SelvoLor.Mobile.API.WritePropertyMultiple
{
    using System.Collections.Generic;

    /// <summary>
    /// Container for the Write Property Multiple request.
    /// </summary>
    public class WritePropertyMultipleRawRequest
    {
        private uint p_ObjectType;
        private uint p_ObjectInstanceNumber;
        /// <summary>
        /// Null until assigned, because the constructor creates no list; readers must check for
        /// null before adding or iterating.
        /// </summary>
        private List<RawPropertyData> p_Properties;

        /// <summary>
        /// Initializes a new instance of the <see cref="WritePropertyMultipleRawRequest" /> class.
        /// </summary>
        public WritePropertyMultipleRawRequest()
        {
        }

        /// <summary>
        /// Gets or sets the type of the BACnet object that should be written to.
        /// </summary>
        /// <value>The type of the object.</value>
        public uint ObjectType
        {
            // Both type and instance are unsigned and unchecked here, so any uint is accepted.
            get
            {
                return p_ObjectType;
            }
            set
            {
                p_ObjectType = value;
            }
        }

        /// <summary>
        /// Gets or sets the instance number of the BACnet object that should be written to.
        /// </summary>
        /// <value>The object instance number.</value>
        public uint ObjectInstanceNumber
        {
            get
            {
                return p_ObjectInstanceNumber;
            }
            set
            {
                p_ObjectInstanceNumber = value;
            }
        }

        /// <summary>
        /// Gets or sets the BACnet properties that should be written.
        /// </summary>
        /// <value>The raw property values that should be written.</value>
        public List<RawPropertyData> Properties
        {
            get
            {
                return p_Properties;
            }

            set
            {
                p_Properties = value;
            }
        }
    }
}
