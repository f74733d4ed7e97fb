/*
 * Defines value sets for properties, commands and states as uint enums, and each one ends in
 * AnyOrDummyValue = 65535. A member without an initializer takes the previous value plus one.
 * Inserting or moving such a member therefore renumbers every later member of that enum. Several
 * enums start at 1 with no zero member, so default(T) or an unset field holds 0, which has no name
 * there. A name shared across enums does not mean a shared number, as the ExtEnum and command
 * types show.
 */
namespace Siemens.SelvoLor.SDUDefinitions.BADefs
{
	/// <summary>
	/// The numbering has gaps: DeviceConfig through DeviceAndApplicationConfiguration take 1–6 and
	/// 7 is unused. AccesControl through OmGrphTemplates take 8–14, CACertificates and
	/// DeviceCertificate take 17–18, the three DeviceConfig loads take 20–22 and the composite
	/// bundles take 70–74.
	/// </summary>
	public enum EBA_ABT_Bundle_Types_Interface : uint
	{
		DeviceConfig = 1,
		BackupRuntimeData,
		TextData,
		Firmware,
		ApplicationType,
		DeviceAndApplicationConfiguration,
		AccesControl = 8,
		ApplicationParametersTemplates,
		ObjectNameData,
		OmFinDB,
		OmGrphData,
		OmTagMappingTable,
		OmGrphTemplates,
		CACertificates = 17,
		DeviceCertificate,
		DeviceConfigFullLoad = 20,
		DeviceConfigUpload,
		DeviceConfigDeltaLoad,
		CompositeBundleOfApplicationType = 70,
		CompositeBundleOfTextsAndNames,
		CompositeBundleAppTypeAndTemplates,
		CompositeBundleDeviceAndApplConfig,
		CompositeBundleGraphicsLibrary,
		AnyOrDummyValue = 65535
	};

	public enum EBA_Actuator_Type : uint
	{
		BlindCtlHeightAndAngle,
		ShutterCtlHeightOnly,
		LouverCtlAngleOnly,
		AnyOrDummyValue = 65535
	};

	/// <summary>
	/// No member is 0: Normal is 1 and FaultAlarm is 5, so a zero-initialized value names no state.
	/// </summary>
	public enum EBA_Aggregated_States : uint
	{
		Normal = 1,
		NormalExtended,
		Fault,
		Alarm,
		FaultAlarm,
		AnyOrDummyValue = 65535
	};

	public enum EBA_ArrayKind : uint
	{
		Constant,
		Configurable,
		Variable,
		AnyOrDummyValue = 65535
	};

	public enum EBA_Backup_Mode : uint
	{
		No,
		UseRelinquishDefault,
		KeepLastValue,
		UseBackupValue,
		AnyOrDummyValue = 65535
	};

	/// <summary>
	/// Stop through GotoPredefinedPosition run 0–8 and match the output commands by number. Here,
	/// though, NoCommand is 20 and Action1–Action5 are 21–25, while the output enum puts
	/// NoOperation at 9.
	/// </summary>
	public enum EBA_Blinds_Input_Command : uint
	{
		Stop,
		MoveUp,
		MoveDown,
		StopOrStepUp,
		StopOrStepDown,
		GotoHeight,
		GotoAngle,
		GotoPosition,
		GotoPredefinedPosition,
		NoCommand = 20,
		Action1,
		Action2,
		Action3,
		Action4,
		Action5,
		AnyOrDummyValue = 65535
	};

	/// <summary>
	/// Off is 1 and Lock is 4, the same numbers EBA_Lighting_Input_LED_Function gives them; 2 and 3
	/// have no name here.
	/// </summary>
	public enum EBA_Blinds_Input_LED_Function : uint
	{
		Off = 1,
		Lock = 4,
		AnyOrDummyValue = 65535
	};

	public enum EBA_Blinds_Output_Command : uint
	{
		Stop,
		MoveUp,
		MoveDown,
		StopOrStepUp,
		StopOrStepDown,
		GotoHeight,
		GotoAngle,
		GotoPosition,
		GotoPredefinedPosition,
		NoOperation,
		AnyOrDummyValue = 65535
	};

	/// <summary>
	/// Off (0) and On (1) follow bool ordering, but the type also admits AnyOrDummyValue, so it
	/// holds more than two states.
	/// </summary>
	public enum EBA_Bool_OffOn : uint
	{
		Off,
		On,
		AnyOrDummyValue = 65535
	};

