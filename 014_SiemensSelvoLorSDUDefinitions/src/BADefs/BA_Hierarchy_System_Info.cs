/*
 * Lists system information tags for the hierarchy, each as a string constant and as an enum code
 * with the same member name. Codes run from 0 to 36 with 34 named, leaving 6, 13 and 18
 * unassigned, so LastIndex minus FirstIndex plus one is 37, not Count. Several tags repeat text
 * from other classes with other numbers, so a tag has to be read together with the class it
 * belongs to.
 */
namespace Siemens.SelvoLor.SDUDefinitions.BADefs;

public class BA_Hierarchy_System_Info
{
    public const string TxRail = "TxRail";
    public const string MdbsRtuMst = "MdbsRtuMst";
    public const string MdbsRtuDev = "MdbsRtuDev";
    public const string MdbsTcpMst = "MdbsTcpMst";
    public const string MdbsTcpDev = "MdbsTcpDev";
    public const string MdbsTcpGtwDev = "MdbsTcpGtwDev";
    public const string Infra = "Infrastructure";
    public const string TxIOBus = "TX-I/O";
    public const string OnbIO = "Onboard-I/O";
    public const string PlnkBus = "PL-LINK";
    public const string DaliBus = "DALI";
    public const string Modbus = "MODBUS";
    /// <summary>
    /// Area, Plant, Section, SubArea, PartialPlant, GlobalArea and Room share their texts with
    /// PX_Element_Type_Tag, but the codes differ: Plt is 15 here and 1 there.
    /// </summary>
    public const string Area = "Area";
    public const string Plant = "Plt";
    public const string RSegm = "RSegm";
    public const string Floor = "Floor";
    public const string CenFnct = "CenFnct";
    public const string Section = "Sect";
    public const string SubArea = "SbArea";
    public const string PartialPlant = "PrtPlt";
    public const string GlobalArea = "GlbArea";
    public const string MainFnct = "MainFnct";
    /// <summary>
    /// Geographical through AssignedDevices reuse the texts of BA_Hierarchy_Root in a different
    /// order and with other codes: Fnct is 27 here and 2 there.
    /// </summary>
    public const string Geographical = "Geo";
    public const string OperatorSpecific = "OpSpec";
    public const string Functional = "Fnct";
    public const string DiscoveredDevices = "DscvdDev";
    public const string AssignedDevices = "AssgndDev";
    public const string AsView = "AsView";
    public const string Building = "B";
    public const string Room = "R";
    public const string OTSlave = "OTSlave";
    public const string OTMaster = "OTMaster";
    public const string Ext = "Ext";
    public const string MdbsTcpGtwLine = "MdbsTcpGtwLine";

    private BA_Hierarchy_System_Info() { }

    public static int MmiTextLength => 20;

    public static int Count => 34;

    public static int FirstIndex => 0;

    public static int LastIndex => 36;

    public static int TextGroupId => 1600;

    public enum EBA_Hierarchy_System_Info : uint
    {
        TxRail = 0,
        MdbsRtuMst = 1,
        MdbsRtuDev = 2,
        MdbsTcpMst = 3,
        MdbsTcpDev = 4,
        MdbsTcpGtwDev = 5,
        Infra = 7,
        TxIOBus = 8,
        OnbIO = 9,
        PlnkBus = 10,
        DaliBus = 11,
        Modbus = 12,
        Area = 14,
        Plant = 15,
        RSegm = 16,
        Floor = 17,
        CenFnct = 19,
        Section = 20,
        SubArea = 21,
        PartialPlant = 22,
        GlobalArea = 23,
        MainFnct = 24,
        Geographical = 25,
        OperatorSpecific = 26,
        Functional = 27,
        DiscoveredDevices = 28,
        AssignedDevices = 29,
        AsView = 30,
        Building = 31,
        Room = 32,
        OTSlave = 33,
        OTMaster = 34,
        Ext = 35,
        MdbsTcpGtwLine = 36,
        AnyOrDummyValue = 65535
    };
}
