/*
 * Holds one property request, an identifier plus an optional array index, together with slots for
 * a value in several forms, a data type name, a conformance code, an error and a priority.
 */
using BACnetDataModel;
using System.Collections.Generic;

namespace BACnetAPIs
{
    /// <summary>
    /// This class represents the details of the requested properties.
    /// </summary>
    public class PropertyList
    {
        /// <summary>
        /// The default asks for all properties with no array index; ObjectList's default
        /// constructor relies on this.
        /// </summary>
        public PropertyList()
        {
            PropertyIdentifier = new BACnet_PropertyIdentifier(BACnet_PropertyIdentifier.EnumChoice.All);
            // Null marks that no array index is given.
            PropertyArrayIndex = null;
        }

        public PropertyList(BACnet_PropertyIdentifier propertyIdentifier, uint? propertyArrayIndex)
        {
            PropertyIdentifier = propertyIdentifier;
            PropertyArrayIndex = propertyArrayIndex;
        }

        public PropertyList(uint propertyIdentifier, uint? propertyArrayIndex)
        {
            PropertyIdentifier = new BACnet_PropertyIdentifier(propertyIdentifier);
            PropertyArrayIndex = propertyArrayIndex;
        }

        public PropertyList(BACnet_PropertyIdentifier.EnumChoice propertyEnum, uint? propertyArrayIndex)
        {
            PropertyIdentifier = new BACnet_PropertyIdentifier(propertyEnum);
            PropertyArrayIndex = propertyArrayIndex;
        }

        public BACnet_Error ErrorInReadingProperty { get; set; }

        public BACnet_PropertyIdentifier.ConformanceCode Code { get; set; }

        public uint? PropertyArrayIndex { get; set; }

        public string PropertyDataType { get; set; }

        public BACnet_PropertyIdentifier PropertyIdentifier { get; set; }

        public IDataTypeObject PropertyValue { get; set; }

        public List<IDataTypeObject> PropertyValueAsList { get; set; }

        public string PropertyValueInString { get; set; }

        /// <summary>
        /// Null means no priority is set; the property itself applies no range limit.
        /// </summary>
        public byte? Priority { get; set; }
    }
}
