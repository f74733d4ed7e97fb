using Siemens.SelvoLor.Basics;
using System.Collections.Generic;

namespace Siemens.SelvoLor.TextCatalogService
{
    /// <summary>
    /// Interface for TextCatalogService
    /// </summary>
    public interface ITextCatalogService
    {
        /// <summary>
        /// Service OP : Shows the Text picker and displays the available text objects based on the input
        /// parameters(category and language) and returns a Text Item choosed by the user.
        /// </summary>
        /// <param name="systemVersion">Siemens.SelvoLor.Basics.SystemVersion input argument to identify SystemVersion</param>
        /// <param name="preselectedItem">TextCatalogService.TextItem input argument to initialize the Text picker</param>
        /// <param name="desiredCategory">Catagory input argument to match the text catalog entries with desiredCategory and load the text objects for that particular catagory.</param>
        /// <param name="desiredLanguage">Language input argument to match the text catalog entries with desiredLanguage and load the text objects to display in that particular Language.</param>
        /// <returns>TextCatalogService.TextItem</returns>
        TextItem ShowTextPicker(SystemVersion systemVersion, TextItem preselectedItem, string desiredCategory, string desiredLanguage);

        /// <summary>
        /// Service OP : Shows the Text picker and displays the available text objects based on the input
        /// parameters(category and language) and returns a Text Item choosed by the user.
        /// </summary>
        /// <param name="systemVersion">Siemens.SelvoLor.Basics.SystemVersion input argument to identify SystemVersion</param>
        /// <param name="preselectedItem">TextCatalogService.TextItem input argument to initialize the Text picker</param>
        /// <param name="desiredCategory">Catagory input argument to match the text catalog entries with desiredCategory and load the text objects for that particular catagory.</param>
        /// <param name="desiredLanguage">Language input argument to match the text catalog entries with desiredLanguage and load the text objects to display in that particular Language.</param>
        /// <param name="checkboxChecked">ref boolean indicator specifying whether the Checkbox is checked or not.</param>
        /// <param name="checkboxText">string variable indicating the text on the Checkbox.</param>
        /// <returns>TextCatalogService.TextItem</returns>
        TextItem ShowTextPicker(SystemVersion systemVersion, TextItem preselectedItem, string desiredCategory, string desiredLanguage, ref bool checkboxChecked, string checkboxText);

        /// <summary>
        /// Service OP : Shows the Text picker and displays the available text objects based on the input
        /// parameters(category and language) and returns a Text Item choosed by the user.
        /// </summary>
        /// <param name="systemVersion">Siemens.SelvoLor.Basics.SystemVersion input argument to identify SystemVersion</param>
        /// <param name="preselectedItem">TextCatalogService.TextItem input argument to initialize the Text picker</param>
        /// <param name="desiredCategory">Catagory input argument to match the text catalog entries with desiredCategory and load the text objects for that particular catagory.Example: ZoneState or TemplateState</param>
        /// <param name="desiredLanguage">Language input argument to match the text catalog entries with desiredLanguage and load the text objects to display in that particular Language.</param>
        /// <returns>TextCatalogService.TextItem</returns>
        TextItem ShowTextPicker(SystemVersion systemVersion, TextItem preselectedItem, ushort desiredCategory, string desiredLanguage);

        /// <summary>
        /// Service OP : Shows the Text picker and displays the available text objects based on the input
        /// parameters(category and language) and returns a Text Item choosed by the user.
        /// </summary>
        /// <param name="systemVersion">Siemens.SelvoLor.Basics.SystemVersion input argument to identify SystemVersion</param>
        /// <param name="preselectedItem">TextCatalogService.TextItem input argument to initialize the Text picker</param>
        /// <param name="desiredCategory">Catagory input argument to match the text catalog entries with desiredCategory and load the text objects for that particular catagory.Example: ZoneState or TemplateState</param>
        /// <param name="desiredLanguage">Language input argument to match the text catalog entries with desiredLanguage and load the text objects to display in that particular Language.</param>
        /// <param name="checkboxChecked">ref boolean indicator specifying whether the Checkbox is checked or not.</param>
        /// <param name="checkboxText">string variable indicating the text on the Checkbox.</param>
        /// <returns>TextCatalogService.TextItem</returns>
        TextItem ShowTextPicker(SystemVersion systemVersion, TextItem preselectedItem, ushort desiredCategory, string desiredLanguage, ref bool checkboxChecked, string checkboxText);