	/// <summary>
	/// The values are explicit and contiguous from ProjectID 0 to OmGrphTemplateLibVersion 16.
	/// </summary>
	public enum EBA_Bundle_BIDD_Fields : uint
	{
		ProjectID = 0,
		DeviceID = 1,
		FwFileName = 2,
		AppTypeName = 3,
		AppTypeUnit = 4,
		AppTypeVersion = 5,
		TemplateName = 6,
		TemplateVersion = 7,
		Language = 8,
		NamingConvention = 9,
		BofTypeName = 10,
		OmGrphName = 11,
		OmGrphVersion = 12,
		OmTagsName = 13,
		OmTagsVersion = 14,
		OmGrphTemplateLibName = 15,
		OmGrphTemplateLibVersion = 16,
		AnyOrDummyValue = 65535
	};

	public enum EBA_Bundle_Containment : uint
	{
		FileIsNotInFileContainer,
		FileIsInFileContainer,
		FileIsTheFileContainer,
		AnyOrDummyValue = 65535
	};

	public enum EBA_Calibration_Command : uint
	{
		Ready,
		Calibrate,
		AnyOrDummyValue = 65535
	};

	public enum EBA_Calibration_Status : uint
	{
		Pending,
		InProgress,
		ManuallyCalibrated,
		AutomaticallyCalibrated,
		AnyOrDummyValue = 65535
	};

	public enum EBA_ChoiceType : uint
	{
		OptionalFeature,
		MandatoryAlternativeFeature,
		OptionalAlternativeFeature,
		OptionalParameterFeature,
		AnyOrDummyValue = 65535
	};

	/// <summary>
	/// Implicit numbering gives NotChecked 0, CheckOk 1 and so on up to BACError 22, and then Other
	/// jumps to 99. CheckOk is 1 here but 2 in EBA_Commissioning_State, so a numeric cast between
	/// the two enums changes its meaning.
	/// </summary>
	public enum EBA_Commissioning_Info_State_Code : uint
	{
		NotChecked,
		CheckOk,
		PeripheryMissing,
		PeripheryDefective,
		CableMissing,
		CableDefective,
		CableNotConnectedPeriphery,
		CableNotConnectedCabinet,
		LampMissing,
		LampDefective,
		BlindMissing,
		BlindDefective,
		IOMissing,
		IODefective,
		Reserve,
		NotAccessible,
		ChangeDirection,
		SafetyFunctionDefective,
		ChangeOpenerCloser,
		Limit,
		WrongUnits,
		ImpossibleValue,
		BACError,
		Other = 99,
		AnyOrDummyValue = 65535
	};

	public enum EBA_Commissioning_State : uint
	{
		NotChecked,
		CheckFailed,
		CheckOk,
		AnyOrDummyValue = 65535
	};

	public enum EBA_DateAndTime_Usage : uint
	{
		FullySpecified,
		Unspecified,
		Pattern,
		SpecialDate,
		AnyOrDummyValue = 65535
	};

	/// <summary>
	/// NoError is 0, so a default value reads as no error. The error codes run up to
	/// UnsupportedEDALIInputDevice at 12.
	/// </summary>
	public enum EBA_DeviceCommandErrors : uint
	{
		NoError,
		UnsupportedCommandError,
		NoDeviceError,
		WrongWinkmodeError,
		UnassignDeviceError,
		AssignmentToEngineeredDeviceError,
		AssignmentToIncompatibleDeviceError,
		TimeoutError,
		MoreThanOneDevicePhysicallySelected,
		AssignmentToIncompatibleSWVersion,
		MaxNumberOfDevicesExceeded,
		BusyCmdInProcess,
		UnsupportedEDALIInputDevice,
		AnyOrDummyValue = 65535
	};

	public enum EBA_Diagnostics_Command : uint
	{
		Ready,
		Reset,
		AnyOrDummyValue = 65535
	};

	public enum EBA_Download_Mode : uint
	{
		Stop,
		Run,
		AnyOrDummyValue = 65535
	};

	/// <summary>
	/// Unknown is 1 and the states run up to ShortDurationTestInProgress at 11; 0 has no name.
	/// </summary>
	public enum EBA_EmergencyLightingState : uint
	{
		Unknown = 1,
		NormalModeActiveFailureDetected,
		NormalModeActiveAllOK,
		InhibitModeActive,
		HardwiredInhibitModeActive,
		RestModeActive,
		EmergencyModeActive,
		ExtendedEmergencyModeActive,
		FunctionTestInProgress,
		DurationTestInProgress,
		ShortDurationTestInProgress,
		AnyOrDummyValue = 65535
	};

