namespace Siemens.SelvoLor.SDUDefinitions.BADefs
{
  /* This is a representation of OT texts in the respective primitive data type of a Service Data-Object */
	public class BA_Lighting_Input_LED_Function
	{
		private BA_Lighting_Input_LED_Function () {}
		public static long ObjectId { get { return 859833806; } }
        public static int MmiTextLength { get { return 32; } }
        public static int Count { get { return 6; } }
        public static int FirstIndex { get { return 1; } }
        public static int LastIndex { get { return 6; } }
        public static int TextGroupId { get { return 1486; } }
	}
    /* This is a representation of OT texts in the respective primitive data type of a Service Data-Object */
	public class BA_FieldBus_Restart
	{
		private BA_FieldBus_Restart () {}
		public static long ObjectId { get { return 859833810; } }
        public static int MmiTextLength { get { return 42; } }
        public static int Count { get { return 2; } }
        public static int FirstIndex { get { return 1; } }
        public static int LastIndex { get { return 2; } }
        public static int TextGroupId { get { return 1490; } }
	}
    /* This is a representation of OT texts in the respective primitive data type of a Service Data-Object */
	public class Heartbeat_Timer_References
	{
		private Heartbeat_Timer_References () {}
		public static long ObjectId { get { return 859833820; } }
        public static int MmiTextLength { get { return 32; } }
        public static int Count { get { return 3; } }
        public static int FirstIndex { get { return 0; } }
        public static int LastIndex { get { return 12; } }
        public static int TextGroupId { get { return 1500; } }
	}
    /* This is a representation of OT texts in the respective primitive data type of a Service Data-Object */
	public class Polling_Timer_References
	{
		private Polling_Timer_References () {}
		public static long ObjectId { get { return 859833819; } }
        public static int MmiTextLength { get { return 32; } }
        public static int Count { get { return 4; } }
        public static int FirstIndex { get { return 0; } }
        public static int LastIndex { get { return 3; } }
        public static int TextGroupId { get { return 1499; } }
	}
    /* This is a representation of OT texts in the respective primitive data type of a Service Data-Object */
	public class BA_Language_Identifier
	{
		private BA_Language_Identifier () {}
		public static long ObjectId { get { return 859833750; } }
        public static int MmiTextLength { get { return 60; } }
        public static int Count { get { return 36; } }
        public static int FirstIndex { get { return 1; } }
        public static int LastIndex { get { return 79; } }
        public static int TextGroupId { get { return 1430; } }
	}
    /* This is a representation of OT texts in the respective primitive data type of a Service Data-Object */
	public class BA_Object_Naming_Convention
	{
		private BA_Object_Naming_Convention () {}
		public static long ObjectId { get { return 859833751; } }
        public static int MmiTextLength { get { return 32; } }
        public static int Count { get { return 3; } }
        public static int FirstIndex { get { return 29; } }
        public static int LastIndex { get { return 31; } }
        public static int TextGroupId { get { return 1431; } }
	}
    /* This is a representation of OT texts in the respective primitive data type of a Service Data-Object */
	public class BA_Systems_Of_Units
	{
		private BA_Systems_Of_Units () {}
		public static long ObjectId { get { return 859833749; } }
        public static int MmiTextLength { get { return 32; } }
        public static int Count { get { return 4; } }
        public static int FirstIndex { get { return 0; } }
        public static int LastIndex { get { return 3; } }
        public static int TextGroupId { get { return 1429; } }
	}
    /* This is a representation of OT texts in the respective primitive data type of a Service Data-Object */
	public class BA_Bool_OffOn
	{
		private BA_Bool_OffOn () {}
		public static long ObjectId { get { return 859833430; } }
        public static int MmiTextLength { get { return 12; } }
        public static int Count { get { return 2; } }
        public static int FirstIndex { get { return 0; } }
        public static int LastIndex { get { return 1; } }
        public static int TextGroupId { get { return 1110; } }
	}
    /* This is a representation of OT texts in the respective primitive data type of a Service Data-Object */
	public class BA_Semantic_Tag_Wildcard_Char
	{
		private BA_Semantic_Tag_Wildcard_Char () {}
		public static long ObjectId { get { return 859833801; } }
        public static int MmiTextLength { get { return 32; } }
        public static int Count { get { return 5; } }
        public static int FirstIndex { get { return 0; } }
        public static int LastIndex { get { return 4; } }
        public static int TextGroupId { get { return 1481; } }
	}
    /* This is a representation of OT texts in the respective primitive data type of a Service Data-Object */
	public class BA_Object_Usage
	{
		private BA_Object_Usage () {}
		public static long ObjectId { get { return 859833758; } }
        public static int MmiTextLength { get { return 36; } }
        public static int Count { get { return 4; } }
        public static int FirstIndex { get { return 0; } }
        public static int LastIndex { get { return 3; } }
        public static int TextGroupId { get { return 1438; } }
	}
    /* This is a representation of OT texts in the respective primitive data type of a Service Data-Object */
	public class Supported_Configuration_Functions
	{
		private Supported_Configuration_Functions () {}
		public static long ObjectId { get { return 859833763; } }
        public static int MmiTextLength { get { return 32; } }
        public static int Count { get { return 2; } }
        public static int FirstIndex { get { return 0; } }
        public static int LastIndex { get { return 1; } }
        public static int TextGroupId { get { return 1443; } }
	}
    /* This is a representation of OT texts in the respective primitive data type of a Service Data-Object */
	public class BA_Feature_Selection_State
	{
		private BA_Feature_Selection_State () {}
		public static long ObjectId { get { return 859833840; } }
        public static int MmiTextLength { get { return 32; } }
        public static int Count { get { return 5; } }
        public static int FirstIndex { get { return 0; } }
        public static int LastIndex { get { return 4; } }
        public static int TextGroupId { get { return 1520; } }
	}
    /* This is a representation of OT texts in the respective primitive data type of a Service Data-Object */
	public class BA_Feature_Evaluation_Result
	{
		private BA_Feature_Evaluation_Result () {}
		public static long ObjectId { get { return 859833862; } }
        public static int MmiTextLength { get { return 32; } }
        public static int Count { get { return 4; } }
        public static int FirstIndex { get { return 0; } }
        public static int LastIndex { get { return 3; } }
        public static int TextGroupId { get { return 1542; } }
	}
    /* This is a representation of OT texts in the respective primitive data type of a Service Data-Object */
	public class BA_Bundle_Containment
	{
		private BA_Bundle_Containment () {}
		public static long ObjectId { get { return 859833788; } }
        public static int MmiTextLength { get { return 52; } }
        public static int Count { get { return 3; } }
        public static int FirstIndex { get { return 0; } }
        public static int LastIndex { get { return 2; } }
        public static int TextGroupId { get { return 1468; } }
	}
    /* This is a representation of OT texts in the respective primitive data type of a Service Data-Object */
	public class BA_Bundle_BIDD_Fields
	{
		private BA_Bundle_BIDD_Fields () {}
		public static long ObjectId { get { return 859833792; } }
        public static int MmiTextLength { get { return 32; } }
        public static int Count { get { return 17; } }
        public static int FirstIndex { get { return 0; } }
        public static int LastIndex { get { return 16; } }
        public static int TextGroupId { get { return 1472; } }
	}
    /* This is a representation of OT texts in the respective primitive data type of a Service Data-Object */
	public class BA_ABT_Bundle_Types_Interface
	{
		private BA_ABT_Bundle_Types_Interface () {}
		public static long ObjectId { get { return 859833800; } }
        public static int MmiTextLength { get { return 40; } }
        public static int Count { get { return 23; } }
        public static int FirstIndex { get { return 1; } }
        public static int LastIndex { get { return 74; } }
        public static int TextGroupId { get { return 1480; } }
	}
    /* This is a representation of OT texts in the respective primitive data type of a Service Data-Object */
	public class Password_Algorithm
	{
		private Password_Algorithm () {}
		public static long ObjectId { get { return 859836701; } }
        public static int MmiTextLength { get { return 32; } }
        public static int Count { get { return 3; } }
        public static int FirstIndex { get { return 1; } }
        public static int LastIndex { get { return 3; } }
        public static int TextGroupId { get { return 4381; } }
	}
    /* This is a representation of OT texts in the respective primitive data type of a Service Data-Object */
	public class Password_Based_Converting_Fnct
	{
		private Password_Based_Converting_Fnct () {}
		public static long ObjectId { get { return 859836702; } }
        public static int MmiTextLength { get { return 32; } }
        public static int Count { get { return 2; } }
        public static int FirstIndex { get { return 1; } }
        public static int LastIndex { get { return 2; } }
        public static int TextGroupId { get { return 4382; } }
	}
    /* This is a representation of OT texts in the respective primitive data type of a Service Data-Object */
	public class BA_Rail_Type
	{
		private BA_Rail_Type () {}
		public static long ObjectId { get { return 859833903; } }
        public static int MmiTextLength { get { return 32; } }
        public static int Count { get { return 3; } }
        public static int FirstIndex { get { return 0; } }
        public static int LastIndex { get { return 2; } }
        public static int TextGroupId { get { return 1583; } }
	}
    /* This is a representation of OT texts in the respective primitive data type of a Service Data-Object */
	public class BA_ExtEnum_Aggregation_Analog
	{
		private BA_ExtEnum_Aggregation_Analog () {}
		public static long ObjectId { get { return 859833914; } }
        public static int MmiTextLength { get { return 32; } }
        public static int Count { get { return 4; } }
        public static int FirstIndex { get { return 0; } }
        public static int LastIndex { get { return 3; } }
        public static int TextGroupId { get { return 1594; } }
	}
    /* This is a representation of OT texts in the respective primitive data type of a Service Data-Object */
	public class BA_ExtEnum_Aggregation_Binary
	{
		private BA_ExtEnum_Aggregation_Binary () {}
		public static long ObjectId { get { return 859833895; } }
        public static int MmiTextLength { get { return 32; } }
        public static int Count { get { return 3; } }
        public static int FirstIndex { get { return 0; } }
        public static int LastIndex { get { return 2; } }
        public static int TextGroupId { get { return 1575; } }
	}
    /* This is a representation of OT texts in the respective primitive data type of a Service Data-Object */
	public class BA_ExtEnum_Aggregation_Multistate
	{
		private BA_ExtEnum_Aggregation_Multistate () {}
		public static long ObjectId { get { return 859833915; } }
        public static int MmiTextLength { get { return 32; } }
        public static int Count { get { return 3; } }
        public static int FirstIndex { get { return 0; } }
        public static int LastIndex { get { return 2; } }
        public static int TextGroupId { get { return 1595; } }
	}
    /* This is a representation of OT texts in the respective primitive data type of a Service Data-Object */
	public class BA_ExtEnum_Analog_Out_Of_Range
	{
		private BA_ExtEnum_Analog_Out_Of_Range () {}
		public static long ObjectId { get { return 859833910; } }
        public static int MmiTextLength { get { return 32; } }
        public static int Count { get { return 2; } }
        public static int FirstIndex { get { return 0; } }
        public static int LastIndex { get { return 1; } }
        public static int TextGroupId { get { return 1590; } }
	}
    /* This is a representation of OT texts in the respective primitive data type of a Service Data-Object */
	public class BA_ExtEnum_Binary_Command_Failure
	{
		private BA_ExtEnum_Binary_Command_Failure () {}
		public static long ObjectId { get { return 859833913; } }
        public static int MmiTextLength { get { return 32; } }
        public static int Count { get { return 2; } }
        public static int FirstIndex { get { return 0; } }
        public static int LastIndex { get { return 1; } }
        public static int TextGroupId { get { return 1593; } }
	}
    /* This is a representation of OT texts in the respective primitive data type of a Service Data-Object */
	public class BA_ExtEnum_Change_Of_Binary_State
	{
		private BA_ExtEnum_Change_Of_Binary_State () {}
		public static long ObjectId { get { return 859833909; } }
        public static int MmiTextLength { get { return 32; } }
        public static int Count { get { return 2; } }
        public static int FirstIndex { get { return 0; } }
        public static int LastIndex { get { return 1; } }
        public static int TextGroupId { get { return 1589; } }
	}
    /* This is a representation of OT texts in the respective primitive data type of a Service Data-Object */
	public class BA_ExtEnum_Change_Of_Multistate
	{
		private BA_ExtEnum_Change_Of_Multistate () {}
		public static long ObjectId { get { return 859833908; } }
        public static int MmiTextLength { get { return 32; } }
        public static int Count { get { return 2; } }
        public static int FirstIndex { get { return 0; } }
        public static int LastIndex { get { return 1; } }
        public static int TextGroupId { get { return 1588; } }
	}
    /* This is a representation of OT texts in the respective primitive data type of a Service Data-Object */
	public class BA_ExtEnum_Multistate_Command_Failure
	{
		private BA_ExtEnum_Multistate_Command_Failure () {}
		public static long ObjectId { get { return 859833912; } }
        public static int MmiTextLength { get { return 32; } }
        public static int Count { get { return 2; } }
        public static int FirstIndex { get { return 0; } }
        public static int LastIndex { get { return 1; } }
        public static int TextGroupId { get { return 1592; } }
	}
    /* This is a representation of OT texts in the respective primitive data type of a Service Data-Object */
	public class BA_ExtEnum_Unsigned64_Out_Of_Range
	{
		private BA_ExtEnum_Unsigned64_Out_Of_Range () {}
		public static long ObjectId { get { return 859833911; } }
        public static int MmiTextLength { get { return 32; } }
        public static int Count { get { return 2; } }
        public static int FirstIndex { get { return 0; } }
        public static int LastIndex { get { return 1; } }
        public static int TextGroupId { get { return 1591; } }
	}
    /* This is a representation of OT texts in the respective primitive data type of a Service Data-Object */
	public class Supported_UTF8_Character_Set
	{
		private Supported_UTF8_Character_Set () {}
		public static long ObjectId { get { return 859833925; } }
        public static int MmiTextLength { get { return 24; } }
        public static int Count { get { return 9; } }
        public static int FirstIndex { get { return 0; } }
        public static int LastIndex { get { return 35; } }
        public static int TextGroupId { get { return 1605; } }
	}
    /* This is a representation of OT texts in the respective primitive data type of a Service Data-Object */
	public class Supported_ISO_Character_Set
	{
		private Supported_ISO_Character_Set () {}
		public static long ObjectId { get { return 859833924; } }
        public static int MmiTextLength { get { return 24; } }
        public static int Count { get { return 7; } }
        public static int FirstIndex { get { return 1; } }
        public static int LastIndex { get { return 34; } }
        public static int TextGroupId { get { return 1604; } }
	}
    /* This is a representation of OT texts in the respective primitive data type of a Service Data-Object */
	public class BA_Present_Priority_Array_Index
	{
		private BA_Present_Priority_Array_Index () {}
		public static long ObjectId { get { return 859833714; } }
        public static int MmiTextLength { get { return 32; } }
        public static int Count { get { return 18; } }
        public static int FirstIndex { get { return 0; } }
        public static int LastIndex { get { return 17; } }
        public static int TextGroupId { get { return 1394; } }
	}
    /* This is a representation of OT texts in the respective primitive data type of a Service Data-Object */
	public class Last_Action
	{
		private Last_Action () {}
		public static long ObjectId { get { return 859833930; } }
        public static int MmiTextLength { get { return 32; } }
        public static int Count { get { return 11; } }
        public static int FirstIndex { get { return 0; } }
        public static int LastIndex { get { return 10; } }
        public static int TextGroupId { get { return 1610; } }
	}
    /* This is a representation of OT texts in the respective primitive data type of a Service Data-Object */
	public class BA_DateAndTime_Usage
	{
		private BA_DateAndTime_Usage () {}
		public static long ObjectId { get { return 859833596; } }
        public static int MmiTextLength { get { return 32; } }
        public static int Count { get { return 4; } }
        public static int FirstIndex { get { return 0; } }
        public static int LastIndex { get { return 3; } }
        public static int TextGroupId { get { return 1276; } }
	}
    /* This is a representation of OT texts in the respective primitive data type of a Service Data-Object */
	public class BA_Object_Name_Rule
	{
		private BA_Object_Name_Rule () {}
		public static long ObjectId { get { return 859833935; } }
        public static int MmiTextLength { get { return 32; } }
        public static int Count { get { return 2; } }
        public static int FirstIndex { get { return 0; } }
        public static int LastIndex { get { return 1; } }
        public static int TextGroupId { get { return 1615; } }
	}
    /* This is a representation of OT texts in the respective primitive data type of a Service Data-Object */
	public class BA_Name_Extension_Rule
	{
		private BA_Name_Extension_Rule () {}
		public static long ObjectId { get { return 859833934; } }
        public static int MmiTextLength { get { return 32; } }
        public static int Count { get { return 2; } }
        public static int FirstIndex { get { return 0; } }
        public static int LastIndex { get { return 1; } }
        public static int TextGroupId { get { return 1614; } }
	}
    /* This is a representation of OT texts in the respective primitive data type of a Service Data-Object */
	public class DeltaOperation
	{
		private DeltaOperation () {}
		public static long ObjectId { get { return 859833938; } }
        public static int MmiTextLength { get { return 32; } }
        public static int Count { get { return 3; } }
        public static int FirstIndex { get { return 0; } }
        public static int LastIndex { get { return 2; } }
        public static int TextGroupId { get { return 1618; } }
	}
    /* This is a representation of OT texts in the respective primitive data type of a Service Data-Object */
	public class BA_Backup_Mode
	{
		private BA_Backup_Mode () {}
		public static long ObjectId { get { return 859833886; } }
        public static int MmiTextLength { get { return 40; } }
        public static int Count { get { return 4; } }
        public static int FirstIndex { get { return 0; } }
        public static int LastIndex { get { return 3; } }
        public static int TextGroupId { get { return 1566; } }
	}
    /* This is a representation of OT texts in the respective primitive data type of a Service Data-Object */
	public class BA_Download_Mode
	{
		private BA_Download_Mode () {}
		public static long ObjectId { get { return 859833941; } }
        public static int MmiTextLength { get { return 32; } }
        public static int Count { get { return 2; } }
        public static int FirstIndex { get { return 0; } }
        public static int LastIndex { get { return 1; } }
        public static int TextGroupId { get { return 1621; } }
	}
    /* This is a representation of OT texts in the respective primitive data type of a Service Data-Object */
	public class BA_Commissioning_Info_State_Code
	{
		private BA_Commissioning_Info_State_Code () {}
		public static long ObjectId { get { return 859833919; } }
        public static int MmiTextLength { get { return 32; } }
        public static int Count { get { return 24; } }
        public static int FirstIndex { get { return 0; } }
        public static int LastIndex { get { return 99; } }
        public static int TextGroupId { get { return 1599; } }
	}
    /* This is a representation of OT texts in the respective primitive data type of a Service Data-Object */
	public class BA_DeviceCommandErrors
	{
		private BA_DeviceCommandErrors () {}
		public static long ObjectId { get { return 859833696; } }
        public static int MmiTextLength { get { return 40; } }
        public static int Count { get { return 13; } }
        public static int FirstIndex { get { return 0; } }
        public static int LastIndex { get { return 12; } }
        public static int TextGroupId { get { return 1376; } }
	}
    /* This is a representation of OT texts in the respective primitive data type of a Service Data-Object */
	public class BA_PA_Integer_Presentation
	{
		private BA_PA_Integer_Presentation () {}
		public static long ObjectId { get { return 859833959; } }
        public static int MmiTextLength { get { return 32; } }
        public static int Count { get { return 2; } }
        public static int FirstIndex { get { return 0; } }
        public static int LastIndex { get { return 20; } }
        public static int TextGroupId { get { return 1639; } }
	}
    /* This is a representation of OT texts in the respective primitive data type of a Service Data-Object */
	public class BACnetProgramState
	{
		private BACnetProgramState () {}
		public static long ObjectId { get { return 859833485; } }
        public static int MmiTextLength { get { return 32; } }
        public static int Count { get { return 6; } }
        public static int FirstIndex { get { return 0; } }
        public static int LastIndex { get { return 5; } }
        public static int TextGroupId { get { return 1165; } }
	}
    /* This is a representation of OT texts in the respective primitive data type of a Service Data-Object */
	public class BACnetBinaryPV
	{
		private BACnetBinaryPV () {}
		public static long ObjectId { get { return 859833362; } }
        public static int MmiTextLength { get { return 12; } }
        public static int Count { get { return 2; } }
        public static int FirstIndex { get { return 0; } }
        public static int LastIndex { get { return 1; } }
        public static int TextGroupId { get { return 1042; } }
	}
    /* This is a representation of OT texts in the respective primitive data type of a Service Data-Object */
	public class BA_HTTPS_Mode
	{
		private BA_HTTPS_Mode () {}
		public static long ObjectId { get { return 859833961; } }
        public static int MmiTextLength { get { return 32; } }
        public static int Count { get { return 3; } }
        public static int FirstIndex { get { return 0; } }
        public static int LastIndex { get { return 2; } }
        public static int TextGroupId { get { return 1641; } }
	}
    /* This is a representation of OT texts in the respective primitive data type of a Service Data-Object */
	public class Authority_Labels
	{
		public const string IOLabel = "IO";
		public const string PLLabel = "PL";
		public const string DALILabel = "DALI";
		public const string S7Label = "S7";
		public const string SVSLabel = "SVS";
		public const string AASLabel = "AAS";
		public const string ModbusLabel = "MOD";
		public const string MBusLabel = "MBUS";
		public const string NetworkInterface = "NW";
		public const string FileVersionInfo = "FILE";
		public const string OTSLabel = "OTS";
		public const string OTMLabel = "OTM";