        /// <summary>
        /// Service OP : Shows the Text picker and displays the text objects based on the input parameters(Category and Language) and returns a Text Item choosed by the user.
        /// </summary>
        /// <param name="systemVersion">Siemens.SelvoLor.Basics.SystemVersion input argument to identify SystemVersion</param>
        /// <param name="preselectedItemID">string input argument to initialize the Text picker</param>
        /// <param name="desiredCategory">Catagory input argument to match the text catalog entries with desiredCategory and load the text objects for that particular catagory.Example: ZoneState or TemplateState</param>
        /// <param name="desiredLanguage">Language input argument to match the text catalog entries with desiredLanguage and load the text objects to display in that particular Language.</param>
        /// <returns>TextCatalogService.TextItem</returns>
        TextItem ShowTextPicker(SystemVersion systemVersion, string preselectedItemID, string desiredCategory, string desiredLanguage);

        /// <summary>
        /// Service OP : Shows the Text picker and displays the text objects based on the input parameters(Category and Language) and returns a Text Item choosed by the user.
        /// </summary>
        /// <param name="systemVersion">Siemens.SelvoLor.Basics.SystemVersion input argument to identify SystemVersion</param>
        /// <param name="preselectedItemID">string input argument to initialize the Text picker</param>
        /// <param name="desiredCategory">Catagory input argument to match the text catalog entries with desiredCategory and load the text objects for that particular catagory.Example: ZoneState or TemplateState</param>
        /// <param name="desiredLanguage">Language input argument to match the text catalog entries with desiredLanguage and load the text objects to display in that particular Language.</param>
        /// <param name="checkboxChecked">ref boolean indicator specifying whether the Checkbox is checked or not.</param>
        /// <param name="checkboxText">string variable indicating the text on the Checkbox.</param>
        /// <returns>TextCatalogService.TextItem</returns>
        TextItem ShowTextPicker(SystemVersion systemVersion, string preselectedItemID, string desiredCategory, string desiredLanguage, ref bool checkboxChecked, string checkboxText);

        /// <summary>
        /// Service OP : Shows the Text picker and displays the text objects based on the input parameters(Category and Language) and returns a Text Item choosed by the user.
        /// </summary>
        /// <param name="systemVersion">Siemens.SelvoLor.Basics.SystemVersion input argument to identify SystemVersion</param>
        /// <param name="preselectedItem">TextCatalogService.TextItem input argument to initialize the Text picker</param>
        /// <param name="desiredCategories">List of catagories input argument to match the text catalog entries with desiredCategories and load the text objects for all particular catagories.Example: ZoneState or TemplateState</param>
        /// <param name="desiredLanguage">Language input argument to match the text catalog entries with desiredLanguage and load the text objects to display in that particular Language.</param>
        /// <returns>TextCatalogService.TextItem</returns>
        TextItem ShowTextPicker(SystemVersion systemVersion, TextItem preselectedItem, IList<string> desiredCategories, string desiredLanguage);

        /// <summary>
        /// Service OP : Shows the Text picker and displays the text objects based on the input parameters(Category and Language) and returns a Text Item choosed by the user.
        /// </summary>
        /// <param name="systemVersion">Siemens.SelvoLor.Basics.SystemVersion input argument to identify SystemVersion</param>
        /// <param name="preselectedItem">TextCatalogService.TextItem input argument to initialize the Text picker</param>
        /// <param name="desiredCategories">List of catagories input argument to match the text catalog entries with desiredCategories and load the text objects for all particular catagories.Example: ZoneState or TemplateState</param>
        /// <param name="desiredLanguage">Language input argument to match the text catalog entries with desiredLanguage and load the text objects to display in that particular Language.</param>
        /// <returns>TextCatalogService.TextItem</returns>
        TextItem ShowTextPicker(SystemVersion systemVersion, TextItem preselectedItem, IList<string> desiredCategories, string desiredLanguage, ref bool checkboxChecked, string checkboxText);

