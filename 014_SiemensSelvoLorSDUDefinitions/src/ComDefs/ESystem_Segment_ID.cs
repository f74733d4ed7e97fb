/*
 * System segment identifiers in bands: 1, 10 and 11, subsystems 21 to 27, 50 and 51, and data
 * kinds 60 to 63.
 */
namespace Siemens.SelvoLor.SDUDefinitions.ComDefs
{
    public enum ESystem_Segment_ID : uint
    {
        Undefined = 0,
        BuildingAutomation = 1,
        ControlProgram = 10,
        OperationAndMonitoring = 11,
        /// <summary>
        /// Subsystem members run 21 to 27 without gaps.
        /// </summary>
        IOSubsystem = 21,
        SARBSubsystem = 22,
        DALISubsystem = 23,
        ModbusSubsystem = 24,
        MBusSubsystem = 25,
        OpenThermSlaveSubsystem = 26,
        OpenThermMasterSubsystem = 27,
        UserManagement = 50,
        HttpsCertificates = 51,
        TextCatalogs = 60,
        SystemHierarchies = 61,
        EngineeringData = 62,
        FirmwareData = 63,
        AnyOrDummyValue = 65535
    }
}
