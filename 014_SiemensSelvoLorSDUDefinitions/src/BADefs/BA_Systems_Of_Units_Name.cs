/*
 * Names four systems of units with four-letter texts and enum codes 0 to 3; Count, FirstIndex and
 * LastIndex describe that contiguous range.
 */
namespace Siemens.SelvoLor.SDUDefinitions.BADefs;

public class BA_Systems_Of_Units_Name
{
    public const string InternationalSystem = "SiUn";
    public const string USSystem = "UsUn";
    public const string ImperialSystem = "ImUn";
    public const string CanadianSystem = "CaUn";

    private BA_Systems_Of_Units_Name() { }

    public static int MmiTextLength => 14;

    public static int Count => 4;

    public static int FirstIndex => 0;

    public static int LastIndex => 3;

    public static int TextGroupId => 1476;

    public enum EBA_Systems_Of_Units_Name : uint
    {
        /// <summary>
        /// InternationalSystem is code 0, the value a default-initialised enum field holds.
        /// </summary>
        InternationalSystem = 0,
        USSystem = 1,
        ImperialSystem = 2,
        CanadianSystem = 3,
        AnyOrDummyValue = 65535
    };
}
