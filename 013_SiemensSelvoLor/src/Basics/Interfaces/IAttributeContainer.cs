using System.Collections.Generic;

namespace Siemens.SelvoLor.Basics.Interfaces
{
    public interface IAttributeContainer
    {
        /// <summary>
        /// Keyed by attribute id, so each attribute occurs at most once per container.
        /// </summary>
        IDictionary<BAAttributes, IAttributeType> AttributeTypes { get; }

        /// <summary>
        /// Unlike TryGetAttributeType, this is the variant that treats an undefined attribute as an
        /// error.
        /// </summary>
        IAttributeType GetAttributeType(BAAttributes attributeId);

        /// <summary>
        /// Try to get an attribute type. It is not an exception scenario if the attribute is not
        /// defined. For Best performance use this method instead of <see cref="GetAttributeType(BAAttributes)"/>
        /// </summary>
        /// <param name="attributeId">The desired attributeId</param>
        /// <param name="att">The found attribute</param>
        /// <returns>True if the attribute could be found, else false</returns>
        bool TryGetAttributeType(BAAttributes attributeId, out IAttributeType att);

        /// <summary>
        /// Returns the value converted to T; for an attribute that may be missing, TryGetAttribute
        /// avoids that error path.
        /// </summary>
        T GetAttribute<T>(BAAttributes attribute);

        /// <summary>
        /// Try to retrieve the value of an attribute. It is not an exception scenario if the attribute
        /// is not defined. For Best performance use this method instead of <see cref="GetAttribute{T}(BAAttributes)"/>
        /// </summary>
        /// <typeparam name="T">The desired value of the attribute</typeparam>
        /// <param name="attribute">The desired attribute</param>
        /// <param name="value">The value of the attribute</param>
        /// <returns></returns>
        bool TryGetAttribute<T>(BAAttributes attribute, out T value);

        /// <summary>
        /// This is special for setter without POCO types - changes may be lost
        /// </summary>
        /// <param name="att"></param>
        /// <returns></returns>
        object this[BAAttributes att] { get; set; }

    }
}
