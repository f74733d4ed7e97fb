namespace Siemens.SelvoLor.Basics.XML.TDF.AccessCtrlProfile
{
    using System.Xml.Serialization;

    /// <summary>
    /// Content of the access control profile meta file (IAccessControlProfileMeta). No caller reads any member.
    /// </summary>
    [XmlRoot("AccCtlPrfMetaDataContent")]
    public class AccCtlPrfMetaDataContentTp
    {
    }
}
