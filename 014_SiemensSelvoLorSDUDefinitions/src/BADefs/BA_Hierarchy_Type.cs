/*
 * Names the five hierarchy types as lowercase, hyphenated strings and as enum codes 0 to 4 without
 * gaps, so Count equals LastIndex plus one.
 */
namespace Siemens.SelvoLor.SDUDefinitions.BADefs;

public class BA_Hierarchy_Type
{
    public const string BuildingAutomation = "building-automation";
    /// <summary>
    /// Codes 1 to 3 match the numbers BA_Hierarchy_Root gives its Geographical, Functional and
    /// OperatorSpecific members, although the texts differ.
    /// </summary>
    public const string Geographical = "geographical";
    public const string Functional = "functional";
    public const string OperatorSpecific = "operator-specific";
    public const string Grouping = "grouping";

    private BA_Hierarchy_Type() { }

    public static int MmiTextLength => 24;

    public static int Count => 5;

    public static int FirstIndex => 0;

    public static int LastIndex => 4;

    public static int TextGroupId => 1482;

    public enum EBA_Hierarchy_Type : uint
    {
        BuildingAutomation = 0,
        Geographical = 1,
        Functional = 2,
        OperatorSpecific = 3,
        Grouping = 4,
        AnyOrDummyValue = 65535
    };
}