	/// <summary>
	/// FunctionTest, DurationTest and ShortDurationTest take 1, 2 and 3. These are one below their
	/// start commands in EBA_EmgLighting_CtlCommand, which are 2, 3 and 4.
	/// </summary>
	public enum EBA_EmgLighting_Array_Indexed_Values : uint
	{
		FunctionTest = 1,
		DurationTest,
		ShortDurationTest,
		AnyOrDummyValue = 65535
	};

	public enum EBA_EmgLighting_BatteryState : uint
	{
		Unknown = 1,
		BatteryFullyCharged,
		BatteryChargeInProgress,
		BatteryFailure,
		AnyOrDummyValue = 65535
	};

	/// <summary>
	/// Unknown is 0 here, as in LastTest_StartMethod and TestPending. In the state, battery,
	/// command-result, execution and test-result enums Unknown is 1 instead.
	/// </summary>
	public enum EBA_EmgLighting_ConverterType : uint
	{
		Unknown,
		SwitchedMntndDimmableControlGear,
		SwitchedMntndNonDimControlGear,
		MaintainedControlGear,
		NonMaintainedControlGear,
		AnyOrDummyValue = 65535
	};

	/// <summary>
	/// Ready is 1 here, not 0 as in the calibration and diagnostics commands, and ResetLampTime
	/// ends the list at 10.
	/// </summary>
	public enum EBA_EmgLighting_CtlCommand : uint
	{
		Ready = 1,
		StartFunctionTest,
		StartDurationTest,
		StartShortDurationTest,
		StopTest,
		GotoRestMode,
		GotoInhibitMode,
		ReLight,
		ResetInhibit,
		ResetLampTime,
		AnyOrDummyValue = 65535
	};

	/// <summary>
	/// FunctionTestInitiated (2) through StopTestExecuted (5) line up numerically with
	/// StartFunctionTest through StopTest. After that each outcome gets its own code: GotoRestMode
	/// is command 6, but GotoRestModeExecuted is 7. Discarded ends the list at 19.
	/// </summary>
	public enum EBA_EmgLighting_CtlCommand_Result : uint
	{
		Unknown = 1,
		FunctionTestInitiated,
		DurationTestInitiated,
		ShortDurationTestInitiated,
		StopTestExecuted,
		StopTestDiscarded,
		GotoRestModeExecuted,
		GotoRestModeDiscarded,
		GotoInhibitModeExecuted,
		GotoInhibitModeDiscarded,
		ReLightExecuted,
		ReLightNotSupported,
		ReLightDiscarded,
		ReLightDiscardedHardwired,
		ResetInhibitExecuted,
		ResetInhibitDiscarded,
		ResetLampTimeExecuted,
		ResetLampTimeFailed,
		Discarded,
		AnyOrDummyValue = 65535
	};

	public enum EBA_EmgLighting_LastTest_Execution : uint
	{
		Unknown = 1,
		InTime,
		MaxDelayExceeded,
		AnyOrDummyValue = 65535
	};

	public enum EBA_EmgLighting_LastTest_Result : uint
	{
		Unknown = 1,
		Passed,
		Failed,
		FailedBatteryDuration,
		TestManuallyStopped,
		AnyOrDummyValue = 65535
	};

	public enum EBA_EmgLighting_LastTest_StartMethod : uint
	{
		Unknown,
		Automatic,
		Manual,
		AnyOrDummyValue = 65535
	};

	public enum EBA_EmgLighting_TestPending : uint
	{
		Unknown,
		TestNotPending,
		TestPending,
		AnyOrDummyValue = 65535
	};

	/// <summary>
	/// Every ExtEnum type puts None at 0, so a default or unset value selects None.
	/// </summary>
	public enum EBA_ExtEnum_Accumulator_Meter : uint
	{
		None,
		ACMETERINTEGRATION,
		ACCOUNTIO,
		AnyOrDummyValue = 65535
	};

	public enum EBA_ExtEnum_Aggregation_Analog : uint
	{
		None,
		ANALOGAVERAGE,
		ANALOGDEVIATION,
		ANALOGOPERATINGHOURS,
		AnyOrDummyValue = 65535
	};

