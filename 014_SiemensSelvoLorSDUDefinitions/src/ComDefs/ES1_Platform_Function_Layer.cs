/*
 * Platform function layers numbered 0 to 6 without gaps, with Undefined at 0 and Others last at 6.
 */
namespace Siemens.SelvoLor.SDUDefinitions.ComDefs
{
    public enum ES1_Platform_Function_Layer : uint
    {
        Undefined = 0,
        BALayer = 1,
        ClientApplications = 2,
        DataAcquisition = 3,
        ThirdPartyBAIntegration = 4,
        Security = 5,
        Others = 6,
        AnyOrDummyValue = 65535
    }
}
