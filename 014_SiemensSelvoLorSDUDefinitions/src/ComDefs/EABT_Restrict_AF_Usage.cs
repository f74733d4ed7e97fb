/*
 * Application-usage restrictions: None at 0, then CET and primary applications.
 */
namespace Siemens.SelvoLor.SDUDefinitions.ComDefs
{
    public enum EABT_Restrict_AF_Usage : uint
    {
        None = 0,
        CETApplication = 1,
        PrimaryApplication = 2,
        AnyOrDummyValue = 65535
    }
}