        public enum EAuthority_Labels : uint {
            IOLabel                        = 1,
            PLLabel                        = 2,
            DALILabel                      = 3,
            S7Label                        = 4,
            SVSLabel                       = 5,
            AASLabel                       = 6,
            ModbusLabel                    = 7,
            MBusLabel                      = 8,
            NetworkInterface               = 9,
            FileVersionInfo                = 10,
            OTSLabel                       = 11,
            OTMLabel                       = 12,
            AnyOrDummyValue                = 65535
            };

        private Authority_Labels () {}
        public static int MmiTextLength { get { return 8; } }
        public static int Count { get { return 12; } }
        public static int FirstIndex { get { return 1; } }
        public static int LastIndex { get { return 12; } }
        public static int TextGroupId { get { return 4268; } }
	}
    /* This is a representation of OT texts in the respective primitive data type of a Service Data-Object */
	public class Common_Labels
	{
		public const string CommandLabel = "CMD";
		public const string ResultLabel = "RES";
		public const string WinkLabel = "WM";
		public const string NwkAddressLabel = "NA";
		public const string DeviceLogicalLabel = "DL";
		public const string OrphanLabel = "ORPH";
		public const string AddressModeLabel = "AM";
		public const string AssignedDevTypeLabel = "DDT";
		public const string EngineeredDevTypeLabel = "EDT";
		public const string FirmwareVersionLabel = "FW";
		public const string HardwareVersionLabel = "HW";
		public const string SerialNumberLabel = "SER";
		public const string ApparatusStockNumberLabel = "ASN";
		public const string ApplicationLabel = "AP";
		public const string SystemOfUnitsLabel = "SU";
		public const string ApplicationTypeLabel = "APT";
		public const string ApplicationTypeVersionLabel = "APTV";
		public const string CompiledLabel = "CPD";
		public const string ResetModeLabel = "RM";
		public const string ApplicationStateLabel = "APS";
		public const string OrganisationDefinitionVersionLabel = "ODV";
		public const string ContentVersionLabel = "CTV";
		public const string RS485Label = "RS485";
		public const string LANLabel = "LAN";
		public const string WLANLabel = "WLAN";
		public const string EIA709Label = "EIA709";
		public const string MSTPTPLabel = "MSTP";
		public const string ModbusTPLabel = "MODBUS";
		public const string IPv4TPLabel = "IPv4";
		public const string IPv6TPLabel = "IPv6";
		public const string LonTalkTPLabel = "LON";
		public const string ApplProtocolLabel = "AP";
		public const string KNXTPLabel = "KNX";
		public const string MBUSTPLabel = "MBUS";
		public const string DALITPLabel = "DALI";
		public const string IslandBusTPLabel = "ISLBUS";
		public const string KNXTwPLabel = "KNXTP";
		public const string DALILabel = "DALI";
		public const string TXIOLabel = "TX";
		public const string MBUSLabel = "MBUS";
		public const string USBLabel = "USB";
		public const string HTTPAPLabel = "HTTP";
		public const string BACnetAPLabel = "BACnet";
		public const string MBUSAPLabel = "MBUS";
		public const string KNXAPLabel = "KNX";
		public const string DALIAPLabel = "DALI";
		public const string ISLBUSAPLabel = "ISLBUS";
		public const string MODTCPAPLabel = "MODTCP";
		public const string MODRTUAPLabel = "MODRTU";
		public const string P1TPLabel = "P1";
		public const string P1APLabel = "P1";
		public const string PRIMARYFTRLabel = "PRIMARY";
		public const string CLOUDAPLabel = "CLOUD";
		public const string IPAnyTPLabel = "IPANY";
		public const string ApplFeatureLabel = "FTR";
		public const string ProductionDateAndSeriesInfo = "DATSER";
		public const string OTSLabel = "OTS";
		public const string OTMLabel = "OTM";
		public const string OPNTHRMLabel = "OPNTHRM";
		public const string OPNTHRMSLabel = "OPNTHRMS";
		public const string OPNTHRMMLabel = "OPNTHRMM";
		public const string OTVERLabel = "OTVER";
		public const string MEMIDLabel = "MEMID";
		public const string IDLabel = "ID";
		public const string PRDTYVERLabel = "PRDTYVER";
		public const string BRNDLabel = "BRND";
		public const string BRNDVERLabel = "BRNDVER";
		public const string BACnetSCAPLabel = "BACnetSC";
		public const string WinkPattern = "WP";

