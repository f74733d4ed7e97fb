/*
 * Names reliability conditions as explicit uint codes in blocks: 0–15, 64–110, 256–283, then
 * BAObjectUnused at 300 and AnyOrDummyValue at 65535. Every member carries its own number, so
 * reordering lines leaves values unchanged, while editing a number changes the code that member
 * stands for. Casting any uint to this type succeeds without a check. An unlisted code such as 11
 * therefore still produces a value, and Enum.IsDefined reports false for it.
 */
namespace Siemens.SelvoLor.SDUDefinitions.BADefs
{
	public enum EBACnetReliability : uint
	{
		NoFaultDetected = 0,
		NoSensor = 1,
		OverRange = 2,
		UnderRange = 3,
		OpenLoop = 4,
		ShortedLoop = 5,
		NoOutput = 6,
		UnreliableOther = 7,
		ProcessError = 8,
		MultiStateFault = 9,
		ConfigurationError = 10,
		/// <summary>
		/// Code 11 is not named, so the numbering jumps from ConfigurationError (10) to 12.
		/// </summary>
		CommunicationFailure = 12,
		MemberFault = 13,
		MonitoredObjectFault = 14,
		Tripped = 15,
		/// <summary>
		/// From 64 to 83 the members come in pairs: the base name takes an even code and its FBack
		/// twin the next odd one. For example, InvalidAddr is 66 and FBackInvalidAddr is 67.
		/// </summary>
		SubsystemNotSupported = 64,
		FBackSubsystemNotSuported = 65,
		InvalidAddr = 66,
		FBackInvalidAddr = 67,
		InvalidAddrValue = 68,
		FBackInvalidAddrValue = 69,
		InvalidParam = 70,
		FBackInvalidParam = 71,
		InvalidParamValue = 72,
		FBackInvalidParamValue = 73,
		DeviceNotKnown = 74,
		FBackDeviceNotKnown = 75,
		ObjectNotKnown = 76,
		FBackObjectNotKnown = 77,
		TypeMissmatch = 78,
		FBackTypeMissmatch = 79,
		UnreliableObject = 80,
		FBackUnreliableObject = 81,
		InvalidSubsystem = 82,
		FBackInvalidSubsystem = 83,
		/// <summary>
		/// The pairing ends here, and codes 84 through 110 are single members with no gaps.
		/// </summary>
		MemoryLimitReached = 84,
		UnreliableDevice = 85,
		SubsystemNetwFailure = 86,
		SubsystemApplicAlarm = 87,
		BACnetReferenceLimitReached = 88,
		UnreliableMembers = 89,
		BOFeedbackError = 90,
		ConfigErrorInvalidCmdReference = 91,
		ConfigErrorObjNotCmdable = 92,
		ConfigErrorInvalidOperationMode = 93,
		ConfigErrorInvalidPriority = 94,
		ConfigIllegalObjectNumber = 95,
		ConfigIllegalObjectType = 96,
		ConfigIllegalStepLimit = 97,
		ConfigIllegalSurround = 98,
		ConfigDifferentCmdListSizes = 99,
		IllegalCalenderRef = 100,
		SwitchKindNotSupported = 101,
		MultistateMappingError = 102,
		BatteryLow = 103,
		RamPatternFailed = 104,
		RecipientNameResolvingNotPossible = 105,
		NcNumberReferencingError = 106,
		LifeCheckErrorDetectedByPs = 107,
		BackupServerDoesNotFindPs = 108,
		FlashFull = 109,
		ReferenceObjectFault = 110,
		/// <summary>
		/// A separate block starts at 256 and runs without gaps up to InvalidDevice at 283.
		/// </summary>
		BAProxyCommunicationFailure = 256,
		GroupMemberMissing = 257,
		GeneralDeviceError = 258,
		GeneralOutputFailure = 259,
		CurrentProtectorCutOff = 260,
		ThermalShutdown = 261,
		BatteryFailure = 262,
		IlluminantDefect = 263,
		WrongIlluminantType = 264,
		SupplyVoltageOutOfRange = 265,
		LampIgnitionFailure = 266,
		LoadVoltageOutOfRange = 267,
		LampCyclingFailure = 268,
		ThermalOverload = 269,
		LoadDeviation = 270,
		ElectricalOverload = 271,
		CalibrationError = 272,
		OutputControlLimited = 273,
		IOExtensionConfigurationError = 274,
		ActivateFailure = 275,
		RestartFailure = 276,
		MotorStuck = 277,
		BeltBroken = 278,
		InvalidFormat = 279,
		InvalidValidityPeriod = 280,
		UnsupportedAlgorithm = 281,
		AddressOrNameFailure = 282,
		InvalidDevice = 283,
		BAObjectUnused = 300,
		AnyOrDummyValue = 65535
	};
}