	public enum EBA_ExtEnum_Aggregation_Binary : uint
	{
		None,
		BINARYOPERATINGHOURS,
		BINARYSWITCHONCOUNT,
		AnyOrDummyValue = 65535
	};

	public enum EBA_ExtEnum_Aggregation_Multistate : uint
	{
		None,
		MULTISTATEOPERATINGHOURS,
		MULTISTATESWITCHONCOUNT,
		AnyOrDummyValue = 65535
	};

	/// <summary>
	/// AIVINTEGRATION is 1 here but 4 in EBA_ExtEnum_Analog_Input, and AOTSMAPPING is 2 here but 4
	/// in EBA_ExtEnum_Analog_Process_Value. A cast between ExtEnum types keeps the number, so the
	/// name changes.
	/// </summary>
	public enum EBA_ExtEnum_Analog_Calculated_Value : uint
	{
		None,
		AIVINTEGRATION,
		AOTSMAPPING,
		AIVOTMMAPPING,
		AnyOrDummyValue = 65535
	};

	public enum EBA_ExtEnum_Analog_Config_Value : uint
	{
		None,
		ACVINTEGRATION,
		AOTSMAPPING,
		AOVOTMMAPPING,
		AnyOrDummyValue = 65535
	};

	public enum EBA_ExtEnum_Analog_Input : uint
	{
		None,
		MEASURE,
		PRESSURE,
		MEMBRANEPRESSURE,
		AIVINTEGRATION,
		AITachoImpulse,
		AIVOTMMAPPING,
		AnyOrDummyValue = 65535
	};

	/// <summary>
	/// This enum has the same two-value layout, None 0 and IntrinsicReporting 1, as the five other
	/// out-of-range, command-failure and change-of-state ExtEnums.
	/// </summary>
	public enum EBA_ExtEnum_Analog_Out_Of_Range : uint
	{
		None,
		IntrinsicReporting,
		AnyOrDummyValue = 65535
	};

	/// <summary>
	/// Implicit values run from POS 1 to NETWORKVALVEACTUATOR 15. AOVINTEGRATION lands on 8 and
	/// AOVOTMMAPPING on 14, against 3 and 5 in the process-value enum.
	/// </summary>
	public enum EBA_ExtEnum_Analog_Output : uint
	{
		None,
		POS,
		PWMCONPRD,
		PWMTHERM,
		TRPCTL,
		VAVSETP,
		PWMVARPRD,
		PWMCONSPRING,
		AOVINTEGRATION,
		STEPPERMOTOR,
		PWMVARSPEED,
		PROGRESSVALUE,
		NETWORKADA,
		PICV,
		AOVOTMMAPPING,
		NETWORKVALVEACTUATOR,
		AnyOrDummyValue = 65535
	};

	public enum EBA_ExtEnum_Analog_Process_Value : uint
	{
		None,
		FSAFANSPD,
		/// <summary>
		/// The explicit 3 leaves 2 unnamed, which pushes AOTSMAPPING to 4 and AOVOTMMAPPING to 5.
		/// </summary>
		AOVINTEGRATION = 3,
		AOTSMAPPING,
		AOVOTMMAPPING,
		AnyOrDummyValue = 65535
	};

	public enum EBA_ExtEnum_Binary_Calculated_Value : uint
	{
		None,
		BIVINTEGRATION,
		BIVMAPPINGINTEGRATION,
		BOTSMAPPING,
		BIVOTMMAPPING,
		AnyOrDummyValue = 65535
	};

	public enum EBA_ExtEnum_Binary_Command_Failure : uint
	{
		None,
		IntrinsicReporting,
		AnyOrDummyValue = 65535
	};

	public enum EBA_ExtEnum_Binary_Config_Value : uint
	{
		None,
		BCVINTEGRATION,
		BCVMAPPINGINTEGRATION,
		BOTSMAPPING,
		BOVOTMMAPPING,
		AnyOrDummyValue = 65535
	};

	/// <summary>
	/// BIVINTEGRATION is 2 here but 1 in EBA_ExtEnum_Binary_Calculated_Value, and
	/// BIVMAPPINGINTEGRATION is 4 here against 2 there.
	/// </summary>
	public enum EBA_ExtEnum_Binary_Input : uint
	{
		None,
		BISWITCHONOFF,
		BIVINTEGRATION,
		BIPULSE,
		BIVMAPPINGINTEGRATION,
		BIPULSEIO,
		BISWITCHIO,
		AnyOrDummyValue = 65535
	};

