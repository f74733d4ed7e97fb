/*
 * Device type families in value bands: 1 to 6, 10 to 18, then single values 20, 30, 50 and 80, and
 * 100 to 102.
 */
namespace Siemens.SelvoLor.SDUDefinitions.ComDefs
{
    public enum EDevice_Type_Family : uint
    {
        Undefined = 0,
        DESPX = 1,
        DESQAX = 2,
        DESPTM = 3,
        GIOTXM = 4,
        DESS7 = 5,
        DESRX = 6,
        /// <summary>
        /// Values 7 to 9 and 19 are unnamed; casting them to this enum still compiles.
        /// </summary>
        SysOnePXC3 = 10,
        SysOneLEP = 11,
        SysOneRouter = 12,
        SysOneSystemController = 13,
        SysOneAX100 = 14,
        SysOneWebServerTP = 15,
        SysOneModbusGateway = 16,
        SysOne2ndGen = 17,
        NGAA = 18,
        DESINSIGHT = 20,
        InfraProxy = 30,
        ThirdPtyBACnet = 50,
        FSFS20 = 80,
        PeriphOpenAir = 100,
        PeriphActivatix = 101,
        HVPSENSORS = 102,
        AnyOrDummyValue = 65535
    }
}
