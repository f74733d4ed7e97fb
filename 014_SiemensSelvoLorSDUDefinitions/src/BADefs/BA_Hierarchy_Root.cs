/*
 * Names the hierarchy roots as string constants and enum codes 1 to 7. Code 4 is unassigned, which
 * is why Count is 6 while the range spans 7 values.
 */
namespace Siemens.SelvoLor.SDUDefinitions.BADefs;

public class BA_Hierarchy_Root
{
    /// <summary>
    /// The same texts, such as Geo, also appear in BA_Hierarchy_System_Info under different codes:
    /// 1 here and 25 there.
    /// </summary>
    public const string Geographical = "Geo";
    public const string Functional = "Fnct";
    public const string OperatorSpecific = "OpSpec";
    public const string AssignedDevices = "AssgndDev";
    public const string DiscoveredDevices = "DscvdDev";
    public const string ExtView = "ExtView";

    private BA_Hierarchy_Root() { }

    public static int MmiTextLength => 24;

    public static int Count => 6;

    public static int FirstIndex => 1;

    public static int LastIndex => 7;

    public static int TextGroupId => 1544;

    public enum EBA_Hierarchy_Root : uint
    {
        Geographical = 1,
        Functional = 2,
        OperatorSpecific = 3,
        AssignedDevices = 5,
        DiscoveredDevices = 6,
        ExtView = 7,
        AnyOrDummyValue = 65535
    };
}
