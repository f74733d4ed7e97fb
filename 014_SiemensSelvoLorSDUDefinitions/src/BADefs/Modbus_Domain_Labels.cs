/*
 * Pairs six Modbus addressing labels with enum codes 0 to 5; unlike the DALI and PL label sets,
 * this one starts at 0.
 */
namespace Siemens.SelvoLor.SDUDefinitions.BADefs;

public class Modbus_Domain_Labels
{
    public const string FunctionCode = "FC";
    public const string StartAddress = "SADDR";
    /// <summary>
    /// DL is code 2 here but 1 in the DALI and PL label sets, so converting between sets has to go
    /// through the text or member names, not the number.
    /// </summary>
    public const string DeviceLogicalLabel = "DL";
    public const string BlockStartAddressLabel = "BADDR";
    public const string NetworkAddressLabel = "NA";
    public const string TCPGatewayLogicalNumberLabel = "TCPGW";

    private Modbus_Domain_Labels() { }

    public static int MmiTextLength => 14;

    public static int Count => 6;

    public static int FirstIndex => 0;

    public static int LastIndex => 5;

    public static int TextGroupId => 4409;

    public enum EModbus_Domain_Labels : uint
    {
        FunctionCode = 0,
        StartAddress = 1,
        DeviceLogicalLabel = 2,
        BlockStartAddressLabel = 3,
        NetworkAddressLabel = 4,
        TCPGatewayLogicalNumberLabel = 5,
        AnyOrDummyValue = 65535
    };
}
