/*
 * Classifies objects by kind as uint values; numbering jumps from 5 to 11 and then to 40, with
 * 65535 (AnyOrDummyValue) as a catch-all.
 */
namespace Siemens.SelvoLor.SDUDefinitions.BADefs
{
    public enum EBA_ObjectClassification : uint
    {
        BAUnspecific = 0,
        BAInputObject = 1,
        BAOutputObject = 2,
        BAConfigValueObject = 3,
        BACalculatedValueObject = 4,
        BAProcessValueObject = 5,
        BAViewNodeObject = 11,
        BASubsystemTopologyObject = 40,
        AnyOrDummyValue = 65535
    }
}