        /// <summary>
        /// Service OP : Shows the Text picker and displays the text objects based on the input parameters(Category and Language) and returns a Text Item choosed by the user.
        /// </summary>
        /// <param name="systemVersion">Siemens.SelvoLor.Basics.SystemVersion input argument to identify SystemVersion</param>
        /// <param name="preselectedItem">TextCatalogService.TextItem input argument to initialize the Text picker</param>
        /// <param name="desiredCategories">List of catagories input argument to match the text catalog entries with desiredCategories and load the text objects for all particular catagories.Example: ZoneState or TemplateState</param>
        /// <param name="desiredLanguage">Language input argument to match the text catalog entries with desiredLanguage and load the text objects to display in that particular Language.</param>
        /// <returns>TextCatalogService.TextItem</returns>
        TextItem ShowTextPicker(SystemVersion systemVersion, TextItem preselectedItem, IList<ushort> desiredCategories, string desiredLanguage);

        /// <summary>
        /// Service OP : Shows the Text picker and displays the text objects based on the input parameters(Category and Language) and returns a Text Item choosed by the user.
        /// </summary>
        /// <param name="systemVersion">Siemens.SelvoLor.Basics.SystemVersion input argument to identify SystemVersion</param>
        /// <param name="preselectedItem">TextCatalogService.TextItem input argument to initialize the Text picker</param>
        /// <param name="desiredCategories">List of catagories input argument to match the text catalog entries with desiredCategories and load the text objects for all particular catagories.Example: ZoneState or TemplateState</param>
        /// <param name="desiredLanguage">Language input argument to match the text catalog entries with desiredLanguage and load the text objects to display in that particular Language.</param>
        /// <returns>TextCatalogService.TextItem</returns>
        TextItem ShowTextPicker(SystemVersion systemVersion, TextItem preselectedItem, IList<ushort> desiredCategories, string desiredLanguage, ref bool checkboxChecked, string checkboxText);

        /// <summary>
        /// Service OP : Returns a text item based on the input id in a specific language
        /// </summary>
        /// <param name="systemVersion">Siemens.SelvoLor.Basics.SystemVersion input argument to identify SystemVersion</param>
        /// <param name="textItemID">string ItemID input argument to match the text with the given ID.</param>
        /// <returns>TextCatalogService.TextItem</returns>
        TextItem GetItemByID(SystemVersion systemVersion, string textItemID);

        /// <summary>
        /// Service OP : Returns a text item based on the input id in a specific language
        /// </summary>
        /// <param name="systemVersion">Siemens.SelvoLor.Basics.SystemVersion input argument to identify SystemVersion</param>
        /// <param name="textItemIDNum">ulong ItemID input argument to match the text with the given ID.</param>
        /// <returns>TextCatalogService.TextItem</returns>
        TextItem GetItemByID(SystemVersion systemVersion, ulong textItemIDNum);

        /// <summary>
        /// Service OP : Returns a text item based on the input id in a specific language
        /// </summary>
        /// <param name="systemVersion">Siemens.SelvoLor.Basics.SystemVersion input argument to identify SystemVersion</param>
        /// <param name="descriptionItemID">string ItemID input argument to match the text with the given ID.</param>
        /// <returns>TextCatalogService.TextItem</returns>
        TextItem GetItemByDescriptionID(SystemVersion systemVersion, string descriptionItemID);

        /// <summary>
        /// Service OP : Returns a text item based on the input id in a specific language
        /// </summary>
        /// <param name="systemVersion">Siemens.SelvoLor.Basics.SystemVersion input argument to identify SystemVersion</param>
        /// <param name="descriptionItemIDNum">ulong ItemID input argument to match the text with the given ID.</param>
        /// <returns>TextCatalogService.TextItem</returns>
        TextItem GetItemByDescriptionID(SystemVersion systemVersion, ulong descriptionItemIDNum);

        /// <summary>
        /// Service OP : Returns a text item based on the input text in a specific language
        /// </summary>
        /// <param name="systemVersion">Siemens.SelvoLor.Basics.SystemVersion input argument to identify SystemVersion</param>
        /// <param name="text">string input argument to match the text.</param>
        /// <param name="desiredCategory">Category input argument to match the text with the given ID.</param>
        /// <returns>TextCatalogService.TextItem</returns>
        TextItem GetItemByText(SystemVersion systemVersion, string text, string desiredCategory);

