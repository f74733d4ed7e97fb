using System;
using System.Collections;
using System.Collections.Generic;
using Siemens.SelvoLor.Basics;
using Siemens.SelvoLor.TextCatalogService;

namespace Siemens.SelvoLor.Basics.Interfaces
{
    public interface ITextCatalog
    {
        /// <summary>
        /// Catalogs are looked up per system version; BuildCatalog loads that version into memory.
        /// </summary>
        Catalog this[SystemVersion systemVersion] { get; }

        /// <summary>
        /// Loads all text groups of a given SystemVersion from the underlying database into memory.
        /// </summary>
        void BuildCatalog(SystemVersion systemVersion);

        /// <summary>
        /// Each lookup has a string and a numeric key form; both address the same item.
        /// </summary>
        TextItem GetItemByID(SystemVersion systemVersion, string textItemID);
        TextItem GetItemByID(SystemVersion systemVersion, ulong textItemIDNum);

        TextItem GetItemByDescriptionID(SystemVersion systemVersion, string descriptionItemID);
        TextItem GetItemByDescriptionID(SystemVersion systemVersion, ulong descriptionItemIDNum);

        /// <summary>
        /// The category narrows the match because the same text can exist in several categories.
        /// </summary>
        TextItem GetItemByText(SystemVersion systemVersion, string text, string desiredCategory);
        TextItem GetItemByText(SystemVersion systemVersion, string text, ushort desiredCategory);

        IList<TextItem> GetItemsByCategory(SystemVersion systemVersion, ushort desiredCategory);

        /// <summary>
        /// Takes the categories as a list, so a text may be accepted in any of several categories.
        /// </summary>
        TextItem PrepareTextItem(SystemVersion systemVersion, string textName, string textRef, IList<string> desiredCategories);

        /// <summary>
        /// State texts are a fixed set per system version.
        /// </summary>
        IList<TextItem> GetStateTexts(SystemVersion systemVersion);

        /// <summary>
        /// Gets a list of available languages of the whole text catalog
        /// </summary>
        /// <param name="primaryLanguagesOnly"></param>
        /// <returns></returns>
        IList<TextItem> GetSupportedLanguages(bool primaryLanguagesOnly);

        /// <summary>
        /// Gets a list of languages available for the specified system version
        /// </summary>
        /// <param name="systemVersion">The selected system version</param>
        /// <param name="primaryLanguagesOnly">Whether the list contains only primary languages.</param>
        /// <returns></returns>
        IList<TextItem> GetAvailableLanguages(SystemVersion systemVersion, bool primaryLanguagesOnly);

        /// <summary>
        /// Gets a list of supported languages of the whole text catalog
        /// </summary>
        /// <param name="primaryLanguagesOnly">Gets whether all language should be included or only primary languages.</param>
        IList<string> GetSupportedLanguageIDs(bool primaryLanguagesOnly);

        /// <summary>
        /// Gets a list of languages available for the specified system version
        /// </summary>
        /// <param name="systemVersion">The selected system version</param>
        /// <param name="primaryLanguagesOnly">Gets whether all language should be included or only primary languages.</param>
        IList<string> GetAvailableLanguageIDs(SystemVersion systemVersion, bool primaryLanguagesOnly);

        /// <summary>
        /// Gets the available languages.
        /// </summary>
        /// <returns>List of ILanguageInfo or Empty List if error occurs</returns>
        IEnumerable<ILanguageInfo> GetAvailableLanguagesInfo(bool primaryLanguagesOnly);

        /// <summary>
        /// Returns the SysLangId Representation of the specified language
        /// </summary>
        /// <param name="langId">Language ID String</param>
        /// <returns>The languages SysLangId representation</returns>
        uint GetSysLangIdFromLanguage(string langId);

        /// <summary>
        /// Returns the LangId (String) representation of the specified language
        /// </summary>
        /// <param name="sysLangId">SysLanguageID </param>
        /// <returns>The LangId as String</returns>
        string GetLanguageFromSysLangId(uint sysLangId);
    }
}
