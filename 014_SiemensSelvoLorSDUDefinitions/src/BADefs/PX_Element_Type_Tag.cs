/*
 * Names area-like element types as short tags with enum codes 1 to 12, where 3, 4 and 5 are
 * unused; Count is therefore 9 while LastIndex is 12.
 */
namespace Siemens.SelvoLor.SDUDefinitions.BADefs;

public class PX_Element_Type_Tag
{
    public const string Plant = "Plt";
    public const string PartialPlant = "PrtPlt";
    public const string Area = "Area";
    public const string SubArea = "SbArea";
    public const string Section = "Sect";
    public const string GlobalArea = "GlbArea";
    public const string SystemArea = "SysArea";
    public const string Room = "R";
    public const string DynamicArea = "Dynamic";

    private PX_Element_Type_Tag() { }

    public static int MmiTextLength => 14;

    public static int Count => 9;

    public static int FirstIndex => 1;

    public static int LastIndex => 12;

    public static int TextGroupId => 1071;

    public enum EPX_Element_Type_Tag : uint
    {
        Plant = 1,
        PartialPlant = 2,
        Area = 6,
        SubArea = 7,
        Section = 8,
        GlobalArea = 9,
        SystemArea = 10,
        Room = 11,
        /// <summary>
        /// DynamicArea holds the highest code, 12, which LastIndex repeats as a separate literal,
        /// so adding a higher code means updating LastIndex and Count by hand.
        /// </summary>
        DynamicArea = 12,
        AnyOrDummyValue = 65535
    };
}
