/*
 * Names three naming conventions numbered 29 to 31; with no member at zero,
 * default(EBA_Object_Naming_Convention) is an unnamed 0.
 */
namespace Siemens.SelvoLor.SDUDefinitions.BADefs
{
    public enum EBA_Object_Naming_Convention : uint
    {
        StandardHierarchicalNames = 29,
        StandardAbbreviatedNames = 30,
        LocaLNamingConvention = 31,
        AnyOrDummyValue = 65535
    }
}
