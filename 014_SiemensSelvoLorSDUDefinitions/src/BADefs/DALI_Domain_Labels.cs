/*
 * Defines DALI domain labels as short strings paired with contiguous enum codes 1 to 14, so Count
 * equals LastIndex. The label DL also appears in Modbus_Domain_Labels and PL_Domain_Labels. It has
 * code 2 in the Modbus set and code 1 here and in PL, so the text alone does not fix its code.
 */
namespace Siemens.SelvoLor.SDUDefinitions.BADefs;

public class DALI_Domain_Labels
{
    public const string DeviceLogicalLabel = "DL";
    public const string GroupNumberLabel = "G";
    public const string SceneNumberLabel = "S";
    public const string GlobalTradeItemNrLabel = "GTIN";
    public const string DeviceDomainLabel = "DD";
    public const string DiscoveredInputInstance = "DII";
    public const string EngineeredInputInstance = "EII";
    public const string OperationMode = "MODE";
    public const string InputInstanceType = "IIT";
    /// <summary>
    /// The four numbered input instance labels take consecutive codes 10 to 13.
    /// </summary>
    public const string InputInstanceNumber1 = "IIN1";
    public const string InputInstanceNumber2 = "IIN2";
    public const string InputInstanceNumber3 = "IIN3";
    public const string InputInstanceNumber4 = "IIN4";
    public const string SceneControlFunction = "SCF";

    private DALI_Domain_Labels() { }

    public static int MmiTextLength => 8;

    public static int Count => 14;

    public static int FirstIndex => 1;

    public static int LastIndex => 14;

    public static int TextGroupId => 4274;

    public enum EDALI_Domain_Labels : uint
    {
        DeviceLogicalLabel = 1,
        GroupNumberLabel = 2,
        SceneNumberLabel = 3,
        GlobalTradeItemNrLabel = 4,
        DeviceDomainLabel = 5,
        DiscoveredInputInstance = 6,
        EngineeredInputInstance = 7,
        OperationMode = 8,
        InputInstanceType = 9,
        InputInstanceNumber1 = 10,
        InputInstanceNumber2 = 11,
        InputInstanceNumber3 = 12,
        InputInstanceNumber4 = 13,
        SceneControlFunction = 14,
        AnyOrDummyValue = 65535
    };
}