	public enum EBA_ExtEnum_Binary_Output : uint
	{
		None,
		BOVINTEGRATION,
		BOONOFF,
		BOBISTABLE,
		BOONOFFPULSE,
		BOPULSE,
		BOVMAPPINGINTEGRATION,
		BOVOTMMAPPING,
		AnyOrDummyValue = 65535
	};

	public enum EBA_ExtEnum_Binary_Process_Value : uint
	{
		None,
		BOVINTEGRATION,
		BOVMAPPINGINTEGRATION,
		BOTSMAPPING,
		BOVOTMMAPPING,
		AnyOrDummyValue = 65535
	};

	public enum EBA_ExtEnum_Blinds_Input : uint
	{
		None,
		BLILED,
		AnyOrDummyValue = 65535
	};

	public enum EBA_ExtEnum_Blinds_Output : uint
	{
		None,
		SUNBLINDACTUATOR,
		AnyOrDummyValue = 65535
	};

	public enum EBA_ExtEnum_Change_Of_Binary_State : uint
	{
		None,
		IntrinsicReporting,
		AnyOrDummyValue = 65535
	};

	public enum EBA_ExtEnum_Change_Of_Multistate : uint
	{
		None,
		IntrinsicReporting,
		AnyOrDummyValue = 65535
	};

	public enum EBA_ExtEnum_Engineering : uint
	{
		None,
		TXRail,
		AnyOrDummyValue = 65535
	};

	public enum EBA_ExtEnum_FieldBus_Management : uint
	{
		None,
		FMOPL,
		FMODALI,
		FMOTXIO,
		MODBUSRS485RTU,
		MODBUSTCP,
		FMOOnboardIO,
		OTSLAVE,
		OTMASTER,
		AnyOrDummyValue = 65535
	};

	public enum EBA_ExtEnum_Lighting_Analog_Out : uint
	{
		None,
		HIDLMP,
		AnyOrDummyValue = 65535
	};

	public enum EBA_ExtEnum_Lighting_Input : uint
	{
		None,
		LILED,
		LIDALIPB,
		AnyOrDummyValue = 65535
	};

	public enum EBA_ExtEnum_Multistate_Calculated_Value : uint
	{
		None,
		VENTURIVALVE,
		MIVINTEGRATION,
		OSSC,
		MOTSMAPPING,
		MIVOTMMAPPING,
		AnyOrDummyValue = 65535
	};

	public enum EBA_ExtEnum_Multistate_Command_Failure : uint
	{
		None,
		IntrinsicReporting,
		AnyOrDummyValue = 65535
	};

	public enum EBA_ExtEnum_Multistate_Config_Value : uint
	{
		None,
		MCVINTEGRATION,
		MOTSMAPPING,
		MOVOTMMAPPING,
		AnyOrDummyValue = 65535
	};

	public enum EBA_ExtEnum_Multistate_Input : uint
	{
		None,
		MIVINTEGRATION,
		MIMAPPING,
		AnyOrDummyValue = 65535
	};

	/// <summary>
	/// BOOST takes 1, which pushes MOVINTEGRATION to 2 and MOVOTMMAPPING to 5. In
	/// EBA_ExtEnum_Multistate_Process_Value these are 1 and 3.
	/// </summary>
	public enum EBA_ExtEnum_Multistate_Output : uint
	{
		None,
		BOOST,
		MOVINTEGRATION,
		MOMAPPING,
		MOPULSE,
		MOVOTMMAPPING,
		AnyOrDummyValue = 65535
	};

	public enum EBA_ExtEnum_Multistate_Process_Value : uint
	{
		None,
		MOVINTEGRATION,
		MOTSMAPPING,
		MOVOTMMAPPING,
		AnyOrDummyValue = 65535
	};

	public enum EBA_ExtEnum_Multistate_Trigger_Value : uint
	{
		None,
		MCVINTEGRATION,
		MTVOTMMAPPING,
		AnyOrDummyValue = 65535
	};

	public enum EBA_ExtEnum_Network_Port : uint
	{
		None,
		BABBMDFD,
		BABBMDNAT,
		BAMSTPSlaveProxy,
		BAFD,
		BASCHubFunction,
		BASCNodeSwitch,
		AnyOrDummyValue = 65535
	};

