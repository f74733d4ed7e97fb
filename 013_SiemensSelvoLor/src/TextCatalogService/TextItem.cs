namespace Siemens.SelvoLor.TextCatalogService
{
    /// <summary>
    /// A text of the text catalog (ITextCatalog, ITextCatalogService). No caller reads any member.
    /// </summary>
    public class TextItem
    {
    }

    /// <summary>
    /// The texts of one system version (ITextCatalog indexer). No caller reads any member.
    /// </summary>
    public class Catalog
    {
    }
}
