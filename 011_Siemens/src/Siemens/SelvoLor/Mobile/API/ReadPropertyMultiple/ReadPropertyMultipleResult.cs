namespace Siemens.SelvoLor.Mobile.API.ReadPropertyMultiple
{
    using System.Collections.Generic;

    /// <summary>
    /// Container for the Read Property Multiple result.
    /// </summary>
    public class ReadPropertyMultipleResult
    {
        private uint p_ObjectType;
        private uint p_ObjectInstanceNr;
        /// <summary>
        /// Null until assigned, because the constructor creates no list.
        /// </summary>
        private List<ReadPropertyResult> p_Properties;
        /// <summary>
        /// Holds a failure of the whole request; each per-property result also carries its own
        /// Exception in ReadPropertyResult.
        /// </summary>
        private ApiException p_Exception;

        /// <summary>
        /// Initializes a new instance of the <see cref="ReadPropertyMultipleResult"/> class.
        /// </summary>
        public ReadPropertyMultipleResult()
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
                return p_ObjectType;
            }

            set
            {
                p_ObjectType = value;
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
                return p_ObjectInstanceNr;
            }

            set
            {
                p_ObjectInstanceNr = value;
            }
        }

        /// <summary>
        /// Gets or sets the parameters.
        /// </summary>
        /// <value>The parameters.</value>
        public List<ReadPropertyResult> Properties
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

        /// <summary>
        /// Gets or sets the exception.
        /// </summary>
        /// <value>The exception.</value>
        public ApiException Exception
        {
            get
            {
                return p_Exception;
            }

            set
            {
                p_Exception = value;
            }
        }
    }
}
