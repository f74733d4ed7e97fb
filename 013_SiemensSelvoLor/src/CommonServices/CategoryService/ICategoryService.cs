using System.Collections.Generic;
using Siemens.SelvoLor.Basics;
using Siemens.SelvoLor.Basics.XML.GroupingApplication;

namespace Siemens.SelvoLor.CommonServices.CategoryService
{
    /// <summary>
    /// The ICategory interface defines the properties for a category.
    /// </summary>
    public interface ICategory
    {
        /// <summary>
        /// Gets the file name of the category.
        /// </summary>
        string FileName { get; }

        /// <summary>
        /// Gets the category of type GrpAppTp.
        /// </summary>
        GrpAppTp GroupApplication { get; }
    }

    /// <summary>
    /// ICategory Service is a common service class for getting the category for a SysVersion
    /// call GetCategoriesList to get all categories for SystemVersion
    ///call GetCategoriesText to get the cataegory text for a category number.
    ///call GetCategory to get the category for a File Name.
    /// </summary>
    public interface ICategoryService
    {
        /// <summary>
        /// Get the categories for the specified SystemVersion.
        /// </summary>
        /// <param name="systemVersion">The system versions which should be analyzed.</param>
        /// <returns>Dictionary with the category text.</returns>
        SortedDictionary<uint, ICategory> GetCategoriesList(SystemVersion systemVersion);

        /// <summary>
        /// Get the categories for the specified File name.
        /// </summary>
        /// <param name="filename">files which should be analyzed.</param>
        /// <returns>Dictionary with the category text.</returns>
        ICategory GetCategory(string filename);

        /// <summary>
        /// Get a UI friendly category text.
        /// </summary>
        /// <param name="categoryNumber">Category number for which the UI friendly text should be returned.</param>
        /// <param name="categoryList">List of categories.</param>
        /// <returns>Dictionary with the category text.</returns>
        string GetCategoryText(uint categoryNumber, SortedDictionary<uint, ICategory> categoryList);
    }
}