	public enum EBA_ExtEnum_Octetstring_Calculated_Val : uint
	{
		None,
		OSTCVINTEGRATION,
		OSTVOTMMAPPING,
		AnyOrDummyValue = 65535
	};

	public enum EBA_ExtEnum_Octetstring_Process_Value : uint
	{
		None,
		OSTPVINTEGRATION,
		OctetStrgOTSMAPPING,
		AnyOrDummyValue = 65535
	};

	/// <summary>
	/// The values are all implicit, PDOUP220 1 through PDON6WBVAV2 15. Adding an entry anywhere but
	/// just before AnyOrDummyValue shifts the devices after it.
	/// </summary>
	public enum EBA_ExtEnum_Peripheral_Device : uint
	{
		None,
		PDOUP220,
		PDOQMX3,
		PDORL260,
		PDOUP258,
		PDOQMX3P87,
		PDOQMX3P88,
		PDON6WBVA,
		PDOQMX2,
		PDOPOS8,
		PDOTXIO,
		PDOMODMSERIAL,
		PDOMODMTCP,
		PDOUP258WIDEPIR,
		PDOUP258WIDEUS,
		PDON6WBVAV2,
		AnyOrDummyValue = 65535
	};

	public enum EBA_ExtEnum_System_Interface : uint
	{
		None,
		MODBUSSlave,
		AnyOrDummyValue = 65535
	};

	public enum EBA_ExtEnum_Unsigned64_Out_Of_Range : uint
	{
		None,
		IntrinsicReporting,
		AnyOrDummyValue = 65535
	};

	public enum EBA_ExtEnum_Unsigned_Config_value : uint
	{
		None,
		UCVINTEGRATION,
		AnyOrDummyValue = 65535
	};

	/// <summary>
	/// RequiredValue, ExcludedValue and SuggestedValue share 1–3 with Required, Excluded and
	/// Suggested in EBA_Feature_Selection_State, which adds Manual at 4.
	/// </summary>
	public enum EBA_Feature_Evaluation_Result : uint
	{
		NoEffect,
		RequiredValue,
		ExcludedValue,
		SuggestedValue,
		AnyOrDummyValue = 65535
	};

	public enum EBA_Feature_Selection_State : uint
	{
		Initial,
		Required,
		Excluded,
		Suggested,
		Manual,
		AnyOrDummyValue = 65535
	};

	/// <summary>
	/// Run 1 and Halt 2 match EBA_FieldBus_Restart, and Reset 3 exists only here. 0 has no name in
	/// either enum.
	/// </summary>
	public enum EBA_FieldBus_Command : uint
	{
		Run = 1,
		Halt,
		Reset,
		AnyOrDummyValue = 65535
	};

	public enum EBA_FieldBus_Restart : uint
	{
		Run = 1,
		Halt,
		AnyOrDummyValue = 65535
	};

	public enum EBA_FieldBus_StateType : uint
	{
		Operational = 1,
		Halted,
		Initializing,
		MissingOrWrongConfigData,
		CommunicationError,
		AnyOrDummyValue = 65535
	};

	/// <summary>
	/// IsPartOfBR is 0 and the enum carries no Flags attribute, so one value cannot hold both
	/// features by OR-ing them.
	/// </summary>
	public enum EBA_File_Features : uint
	{
		IsPartOfBR,
		Encrypt,
		AnyOrDummyValue = 65535
	};

	/// <summary>
	/// Only 1, 2, 3 and 256 are named. A cast such as (EBA_Generic_Enum_256)100 still succeeds, and
	/// its ToString() returns "100".
	/// </summary>
	public enum EBA_Generic_Enum_256 : uint
	{
		S1 = 1,
		S2,
		S3,
		S256 = 256,
		AnyOrDummyValue = 65535
	};

	public enum EBA_Group_Master_Operation : uint
	{
		Write,
		Update,
		Read,
		AnyOrDummyValue = 65535
	};

	public enum EBA_HTTPS_Mode : uint
	{
		HTTPSAndHTTP,
		RedirectHTTPToHTTPS,
		HTTPS,
		AnyOrDummyValue = 65535
	};

