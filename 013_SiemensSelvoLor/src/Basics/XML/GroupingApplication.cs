namespace Siemens.SelvoLor.Basics.XML.GroupingApplication
{
    using System.Xml.Serialization;

    /// <summary>
    /// A grouping application (category) file (ICategory.GroupApplication). No caller reads any member.
    /// </summary>
    [XmlRoot("GrpApp")]
    public class GrpAppTp
    {
    }
}