        public enum ECommon_Labels : uint {
            CommandLabel                   = 1,
            ResultLabel                    = 2,
            WinkLabel                      = 3,
            NwkAddressLabel                = 4,
            DeviceLogicalLabel             = 5,
            OrphanLabel                    = 6,
            AddressModeLabel               = 7,
            AssignedDevTypeLabel           = 8,
            EngineeredDevTypeLabel         = 9,
            FirmwareVersionLabel           = 10,
            HardwareVersionLabel           = 11,
            SerialNumberLabel              = 12,
            ApparatusStockNumberLabel      = 13,
            ApplicationLabel               = 14,
            SystemOfUnitsLabel             = 15,
            ApplicationTypeLabel           = 16,
            ApplicationTypeVersionLabel    = 17,
            CompiledLabel                  = 18,
            ResetModeLabel                 = 19,
            ApplicationStateLabel          = 20,
            OrganisationDefinitionVersionLabel = 21,
            ContentVersionLabel            = 22,
            RS485Label                     = 23,
            LANLabel                       = 24,
            WLANLabel                      = 25,
            EIA709Label                    = 26,
            MSTPTPLabel                    = 27,
            ModbusTPLabel                  = 28,
            IPv4TPLabel                    = 29,
            IPv6TPLabel                    = 30,
            LonTalkTPLabel                 = 31,
            ApplProtocolLabel              = 32,
            KNXTPLabel                     = 33,
            MBUSTPLabel                    = 34,
            DALITPLabel                    = 35,
            IslandBusTPLabel               = 36,
            KNXTwPLabel                    = 37,
            DALILabel                      = 38,
            TXIOLabel                      = 39,
            MBUSLabel                      = 40,
            USBLabel                       = 41,
            HTTPAPLabel                    = 42,
            BACnetAPLabel                  = 43,
            MBUSAPLabel                    = 44,
            KNXAPLabel                     = 45,
            DALIAPLabel                    = 46,
            ISLBUSAPLabel                  = 47,
            MODTCPAPLabel                  = 48,
            MODRTUAPLabel                  = 49,
            P1TPLabel                      = 50,
            P1APLabel                      = 51,
            PRIMARYFTRLabel                = 52,
            CLOUDAPLabel                   = 53,
            IPAnyTPLabel                   = 54,
            ApplFeatureLabel               = 55,
            ProductionDateAndSeriesInfo    = 56,
            OTSLabel                       = 57,
            OTMLabel                       = 58,
            OPNTHRMLabel                   = 59,
            OPNTHRMSLabel                  = 60,
            OPNTHRMMLabel                  = 61,
            OTVERLabel                     = 62,
            MEMIDLabel                     = 63,
            IDLabel                        = 64,
            PRDTYVERLabel                  = 65,
            BRNDLabel                      = 66,
            BRNDVERLabel                   = 67,
            BACnetSCAPLabel                = 69,
            WinkPattern                    = 70,
            AnyOrDummyValue                = 65535
            };

