using System.Collections.Generic;

namespace Siemens.SelvoLor.Basics.Interfaces
{
    /// <summary>
    /// This adds attributes that are necessary only for objects with Name and Description text attributes.
    /// </summary>
    public interface ITextAttributes
    {
        /// <summary>
        /// Property name under which ITextCatalogTarget.GetTextAttributes(string) finds this
        /// instance.
        /// </summary>
        string ContextPropertyName { get; }

        string Name { get; set; }

        string Description { get; set; }

        /// <summary>
        /// The reference fields hold catalog text ids, while Name and Description hold the resolved
        /// text.
        /// </summary>
        string NameTextRef { get; set; }

        string DescriptionTextRef { get; set; }

        // A flag used by UI to check if Description field is enabled in UI
        bool EnableDescriptionField { get; }

        // This list can be used for filtering out used texts.
        IList<ushort> TextCategories { get; }
    }
}
