/*
 * Describes one language by catalog text item, string ID, numeric system ID and primary flag.
 */
namespace Siemens.SelvoLor.Basics.Interfaces
{
    using TextCatalogService;

    public interface ILanguageInfo
    {
        TextItem DescriptionText { get; }
        string LangID { get; }
        uint SysLangId { get; }
        bool IsPrimaryLanguage { get;}
    }
}
