/*
 * Two holder classes follow the same pattern: a set of string constants whose values equal their
 * own names, a nested uint enum listing the same names in the same order with values counting up
 * from 0, and static properties giving fixed text group settings and the bounds of that enum. The
 * enum values can serve as indices and the constants as symbolic names for the same entry. Nothing
 * is computed: Count, FirstIndex and LastIndex are literals, so any added, removed or reordered
 * entry needs the constants, the enum and these three properties changed together.
 */
namespace Siemens.SelvoLor.SDUDefinitions.DataManagerDefs
{
  /// <summary>
  /// Each string constant here has the same text as its name and a partner of the same name in
  /// EContentProvider; entry n of the constant list matches enum value n.
  /// </summary>
  public class ContentProvider
  {
    // *SymbolicReferenceName: the value of this field need not to be absolutely identical with the member name,
    // *                       rather it could be a kind of synonym

    public const string AbtCpProjectSettings  = "AbtCpProjectSettings";
    public const string AbtCpBuildingStructure  = "AbtCpBuildingStructure";
    public const string AbtCpGroupingHierarchy  = "AbtCpGroupingHierarchy";
    public const string AbtCpAccessControlProfile  = "AbtCpAccessControlProfile";
    public const string AbtCpApplicationInterface  = "AbtCpApplicationInterface";
    public const string AbtCpApplicationParameter  = "AbtCpApplicationParameter";
    public const string AbtCpNodeConfiguration  = "AbtCpNodeConfiguration";
    public const string AbtCpSibxBaFile  = "AbtCpSibxBaFile";
    public const string AbtCpActivityLog  = "AbtCpActivityLog";
    public const string AbtCpErInfo  = "AbtCpErInfo";
    public const string AbtCpAppTypeDescription  = "AbtCpAppTypeDescription";
    public const string AbtCpBaExternalTrees  = "AbtCpBaExternalTrees";
    public const string AbtCpLanguageFile  = "AbtCpLanguageFile";
    public const string AbtCpObjectNameTable  = "AbtCpObjectNameTable";
    public const string AbtCpWorkList  = "AbtCpWorkList";
    public const string AbtCpUDStructureDefinition  = "AbtCpUDStructureDefinition";
    public const string AbtCpGroupMasterList  = "AbtCpGroupMasterList";
    public const string AbtCpGroupNumberMgt  = "AbtCpGroupNumberMgt";
    public const string AbtCpIoAssignTemplate  = "AbtCpIoAssignTemplate";
    public const string AbtCpGlobalReportData  = "AbtCpGlobalReportData";
    public const string AbtCpNumberManagement  = "AbtCpNumberManagement";
    public const string AbtCpDiagnosticInfo  = "AbtCpDiagnosticInfo";
    public const string AbtCpSysDevData = "AbtCpSysDevData";
    public const string AbtCpOmTags  = "AbtCpOmTags";
    public const string AbtCpOmFinPod  = "AbtCpOmFinPod";
    public const string AbtCpOmFinTemplate  = "AbtCpOmFinTemplate";
    public const string AbtCpSibxBa  = "AbtCpSibxBa";
    public const string AbtCpProtobufBa = "AbtCpProtobufBa";
    public const string AbtCpCommissioningHistory = "AbtCpCommissioningHistory";
    public const string AbtCpResetRoleInfo = "AbtCpResetRoleInfo";
    public const string AbtCpCustomTexts = "AbtCpCustomTexts";

    /// <summary>
    /// The private constructor blocks instantiation; every other member is const or static, so
    /// callers use the type name, e.g. ContentProvider.AbtCpWorkList.
    /// </summary>
    private ContentProvider()
    {
    }

    // text group information
    static public int MmiTextLength
    {
      // Returns the fixed length 32 on every call.
      get
      {
        return 32;
      }
    }
    /// <summary>
    /// Returns the fixed id 13334; Data_Manager_Entity.TextGroupId returns 13336, so the two
    /// classes report different ids.
    /// </summary>
    static public int TextGroupId
    {
      get
      {
        return 13334;
      }
    }

    // the 'indices' are the same with the 'values'
    public enum EContentProvider : uint
    {
      /// <summary>
      /// Values run without gaps from 0 to 30 in the order of the string constants. For example,
      /// AbtCpProtobufBa is the 28th constant and has value 27, and calling ToString on it yields
      /// "AbtCpProtobufBa", the same text as the matching constant.
      /// </summary>
      AbtCpProjectSettings = 0,
      AbtCpBuildingStructure = 1,
      AbtCpGroupingHierarchy = 2,
      AbtCpAccessControlProfile = 3,
      AbtCpApplicationInterface = 4,
      AbtCpApplicationParameter = 5,
      AbtCpNodeConfiguration = 6,
      AbtCpSibxBaFile = 7,
      AbtCpActivityLog = 8,
      AbtCpErInfo = 9,
      AbtCpAppTypeDescription = 10,
      AbtCpBaExternalTrees = 11,
      AbtCpLanguageFile = 12,
      AbtCpObjectNameTable = 13,
      AbtCpWorkList = 14,
      AbtCpUDStructureDefinition = 15,
      AbtCpGroupMasterList = 16,
      AbtCpGroupNumberMgt = 17,
      AbtCpIoAssignTemplate = 18,
      AbtCpGlobalReportData = 19,
      AbtCpNumberManagement = 20,
      AbtCpDiagnosticInfo = 21,
      AbtCpSysDevData = 22,
      AbtCpOmTags = 23,
      AbtCpOmFinPod = 24,
      AbtCpOmFinTemplate = 25,
      AbtCpSibxBa = 26,
      AbtCpProtobufBa = 27,
      AbtCpCommissioningHistory = 28,
      AbtCpResetRoleInfo = 29,
      AbtCpCustomTexts = 30,