        private Common_Labels () {}
        public static int MmiTextLength { get { return 8; } }
        public static int Count { get { return 69; } }
        public static int FirstIndex { get { return 1; } }
        public static int LastIndex { get { return 70; } }
        public static int TextGroupId { get { return 4305; } }
	}
    /* This is a representation of OT texts in the respective primitive data type of a Service Data-Object */
	public class IO_Domain_Labels
	{
		public const string ModuleLabel = "M";
		public const string DetachedChannelLabel = "DC";
		public const string ChannelLabel = "C";
		public const string AllocatedChannelsLabel = "AC";
		public const string ClampLabel = "LBL";
		public const string RailNumber = "RAIL";
		public const string RailPosition = "POS";

        public enum EIO_Domain_Labels : uint {
            ModuleLabel                    = 1,
            DetachedChannelLabel           = 2,
            ChannelLabel                   = 3,
            AllocatedChannelsLabel         = 4,
            ClampLabel                     = 5,
            RailNumber                     = 6,
            RailPosition                   = 7,
            AnyOrDummyValue                = 65535
            };

        private IO_Domain_Labels () {}
        public static int MmiTextLength { get { return 8; } }
        public static int Count { get { return 7; } }
        public static int FirstIndex { get { return 1; } }
        public static int LastIndex { get { return 7; } }
        public static int TextGroupId { get { return 4270; } }
	}
}
