namespace Siemens.SelvoLor.Mobile.API.WritePropertyMultiple
{
    /// <summary>
    /// Container for raw property data.
    /// </summary>
    public class RawPropertyData
    {
        private uint p_PropertyId;
        private bool p_IsArrayProperty;
        /// <summary>
        /// The array reference is stored as given, not copied, so later changes made by the caller
        /// show through.
        /// </summary>
        private byte[] p_PropertyValue;

        /// <summary>
        /// Initializes a new instance of the <see cref="RawPropertyData" /> class.
        /// </summary>
        public RawPropertyData()
        {
        }

        /// <summary>
        /// Gets or sets the BACnet property id.
        /// </summary>
        /// <value>The property identifier.</value>
        public uint PropertyId
        {
            get
            {
                return p_PropertyId;
            }
            set
            {
                p_PropertyId = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the BACnet property is an array property.
        /// </summary>
        /// <value><c>true</c> if this instance is array property; otherwise, <c>false</c>.</value>
        public bool IsArrayProperty
        {
            get
            {
                return p_IsArrayProperty;
            }
            set
            {
                p_IsArrayProperty = value;
            }
        }

        /// <summary>
        /// Gets or sets the raw property value. The value will be interpreted by the API and converted into the underlying type,
        /// e.g. octet stream e.g. 0x44 0x42 0x17 0xE3 will be converted into single precision float value e.g. 38,88731.
        /// </summary>
        /// <value>The raw property value.</value>
        public byte[] PropertyValue
        {
            // The caller decodes the bytes; in the documented example four bytes 0x44 0x42 0x17
            // 0xE3 form a big-endian IEEE single.
            get
            {
                return p_PropertyValue;
            }
            set
            {
                p_PropertyValue = value;
            }
        }
    }
}