      /// <summary>
      /// At 0xFFFF (65535) this member lies far above LastIndex, so a range check FirstIndex &lt;=
      /// v &lt;= LastIndex rejects it, and it is not included in Count even though the enum
      /// declares 32 members.
      /// </summary>
      AnyOrDummyValue = 0xFFFF
    };

    // Quality assurance for the definitions
    static public int Count
    {
      get
      {
        // Count matches LastIndex - FirstIndex + 1, here 30 - 0 + 1 = 31, which is the number of
        // string constants and of enum members without AnyOrDummyValue.
        return 31;
      }
    }
    static public int FirstIndex
    {
      get
      {
        // Returns 0, the value of AbtCpProjectSettings, the first enum member.
        return 0;
      }
    }
    static public int LastIndex
    {
      get
      {
        // Returns 30, the value of AbtCpCustomTexts; a new entry appended after it would need 31
        // here and 32 in Count.
        return 30;
      }
    }
  }
}

namespace Siemens.SelvoLor.SDUDefinitions.DataManagerDefs
{
  /// <summary>
  /// Follows the ContentProvider layout, but its enum numbers entries on their own scale:
  /// AbtProjectSettings is 4 here while AbtCpProjectSettings is 0 there. A value from one enum
  /// therefore cannot be cast to the other to find the related entry.
  /// </summary>
  public class Data_Manager_Entity
  {
    // *SymbolicReferenceName: the value of this field need not to be absolutely identical with the member name,
    // *                       rather it could be a kind of synonym

    public const string GenericFolder = "GenericFolder";
    public const string GenericFile = "GenericFile";
    public const string CustomerProject = "CustomerProject";
    public const string AbtCommonData = "AbtCommonData";
    public const string AbtProjectSettings = "AbtProjectSettings";
    public const string AbtBuildingStructure = "AbtBuildingStructure";
    public const string AbtGroupingHierarchy = "AbtGroupingHierarchy";
    public const string AbtAccessControlProfile = "AbtAccessControlProfile";
    public const string AbtTiaProject = "AbtTiaProject";
    public const string AbtTiaDevice = "AbtTiaDevice";
    public const string AbtApplicationContainer = "AbtApplicationContainer";
    public const string AbtApplicationType  = "AbtApplicationType";
    public const string AbtApplicationTemplate = "AbtApplicationTemplate";
    public const string AbtApplicationParameter = "AbtApplicationParameter";
    public const string AbtApplicationInterface = "AbtApplicationInterface";
    public const string AbtDeviceInstance = "AbtDeviceInstance";
    public const string AbtNodeConfiguration = "AbtNodeConfiguration";
    public const string AbtHQLibrary = "AbtHQLibrary";
    public const string AbtRCLibrary = "AbtRCLibrary";
    public const string AbtLocalLibrary = "AbtLocalLibrary";
    public const string AbtSibxBaFile = "AbtSibxBaFile";
    public const string AbtActivityLog = "AbtActivityLog";
    public const string AbtErInfo = "AbtErInfo";
    public const string AbtAppTypeDescription = "AbtAppTypeDescription";
    public const string AbtBaExternalTrees = "AbtBaExternalTrees";
    public const string AbtLanguageFile = "AbtLanguageFile";
    public const string AbtObjectNameTable = "AbtObjectNameTable";
    public const string AbtLoadBundle = "AbtLoadBundle";
    public const string AbtWorkLists = "AbtWorkLists";
    public const string AbtWorkList = "AbtWorkList";
    public const string AbtS7Program = "AbtS7Program";
    public const string AbtUDStructureDefinition = "AbtUDStructureDefinition";
    public const string AbtGroupMasterList = "AbtGroupMasterList";
    public const string AbtUploadedData = "AbtUploadedData";
    public const string AbtGroupNumberMgt = "AbtGroupNumberMgt";
    public const string AbtIoAssignTemplate = "AbtIoAssignTemplate";
    public const string AbtTemplates = "AbtTemplates";
    public const string AbtGlobalReportData = "AbtGlobalReportData";
    public const string AbtNumberManagement = "AbtNumberManagement";
    public const string AbtDiagnosticInfo = "AbtDiagnosticInfo";
    public const string AbtSysDevData = "AbtSysDevData";
    public const string AbtSysDevOmData = "AbtSysDevOmData";
    public const string AbtOmFinGraphicsFolder = "AbtOmFinGraphicsFolder";
    public const string AbtOmFinPodsFolder = "AbtOmFinPodsFolder";
    public const string AbtOmFinPod  = "AbtOmFinPod";
    public const string AbtOmTagsFolder = "AbtOmTagsFolder";
    public const string AbtOmTags  = "AbtOmTags";
    public const string AbtOmFinTemplatesFolder = "AbtOmFinTemplatesFolder";
    public const string AbtOmFinTemplate  = "AbtOmFinTemplate";
    public const string AbtDevice = "AbtDevice";
    public const string AbtSibxBa = "AbtSibxBa";
    public const string AbtWorkPackage = "AbtWorkPackage";
    public const string AbtProtobufBa = "AbtProtobufBa";
    public const string AbtClipboardFolder = "AbtClipboardFolder";
    public const string AbtCommissioningHistory = "AbtCommissioningHistory";
    public const string AbtNumberManagementWP = "AbtNumberManagementWP";
    public const string AbtLanguages = "AbtLanguages";
    public const string AbtResetRoleInfo = "AbtResetRoleInfo";
    public const string AbtCustomTexts = "AbtCustomTexts";

