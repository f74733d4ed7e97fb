namespace Siemens.SelvoLor.TextCatalogService
{
    /// <summary>
    /// A text of the text catalog (ITextCatalog, ITextCatalogService): its descriptions by language.
    /// </summary>
    public class TextItem
    {
        public System.Collections.Generic.Dictionary<string, TextDescription> Descriptions { get; } = new System.Collections.Generic.Dictionary<string, TextDescription>();

        /// <summary>
        /// The description in the language, or null.
        /// </summary>
        public TextDescription DescriptionForLanguage(string language)
        {
            TextDescription description;
            return language != null && Descriptions.TryGetValue(language, out description) ? description : null;
        }
    }

    /// <summary>
    /// A text in one language.
    /// </summary>
    public class TextDescription
    {
        public string Language { get; set; }

        public string Value { get; set; }
    }

    /// <summary>
    /// The texts of one system version (ITextCatalog indexer). No caller reads any member.
    /// </summary>
    public class Catalog
    {
    }
}
