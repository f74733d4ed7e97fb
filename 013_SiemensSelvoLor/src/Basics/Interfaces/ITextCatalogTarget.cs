using System;
using System.Collections.Generic;

namespace Siemens.SelvoLor.Basics.Interfaces
{
    /// <summary>
    /// No explicit values: ObjectName is 0 and All is 1.
    /// </summary>
    public enum TextCatalogActionContext
    {
        /// <summary>
        /// ObjectName limits a request to the texts used for object names; All returns every text
        /// attribute.
        /// </summary>
        ObjectName,
        All
    }
    /// <summary>
    /// Indicates that the object implementing this interface may reference one or more catalog texts related to its target SYS version.
    /// </summary>
    public interface ITextCatalogTarget : IServiceProvider
    {
        /// <summary>
        /// Gets the target SYS version of the object.
        /// </summary>
        SystemVersion SystemVersion { get; }

        /// <summary>
        /// Returns a list of TextAttributes for a particular action, if applicable. It may or may not be unique.
        /// </summary>
        /// <param name="context">Specifies the action context.</param>
        /// <returns>Returns a list of <see cref="ITextAttributes"/> for a particular action, if applicable and unique.</returns>
        IList<ITextAttributes> GetTextAttributes(TextCatalogActionContext context);
        /// <summary>
        /// Gets TextAttributes target objects with the specified propertyName.
        /// </summary>
        /// <param name="propertyName">The specified propertyName</param>
        /// <returns>Returns a list of <see cref="ITextAttributes"/>. or throws sequence contains no elements</returns>
        ITextAttributes GetTextAttributes(string propertyName);

        /// <summary>
        /// Lets a caller walk the whole target tree, applying text actions to each descendant.
        /// </summary>
        IList<ITextCatalogTarget> GetTextTargetDescendants();
    }
}