        /// <summary>
        /// Service OP : Returns a text item based on the input text in a specific language
        /// </summary>
        /// <param name="systemVersion">Siemens.SelvoLor.Basics.SystemVersion input argument to identify SystemVersion</param>
        /// <param name="text">string input argument to match the text.</param>
        /// <param name="desiredCategory">Category input argument to match the text with the given ID.</param>
        /// <returns>TextCatalogService.TextItem</returns>
        TextItem GetItemByText(SystemVersion systemVersion, string text, ushort desiredCategory);

        /// <summary>
        /// Service OP : Returns a text item based on the input text in a specific language
        /// </summary>
        /// <param name="systemVersion">Siemens.SelvoLor.Basics.SystemVersion input argument to identify SystemVersion</param>
        /// <param name="desiredCategory">Catagory input argument to match the text catalog entries with desiredCategory and load the text objects for that particular catagory.Example: ZoneState or TemplateState</param>
        /// <returns>List of TextCatalogService.TextItem instances</returns>
        IList<TextItem> GetItemsByCategory(SystemVersion systemVersion, ushort desiredCategory);

        /// <summary>
        /// Service OP : Refreshes the decription items
        /// </summary>
        void RefreshDescriptions();

        /// <summary>
        /// Service OP : Prepare a new TexItem and create description for it.
        /// </summary>
        /// <param name="systemVersion">Siemens.SelvoLor.Basics.SystemVersion</param>
        /// <param name="textName">string</param>
        /// <param name="textRef">string</param>
        /// <param name="desiredCategories">List of Categories Priority is by list order.</param>
        /// <returns>TextCatalogService.TextItem</returns>
        TextItem PrepareTextItem(SystemVersion systemVersion, string textName, string textRef, IList<string> desiredCategories);
        
        /// <summary>
        /// Service OP : Returns the list of text objects with category as StateTexts
        /// </summary>
        /// <param name="systemVersion">Siemens.SelvoLor.Basics.SystemVersion input argument to identify SystemVersion</param>
        /// <returns>List of TextCatalogService.TextItem instances</returns>
        IList<TextItem> GetStateTexts(SystemVersion systemVersion);
      
        /// <summary>
        /// Service OP : Returns all supported languages in the text-catalog.
        /// </summary>
        /// <param name="primaryLanguagesOnly">bool indicator specifying whether primary languages are to be filtered out.Suppose user would like to get only Primary languages then pass True</param>
        /// <returns>List of TextCatalogService.TextItem instances</returns>
        IList<TextItem> GetSupportedLanguages(bool primaryLanguagesOnly);

        /// <summary>
        /// Service OP : Returns all supported languages in available SystemVersions
        /// </summary>
        /// <param name="systemVersion">Siemens.SelvoLor.Basics.SystemVersion input argument to identify SystemVersion</param>
        /// <param name="primaryLanguagesOnly">bool indicator specifying whether primary languages are to be filtered out.Suppose user would like to get only Primary languages then pass True</param>
        /// <returns>List of TextCatalogService.TextItem instances</returns>
        IList<TextItem> GetAvailableLanguages(SystemVersion systemVersion, bool primaryLanguagesOnly);

        /// <summary>
        /// Service OP : Returns a list of available languages as text strings from system versions
        /// </summary>
        /// <param name="primaryLanguagesOnly">bool indicator specifying whether primary languages are to be filtered out.Suppose user would like to get only Primary languages then pass True</param>
        /// <returns>List of string</returns>
        IList<string> GetSupportedLanguageIDs(bool primaryLanguagesOnly);

        /// <summary>
        /// Service OP : Returns a list of available languages as text strings from system versions
        /// </summary>
        /// <param name="systemVersion">Siemens.SelvoLor.Basics.SystemVersion input argument to identify SystemVersion</param>
        /// <param name="primaryLanguagesOnly">bool indicator specifying whether primary languages are to be filtered out.Suppose user would like to get only Primary languages then pass True</param>
        /// <returns>List of string</returns>
        IList<string> GetAvailableLanguageIDs(SystemVersion systemVersion, bool primaryLanguagesOnly);
        
        /// <summary>
        /// Service OP : Returns the SysLangId based on the language string
        /// </summary>
        /// <param name="langId">string</param>
        /// <returns>uint</returns>
        uint GetSysLangIdFromLanguage(string langId);
        
        /// <summary>
        /// Service OP : Returns the language string based on SysLangId
        /// </summary>
        /// <param name="sysLangId">uint</param>
        /// <returns>string</returns>
        string GetLanguageFromSysLangId(uint sysLangId);
    };
}