	/// <summary>
	/// English starts at 1 and implicit numbering reaches Ukrainian at 28. Bulgarian then restarts
	/// at 40 and runs to Macedonian at 46, and Japanese is 79, which leaves 29–39 and 47–78
	/// unnamed.
	/// </summary>
	public enum EBA_Language_Identifier : uint
	{
		English = 1,
		German,
		French,
		Spanish,
		Czech,
		Danish,
		Dutch,
		Finnish,
		Italian,
		Hungarian,
		Norwegian,
		Polish,
		Portuguese,
		Russian,
		Slovak,
		Swedish,
		ChineseSimplified,
		ChineseTraditional,
		Korean,
		Romanian,
		Turkish,
		EnglishUS,
		FrenchCanadian,
		SpanishLatinAmerica,
		PortugueseBrazilian,
		Greek,
		Croatian,
		Ukrainian,
		Bulgarian = 40,
		Lithuanian,
		Latvian,
		Serbian,
		Slovenian,
		Albanian,
		Macedonian,
		Japanese = 79,
		AnyOrDummyValue = 65535
	};

	public enum EBA_Last_Moving_Direction : uint
	{
		Unknown,
		Up,
		Down,
		AnyOrDummyValue = 65535
	};

	public enum EBA_Lifecycle_State : uint
	{
		BurnInPhase,
		OperationPhase,
		LifeTimeExpired,
		AnyOrDummyValue = 65535
	};

	/// <summary>
	/// Stop through GotoLevel share 0–7 with EBA_Lighting_Output_Command. NoCommand is 20 and
	/// Action1–Action5 are 21–25, as in the blinds input commands.
	/// </summary>
	public enum EBA_Lighting_Input_Command : uint
	{
		Stop,
		StartDimUp,
		StartDimDown,
		StepUp,
		StepDown,
		SwitchOn,
		SwitchOff,
		GotoLevel,
		NoCommand = 20,
		Action1,
		Action2,
		Action3,
		Action4,
		Action5,
		AnyOrDummyValue = 65535
	};

	/// <summary>
	/// The combined StatusOnAndLock (5) and StatusOffAndLock (6) are sequential codes, not bit
	/// sums: StatusOn 2 plus Lock 4 would give 6.
	/// </summary>
	public enum EBA_Lighting_Input_LED_Function : uint
	{
		Off = 1,
		StatusOn,
		StatusOff,
		Lock,
		StatusOnAndLock,
		StatusOffAndLock,
		AnyOrDummyValue = 65535
	};

	public enum EBA_Lighting_Output_Calibrate : uint
	{
		Ready,
		StartRefMeasurement,
		TerminateRefMeasurement,
		AnyOrDummyValue = 65535
	};

	/// <summary>
	/// RampTo takes 8 and FadeTo takes 9, numbers the input command enum leaves unused before
	/// NoCommand at 20.
	/// </summary>
	public enum EBA_Lighting_Output_Command : uint
	{
		Stop,
		StartDimUp,
		StartDimDown,
		StepUp,
		StepDown,
		SwitchOn,
		SwitchOff,
		GotoLevel,
		RampTo,
		FadeTo,
		AnyOrDummyValue = 65535
	};

	public enum EBA_Lighting_Output_Operation_Mode : uint
	{
		Disable,
		Enable,
		AnyOrDummyValue = 65535
	};

	/// <summary>
	/// Each value is the length itself, not an ordinal: 206, 480, 1024 and 1476, in ascending
	/// order. AnyOrDummyValue at 65535 compares greater than all four.
	/// </summary>
	public enum EBA_Max_APDU_Lengths : uint
	{
		APDULengthBnLonTalk = 206,
		APDULengthBnMSTP = 480,
		APDULengthBnIPNoFragmentation = 1024,
		APDULengthBnIP = 1476,
		AnyOrDummyValue = 65535
	};

	public enum EBA_Name_Extension_Rule : uint
	{
		Define,
		Inherit,
		AnyOrDummyValue = 65535
	};

	/// <summary>
	/// Unknown is implicitly 0 and the other members are explicit, which leaves 4, 7 and 9 unnamed.
	/// </summary>
	public enum EBA_NodeType_SemanticTag : uint
	{
		Unknown,
		System = 1,
		Network = 2,
		Device = 3,
		Area = 5,
		Equipment = 6,
		Collection = 8,
		Functional = 10,
		AnyOrDummyValue = 65535
	};

	public enum EBA_NodeView_Attributes : uint
	{
		OwnsRelation,
		AnyOrDummyValue = 65535
	};
}
