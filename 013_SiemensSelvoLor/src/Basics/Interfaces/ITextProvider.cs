using System.Collections.Generic;
using Siemens.SelvoLor.Basics;

namespace Siemens.SelvoLor.Basics.Interfaces
{
    /// <summary>
    /// Used to that obtains IText from SceMecCatalog database.
    /// </summary>
    public interface ITextProvider
    {
        /// <summary>
        /// Gets all texts belonging to a text group.
        /// </summary>
        /// <param name="systemVersion"> System version.</param>
        /// <param name="textGroupId"> Id of the desired text group.</param>
        /// <param name="language"> The desired language.</param>
        /// <returns> ICollection<<see cref="IText"/> >.</returns>
        ICollection<IText> GetTextGroup(SystemVersion systemVersion,
                                        string textGroupId,
                                        string language);

        /// <summary>
        /// Gets an IText from SceMecCatalog database.
        /// </summary>
        /// <param name="systemVersion"> System version.</param>
        /// <param name="textId"> Text ID.</param>
        /// <param name="language"> The desired language.</param>
        /// <returns><see cref="IText"/>.</returns>
        IText GetText(SystemVersion systemVersion,
                      string textId,
                      string language);

        /// <summary>
        /// Gets an IText from SceMecCatalog database.
        /// </summary>
        /// <param name="systemVersion"> System version.</param>
        /// <param name="textGroupId">Id of the desired text group.</param>
        /// <param name="textNumber"> Text Number.</param>
        /// <param name="language"> The desired language.</param>
        /// <returns><see cref="IText"/>.</returns>
        IText GetText(SystemVersion systemVersion,
                      string textGroupId,
                      uint textNumber,
                      string language);

        /// <summary>
        /// Gets an IText from SceMecCatalog database.
        /// </summary>
        /// <param name="systemVersion"> System version.</param>
        /// <param name="textGroupId">Id of the desired text group.</param>
        /// <param name="textValue"> Text Number.</param>
        /// <param name="language"> The desired language.</param>
        /// <returns><see cref="IText"/>.</returns>
        IText GetText(SystemVersion systemVersion,
                      string textGroupId,
                      string textValue,
                      string language);

        /// <summary>
        /// Converts text reference of given language in to text .
        /// </summary>
        /// <param name="systemVersion"> System version.</param>
        /// <param name="reference"> Id of the desired text.</param>
        /// <returns> String text.</returns>
        string LookupTextReference(SystemVersion systemVersion, string reference);

        /// <summary>
        /// Gets the category text of the given textId in given language.
        /// </summary>
        /// <param name="systemVersion"> System version.</param>
        /// <param name="textGroupId">Id of the desired text group.</param>
        /// <param name="categoryType"> Category type.</param>
        /// <param name="language"> The desired language.</param>
        /// <returns></returns>
        string GetTextGroupCategoryValue(SystemVersion systemVersion, string textGroupId, string categoryType, string language);
    }
}