    /// <summary>
    /// Private constructor: instances cannot be created, and members are reached through the type
    /// name.
    /// </summary>
    private Data_Manager_Entity()
    {
    }

    // text group information
    static public int MmiTextLength
    {
      get
      {
        // Returns the fixed length 32, the same value as ContentProvider.MmiTextLength.
        return 32;
      }
    }
    static public int TextGroupId
    {
      get
      {
        // Returns the fixed id 13336 on every call.
        return 13336;
      }
    }

    // the 'indices' are the same with the 'values'
    public enum EData_Manager_Entity : uint
    {
      /// <summary>
      /// Values run from 0 to 58 in the order of the string constants above. For example,
      /// AbtWorkLists (28) and AbtWorkList (29) are separate entries whose names differ only in the
      /// final letter, and AbtS7Program follows at 30.
      /// </summary>
      GenericFolder = 0,
      GenericFile = 1,
      CustomerProject = 2,
      AbtCommonData = 3,
      AbtProjectSettings = 4,
      AbtBuildingStructure = 5,
      AbtGroupingHierarchy = 6,
      AbtAccessControlProfile = 7,
      AbtTiaProject = 8,
      AbtTiaDevice = 9,
      AbtApplicationContainer = 10,
      AbtApplicationType = 11,
      AbtApplicationTemplate = 12,
      AbtApplicationParameter = 13,
      AbtApplicationInterface = 14,
      AbtDeviceInstance = 15,
      AbtNodeConfiguration = 16,
      AbtHQLibrary = 17,
      AbtRCLibrary = 18,
      AbtLocalLibrary = 19,
      AbtSibxBaFile = 20,
      AbtActivityLog = 21,
      AbtErInfo = 22,
      AbtAppTypeDescription = 23,
      AbtBaExternalTrees = 24,
      AbtLanguageFile = 25,
      AbtObjectNameTable = 26,
      AbtLoadBundle = 27,
      AbtWorkLists = 28,
      AbtWorkList = 29,
      AbtS7Program = 30,
      AbtUDStructureDefinition = 31,
      AbtGroupMasterList = 32,
      AbtUploadedData = 33,
      AbtGroupNumberMgt = 34,
      AbtIoAssignTemplate = 35,
      AbtTemplates = 36,
      AbtGlobalReportData = 37,
      AbtNumberManagement = 38,
      AbtDiagnosticInfo = 39,
      AbtSysDevData = 40,
      AbtSysDevOmData = 41,
      AbtOmFinGraphicsFolder = 42,
      AbtOmFinPodsFolder = 43,
      AbtOmFinPod = 44,
      AbtOmTagsFolder = 45,
      AbtOmTags = 46,
      AbtOmFinTemplatesFolder = 47,
      AbtOmFinTemplate = 48,
      AbtDevice = 49,
      AbtSibxBa = 50,
      AbtWorkPackage = 51,
      AbtProtobufBa = 52,
      AbtClipboardFolder = 53,
      AbtCommissioningHistory = 54,
      AbtNumberManagementWP = 55,
      AbtLanguages = 56,
      AbtResetRoleInfo = 57,
      AbtCustomTexts = 58,

      /// <summary>
      /// 0xFFFF is outside the range 0 to 58, so range checks based on FirstIndex and LastIndex
      /// reject it, and it is not included in Count.
      /// </summary>
      AnyOrDummyValue = 0xFFFF
    }

    // Quality assurance for the definitions
    static public int Count
    {
      get
      {
        // 59 equals 58 - 0 + 1, which matches the 59 string constants and the 59 enum members
        // other than AnyOrDummyValue.
        return 59;
      }
    }
    static public int FirstIndex
    {
      get
      {
        // Returns 0, the value of GenericFolder, the first enum member.
        return 0;
      }
    }
    static public int LastIndex
    {
      get
      {
        // Returns 58, the value of AbtCustomTexts; an entry appended after it would need 59 here
        // and 60 in Count.
        return 58;
      }
    }
  }
}
