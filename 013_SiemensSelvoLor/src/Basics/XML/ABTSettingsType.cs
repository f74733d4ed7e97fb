namespace Siemens.SelvoLor.Basics.XML.ABTSettings
{
    using System.Collections.Generic;
    using System.Xml.Serialization;

    /// <summary>
    /// Storage form of AbtSettings.XML:
    /// &lt;ABTSettings&gt;&lt;GeneralSettings&gt;&lt;Property Key="ExportPath" Value="..."/&gt;...&lt;/GeneralSettings&gt;&lt;/ABTSettings&gt;
    /// </summary>
    [XmlRoot("ABTSettings")]
    public class ABTSettingsType
    {
        [XmlArray("GeneralSettings")]
        [XmlArrayItem("Property")]
        public List<GenericProperty> GeneralSettings { get; set; } = new List<GenericProperty>();
    }

    /// <summary>
    /// One key/value entry of the settings file.
    /// </summary>
    public class GenericProperty
    {
        [XmlAttribute]
        public string Key { get; set; }

        [XmlAttribute]
        public string Value { get; set; }
    }
}
