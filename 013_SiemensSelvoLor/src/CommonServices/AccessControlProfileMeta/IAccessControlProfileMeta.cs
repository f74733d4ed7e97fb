using Siemens.SelvoLor.Basics.XML.TDF.AccessCtrlProfile;
namespace Siemens.SelvoLor.CommonServices.AccessControlProfileMeta
{
    /// <summary>
    /// Interface for deserializing the Access control profile meta xml.
    /// </summary>
    public interface IAccessControlProfileMeta
    {
        /// <summary>
        /// Method to deserialize the Access control profile meta xml.
        /// </summary>
        /// <returns>AccCtlPrfMetaDataContentTp.</returns>
        AccCtlPrfMetaDataContentTp LoadAccesControlProfileMeta();
    }
}
