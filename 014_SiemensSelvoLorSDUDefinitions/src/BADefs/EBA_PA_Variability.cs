/*
 * Property variability kinds numbered 0 to 4; ConstantValue is 0 and therefore the default.
 */
namespace Siemens.SelvoLor.SDUDefinitions.BADefs
{
    public enum EBA_PA_Variability : uint
    {
        ConstantValue = 0,
        InitialValue = 1,
        ConfigurationValue = 2,
        StatusValue = 3,
        TriggerCommand = 4,
        AnyOrDummyValue = 65535
    }
}
