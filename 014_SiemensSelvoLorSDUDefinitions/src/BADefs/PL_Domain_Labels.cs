/*
 * Lists eight PL domain labels as strings and as enum codes 1 to 8 with no gaps, so Count and
 * LastIndex are both 8.
 */
namespace Siemens.SelvoLor.SDUDefinitions.BADefs;

public class PL_Domain_Labels
{
    public const string DeviceLogicalNumLabel = "DL";
    public const string ApplicationBlockLabel = "AB";
    public const string PropertyLabel = "PR";
    /// <summary>
    /// GEO, PER and APP take codes 4, 5 and 6 in order. MODE, code 8, is the same text and code
    /// that DALI_Domain_Labels uses.
    /// </summary>
    public const string GeoZoneLabel = "GEO";
    public const string PeripheralZoneLabel = "PER";
    public const string ApplicationZoneLabel = "APP";
    public const string SystemLabel = "SYS";
    public const string ModeLabel = "MODE";

    private PL_Domain_Labels() { }

    public static int MmiTextLength => 8;

    public static int Count => 8;

    public static int FirstIndex => 1;

    public static int LastIndex => 8;

    public static int TextGroupId => 4272;

    public enum EPL_Domain_Labels : uint
    {
        DeviceLogicalNumLabel = 1,
        ApplicationBlockLabel = 2,
        PropertyLabel = 3,
        GeoZoneLabel = 4,
        PeripheralZoneLabel = 5,
        ApplicationZoneLabel = 6,
        SystemLabel = 7,
        ModeLabel = 8,
        AnyOrDummyValue = 65535
    };
}
