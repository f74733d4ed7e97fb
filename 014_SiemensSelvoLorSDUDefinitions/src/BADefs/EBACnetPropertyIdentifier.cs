namespace Siemens.SelvoLor.SDUDefinitions.BADefs
{
    /// <summary>
    /// The numeric values, not the names, identify a property when data is read or written, so
    /// renaming a member is harmless but renumbering one changes which property it refers to. C#
    /// accepts two members with the same value without any error. Check that a new value is unused
    /// before adding it.
    /// </summary>
    public enum EBACnetPropertyIdentifier : System.UInt32
    {
        /// <summary>
        /// Values from 0 to 511 hold the standard property identifiers. Every vendor extension
        /// below starts at 3000 or higher, so the two groups cannot collide.
        /// </summary>
        AckedTransitions = 0,
        AckRequired = 1,
        Action = 2,
        ActionText = 3,
        ActiveText = 4,
        ActiveVtSession = 5,
        AlarmValue = 6,
        AlarmValues = 7,
        All = 8,
        AllWritesSuccessful = 9,
        ApduSegmentTimeout = 10,
        ApduTimeout = 11,
        ApplicationSoftwareVersion = 12,
        Archive = 13,
        Bias = 14,
        ChangeOfStateCount = 15,
        ChangeOfStateTime = 16,
        NotificationClass = 17,
        /// <summary>
        /// The value 18 has no member. Casting 18 to this type still works: Enum.IsDefined returns
        /// false for it, and ToString returns "18" rather than a name.
        /// </summary>
        ControlledVariableReference = 19,
        ControlledVariableUnits = 20,
        ControlledVariableValue = 21,
        CovIncrement = 22,
        Datelist = 23,
        DaylightSavingsStatus = 24,
        Deadband = 25,
        DerivativeConstant = 26,
        DerivativeConstantUnits = 27,
        Description = 28,
        DescriptionOfHalt = 29,
        DeviceAddressBinding = 30,
        DeviceType = 31,
        EffectivePeriod = 32,
        ElapsedActiveTime = 33,
        ErrorLimit = 34,
        EventEnable = 35,
        EventState = 36,
        EventType = 37,
        ExceptionSchedule = 38,
        FaultValues = 39,
        FeedbackValue = 40,
        FileAccessMethod = 41,
        FileSize = 42,
        FileType = 43,
        FirmwareRevision = 44,
        HighLimit = 45,
        InactiveText = 46,
        InProcess = 47,
        InstanceOf = 48,
        IntegralConstant = 49,
        IntegralConstantUnits = 50,
        IssueConfirmedNotifications = 51,
        LimitEnable = 52,
        ListOfGroupMembers = 53,
        ListOfObjectPropertyReferences = 54,
        ListOfSessionKeys = 55,
        LocalDate = 56,
        LocalTime = 57,
        Location = 58,
        LowLimit = 59,
        ManipulatedVariableReference = 60,
        MaximumOutput = 61,
        MaxApduLengthAccepted = 62,
        MaxInfoFrames = 63,
        MaxMaster = 64,
        MaxPresValue = 65,
        MinimumOffTime = 66,
        MinimumOnTime = 67,
        MinimumOutput = 68,
        MinPresValue = 69,
        ModelName = 70,
        ModificationDate = 71,
        NotifyType = 72,
        NumberOfAPDURetries = 73,
        NumberOfStates = 74,
        ObjectIdentifier = 75,
        ObjectList = 76,
        ObjectName = 77,
        ObjectPropertyReference = 78,
        ObjectType = 79,
        Optional = 80,
        OutOfService = 81,
        OutputUnits = 82,

        /// <summary>
        /// BACnet standard deprecates {relinquish-default} property, but SDU SW will continue to use it as {event-parameters} was introduced much later and too many objects would need to be changed.
        /// </summary>
        EventParameters = 83,
        Polarity = 84,
        PresentValue = 85,
        Priority = 86,
        PriorityArray = 87,
        PriorityForWriting = 88,
        ProcessIdentifier = 89,
        ProgramChange = 90,
        ProgramLocation = 91,
        ProgramState = 92,
        ProportionalConstant = 93,
        ProportionalConstantUnits = 94,
        ProtocolConformanceClass = 95,
        ProtocolObjectTypesSupported = 96,
        ProtocolServicesSupported = 97,
        ProtocolVersion = 98,
        ReadOnly = 99,
        ReasonForHalt = 100,
        Recipient = 101,
        RecipientList = 102,
        Reliability = 103,
        RelinquishDefault = 104,
        Required = 105,
        Resolution = 106,
        SegmentationSupported = 107,
        Setpoint = 108,
        SetpointReference = 109,
        StateText = 110,
        StatusFlags = 111,
        SystemStatus = 112,
        TimeDelay = 113,
        TimeOfActiveTimeReset = 114,
        TimeOfStateCountReset = 115,
        TimeSynchronizationRecipients = 116,
        Units = 117,
        UpdateInterval = 118,
        UtcOffset = 119,
        VendorIdentifier = 120,
        VendorName = 121,
        VtClassesSupported = 122,
        WeeklySchedule = 123,
        AttemptedSamples = 124,
        AverageValue = 125,
        BufferSize = 126,
        ClientCovIncrement = 127,
        CovResubscriptionInterval = 128,
        CurrentNotifyTime = 129,
        EventTimeStamps = 130,
        LogBuffer = 131,
        LogDeviceObjectProperty = 132,
        Enable = 133,
        LogInterval = 134,
        MaximumValue = 135,
        MinimumValue = 136,
        NotificationThreshold = 137,
        PreviousNotifyTime = 138,
        ProtocolRevision = 139,
        RecordsSinceNotification = 140,
        RecordCount = 141,
        StartTime = 142,
        StopTime = 143,
        StopWhenFull = 144,
        TotalRecordCount = 145,
        ValidSamples = 146,
        WindowInterval = 147,
        WindowSamples = 148,
        MaximumValueTimestamp = 149,
        MinimumValueTimestamp = 150,
        VarianceValue = 151,
        ActiveCovSubscriptions = 152,
        BackupFailureTimeout = 153,
        ConfigurationFiles = 154,
        DatabaseRevision = 155,
        DirectReading = 156,
        LastRestoreTime = 157,
        MaintenanceRequired = 158,
        MemberOf = 159,
        Mode = 160,
        /// <summary>
        /// The trailing note names the enumeration that this property's value is read with. It does
        /// not change the identifier itself.
        /// </summary>
        OperationExpected = 161, // EActualOccupancyModeEnum
        Setting = 162,
        Silenced = 163,
        TrackingValue = 164,
        ZoneMembers = 165,
        LifeSafetyAlarmValues = 166,
        MaxSegmentsAccepted = 167,
        /// <summary>
        /// Members marked non-std still sit in the standard range. Their numbers must stay as they
        /// are so that they match the values the devices use.
        /// </summary>
        ProfileName = 168, // non-std
        AutoSlaveDiscovery = 169, // non-std
        ManualSlaveAddressBinding = 170, // non-std
        SlaveAddressBinding = 171, // non-std
        SlaveProxyEnable = 172, // non-std
        LastNotifyRecord = 173,
        ScheduleDefault = 174,
        AcceptedModes = 175,
        AdjustValue = 176,
        Count = 177,
        CountBeforeChange = 178,
        CountChangeTime = 179,
        CovPeriod = 180,
        InputReference = 181,
        LimitMonitoringInterval = 182,
        LoggingObject = 183,
        LoggingRecord = 184, // non-std
        Prescale = 185,
        PulseRate = 186,
        Scale = 187,
        ScaleFactor = 188,
        UpdateTime = 189,
        ValueBeforeChange = 190,
        ValueSet = 191,
        ValueChangeTime = 192,
        AlignIntervals = 193,
        // below are IDs only needed because of gaps in the numbering
        IntervalOffset = 195,
        LastRestartReason = 196,
        LoggingType = 197,
        RestartNotificationRecipients = 202, // BACnetLIST of BACnetRecipient
        TimeOfDeviceRestart = 203, // BACnetTimeStamp
        TimeSynchronizationInterval = 204, // Unsigned
        Trigger = 205, // BOOLEAN
        UtcTimeSynchronizationRecipients = 206, // BACnetLIST of BACnetRecipient
        NodeSubtype = 207, // CharacterString
        NodeType = 208, // BACnetNodeType
        StructuredObjectList = 209, // BACnetDeviceObjectReference
        SubordinateAnnotations = 210, // BACnetARRAY[N] of CharacterString
        SubordinateList = 211, // BACnetARRAY[N] of BACnetDeviceObjectReference
        ActualShedLevel = 212, // BACnetShedLevel
        DutyWindow = 213, // Unsigned
        ExpectedShedLevel = 214, // BACnetShedLevel
        FullDutyBaseline = 215, // REAL
        RequestedShedLevel = 218, // BACnetShedLevel
        ShedDuration = 219, // Unsigned
        ShedLevelDescriptions = 220, // BACnetARRAY[N] of CharacterString
        ShedLevels = 221, // BACnetARRAY[N] of Unsigned
        StateDescription = 222, // CharacterString
        DoorAlarmState = 226, // BACnetDoorAlarmState
        DoorExtendedPulseTime = 227, // Unsigned
        DoorMembers = 228, // BACnetARRAY[N] of BACnetDeviceObjectReference
        DoorOpenTooLongTime = 229, // Unsigned
        DoorPulseTime = 230, // Unsigned
        DoorStatus = 231, // BACnetDoorStatus
        DoorUnlockDelayTime = 232, // Unsigned
        LockStatus = 233, // BACnetLockStatus
        MaskedAlarmValues = 234, // BACnetLIST of BACnetLifeSafetyState
        SecuredStatus = 235, // XBACnetDoorSecuredStatus
        /// <summary>
        /// ExpiryTime, at 270, is the only member between 236 and 325.
        /// </summary>
        ExpiryTime = 270, // BACnetDateTime
        VerificationTime = 326, // BACnetDateTime
        BaseDeviceSecurityPolicy = 327, // BACnetSecurityLevel
        DistributionKeyRevision = 328, // Unsigned8
        DoNotHide = 329, // BOOLEAN
        KeySets = 330, // BACnetLIST of BACnetSecurityKeySet
        LastKeyServer = 331, // BACnetAddressBinding
        NetworkAccessSecurityPolicies = 332, // BACnetLIST of BACnetNetworkSecurityPolicy
        PacketReorderTime = 333, // Unsigned16
        SecurityPduTimeout = 334, // Unsigned8
        SecurityTimeWindow = 335, // Unsigned8
        SupportedSecurityAlgorithms = 336, // BACnetLIST of Unsigned8
        UpdateKeySetTimeout = 337, // Unsigned8
        BackupAndRestoreState = 338, // BACnetBackupAndRestoreState
        BackupPreparationTime = 339, // Unsigned
        RestoreCompletionTime = 340, // Unsigned
        RestorePreparationTime = 341, // Unsigned
        BitMask = 342, // unsigned
        BitText = 343, // BACnetARRAY[N] of CharacterString
        IsUtc = 344, // Boolean
        GroupMembers = 345, // BACnetARRAY[N] of BACnetDeviceObjectReference
        GroupMemberNames = 346, // BACnetARRAY[N] of CharacterString
        MemberStatusFlags = 347, // BACnetARRAY[N] of BACnetStatusFlags
        RequestedUpdateInterval = 348, // Unsigned
        CovuPeriod = 349, // Unsigned
        CovuRecipients = 350, // BACnetLIST of BACnetRecipient
        EventMessageTexts = 351, // BACnetARRAY[N] of CharacterString
        EventMessageTextsConfig = 352, // BACnetARRAY[N] of CharacterString
        EventDetectionEnable = 353, // BOOLEAN
        EventAlgorithmInhibit = 354, // BOOLEAN
        EventAlgorithmInhibitRef = 355, // BACnetObjectPropertyReference
        TimeDelayNormal = 356, // Unsigned
        ReliabilityEvaluationInhibit = 357, // BOOLEAN
        FaultParameters = 358, // BACnetFaultParameter
        FaultType = 359, // BACnetFaultType
        LocalForwardingOnly = 360, // BOOLEAN
        ProcessIdentifierFilter = 361, // BACnetProcessIdSelection
        SubscribedRecipients = 362, // BACnetEventNotificationSubscription
        PortFilter = 363, // BACnetPortPermission
        AuthorizationExemptions = 364, // BACnetLIST of BACnetAuthorizationExemption
        AllowGroupDelayInhibit = 365, // BOOLEAN
        ChannelNumber = 366, // Unsigned16
        ControlGroups = 367, // BACnetARRAY[N] of Unsigned32
        ExecutionDelay = 368, // Unsigned32
        LastPriority = 369, // Unsigned
        WriteStatus = 370, // BACnetWriteStatus
        PropertyList = 371, // BACnetARRAY[N] of BACnetPropertyIdentifier
        SerialNumber = 372, // CharacterString
        BlinkWarnEnable = 373, // BOOLEAN
        DefaultFadeTime = 374, // Unsigned32
        DefaultRampRate = 375, // REAL
        DefaultStepIncrement = 376, // REAL
        EgressTime = 377, // Unsigned32
        InProgress = 378, // BACnetLightingInProgress
        InstantaneousPower = 379, // REAL
        LightingCommand = 380, // BACnetLightingCommand
        LightingCommandDefaultPriority = 381, // Unsigned
        MaxActualValue = 382, // REAL
        MinActualValue = 383, // REAL
        Power = 384, // REAL
        Transition = 385, // BACnetLightingTransition
        EgressActive = 386, // BOOLEAN

        // SDU has to set the High_Bit of vendor-specific property numbers (such as {Capability?} property)
        // the corresponding value = 110000000 | vendor-specific property number
        UserDesignation = 3000, // proprietary object starting with 3000, see CordioLogic_vdef.c
        /// <summary>
        /// Proprietary numbering continues from UserDesignation at 3000. The unused numbers in this
        /// block (3012, 3020, 3024, 3027, 3031, 3032, 3051, 3065, 3071 and 3112) must not be filled
        /// in with new meanings.
        /// </summary>
        Surround = 3001,
        InterfaceList = 3002,
        LocalList = 3003,
        HierarchyList = 3004,
        ElementType = 3005,
        ObjectTag = 3006,
        FunctionName = 3007,
        LowValue = 3008,
        HighValue = 3009,
        ParameterKind = 3010,
        AlarmEnable = 3011,
        /* at STm land, we added proprietary property pTimeOfAcked with Id = 3014, but CordioLogic accidentally added upstream {move_in_list_function} property with Id = 3012 */
        Locked = 3013,
        TimeOfAcked = 3014,
        AckInitials = 3015,
        MessageText = 3016,
        Slope = 3017,
        Intercept = 3018,
        Address = 3019,
        CommissioningState = 3021,
        NameReference = 3022,
        FeedbackAddr = 3023,
        DestinationList = 3025,
        SiteName = 3026,
        // empty gap here for number 3027
        PrimaryDevice = 3028,
        GlobalObjectsModificationTime = 3029,
        GlobalObjectsUpdateTime = 3030,
        // empty gap here for number 3031 and 3032
        SynchRequestPeriod = 3033,
        ProgramModificationTime = 3034,
        MinCycleTime = 3035,
        MaxCycleTime = 3036,
        CycleTimeStatistics = 3037,
        MemoryStatistics = 3038,
        CommunicationStatistics = 3039,
        SerialLineStatistics = 3040,
        Diagnostics = 3041,

        MainParameter = 3042,
        AccessRight = 3043,
        MaxSize = 3044,
        MinSize = 3045,
        EnableActiveTime = 3046,
        ElapsedTimeLimit = 3047,
        TotalActiveTime = 3048,
        ShadowDevObjID = 3049,
        ShadowDevObjName = 3050,
        // small gap here
        ExpiredDate = 3052,
        FeedbackPolarity = 3053,
        FeedbackSlope = 3054,
        FeedbackIntercept = 3055,
        Exceptions = 3056,
        NextValue = 3057,
        NextTime = 3058,
        ParameterList = 3059,
        ListOfNameReference = 3060,
        DaylightSavingBeginDate = 3061,
        DaylightSavingBeginTime = 3062,
        DaylightSavingEndDate = 3063,
        DaylightSavingEndTime = 3064,
        // small gap here
        OperatingHoursMessage = 3066,
        Expired = 3067,
        ElapsedTime = 3068,
        MaxInstrCount = 3069,
        ReclaimTime = 3070,
        // small gap here
        Yesterday = 3072,
        NextDate = 3073,
        Visibility = 3074,
        ServerType = 3075,
        NameResolutionInterval = 3076,
        ShadowApduSegmentTimeout = 3077,
        ShadowApduTimeout = 3078,
        ShadowMaxApduLengthAccepted = 3079,
        ShadowNumberOfApduRetries = 3080,
        Global = 3081,
        StartUpStatistic = 3082,
        DateTimeSubtype = 3083,
        Users = 3084,
        UserGroups = 3085,
        Scopes = 3086,
        LastModification = 3087,
        Group = 3088,
        MaxNrCallRepetitions = 3089,
        TerminationTimeValue = 3090,
        AccessPassword = 3091,
        COMInterfaceList = 3092,
        ConnectionList = 3093,
        ModemStatistics = 3094,
        ModemSettings = 3095,
        ModemStatus = 3096,
        Connect = 3097,
        NetworkNumber = 3098,
        AlarmPrioLimit = 3099,
        Tomorrow = 3100,
        DayAfterTomorrow = 3101,
        Interval = 3102,
        LastMessage = 3103,
        DPXGroupMembers = 3104,
        RoomMembers = 3105,
        MenuLines = 3106,
        TimeDelay1 = 3107,
        TimeDelay2 = 3108,
        IOStatistics = 3109,
        DelayOn = 3110,
        DelayOff = 3111,
        // Empty gap here
        AlarmCollectionRef = 3113,
        AlarmClass = 3114,
        SwitchUp = 3115,
        SwitchDown = 3116,
        PresentPower = 3117,
        ControlledPower = 3118,
        IPParameters = 3119,
        // End of S|SelvoLor1 specific properties
        // Start of BACnet Yellow Book specific properties
        DPXSubstitutionValue = 3120,
        DPXDescriptionList = 3121,
        /// <summary>
        /// DPXAlarmFunction, DPXHeartbeat and DPXJitterSuppress occupy the consecutive values 3122
        /// to 3124, and the notes treat them as one group. Keep them together.
        /// </summary>
        DPXAlarmFunction = 3122, // The three property names DPXAlarmFunction,  DPXHeartbeat and  DPXJitterSuppress are enumeration properties. They correspond to each other.
        DPXHeartbeat = 3123,
        DPXJitterSuppress = 3124, // The above three properties belong to one group. These properties apply only to BI as well as AI, AO, AV, PI, BO and BV objects.
        DPXReliabilityErrorList = 3125, // REQUIRED Array of BACnetReliability(optional)
        DPXPollingCycle = 3126, // BACnetLIST of BACnetPollingCycle(optional)
        DPXEventCount = 3127, // REQUIRED Unsigned
        // Empty gap here
        // Empty gap here
        // Empty gap here
        // Empty gap here
        DPXExtendedNotify = 3132, // REQUIRED BACnetRecipient
        DPXLogStatus = 3133, // REQUIRED Unsigned8(optional)
        DPXSetValue = 3134, // REQUIRED REAL
        DPXIntegralTime = 3135, // REQUIRED Unsigned
        DPXNeutralZone = 3136, // REQUIRED REAL
        DPXDerivativeTime = 3137, // REQUIRED Unsigned
        DPXTi0To100 = 3138, // REQUIRED Unsigned
        DPXTi100to0 = 3139, // REQUIRED Unsigned
        DPXLoopState = 3140, // OPTIONAL LoopState
        DPXSetpointResolution = 3141, //REQUIRED
        DPXSetpointHighValue = 3142, // BACnetLIST of BACnetSpResolution
        DPXSetpointLowValue = 3143, // Writable if create set point maximum/minimum supported in AI, AO, AV, PI, BI, BO, and BV objects
        DPXEnableLog = 3144, // Set until all history data is passed to Supervisor (BACnet-Supervisor-Node functional group) RequiredBoolean
        DPXAlarmClassText = 3145, // Optional Array of CharacterString =z additional object property for BACnetAlarmClassLog object
        DPXExtendedCommand = 3146, // Required BACnetARRAY[N] of Boolean
        // Empty gap here
        DPXFileOperation = 3148, // Mandatory(BACnetFileTransfer functional group) ZIPFileTransfer
        DPXPulseCount = 3149, // Mandatory Unsigned
        DPXDataTimeStamp = 3150, // Optional BACnetDateTime
        DPXDataSource = 3151, // OptionalXDPXDataSource
        DPXSerializationInProgress = 3152,// Optional Boolean
        DPXAvailableFileStorage = 3153, // Optional Unsigned
        DPXDeviceInfoReference = 3154, // Mandatory BACnetDeviceObjectPropertyReference
        DPXSerialNumber = 3155, // optional CharacterString
        /// <summary>
        /// The values jump from 3155 to 3200. 3208, 3209, 3223, 3235, 3237 and 3244 to 3292 are
        /// also unnamed.
        /// </summary>
        DPXScaleFactor = 3200, //  REQUIRED REAL
        DPXCount = 3201, // REQUIRED Unsigned
        DPXCountBeforeReset = 3202, // REQUIRED Unsigned
        DPXCovPeriod = 3203, // REQUIRED Unsigned
        DPXResetTime = 3204, // REQUIRED Unsigned
        DPXResetValue = 3205, // REQUIRED REAL
        DPXTotalCount = 3206, // Unsigned
        DPXUpdateTime = 3207, // Unsigned
        /// <summary>
        /// The trailing type notes in this run appear shifted against the member names:
        /// DPXSStateText is marked BACnetEventNotificationSubscription, for example. Go by the
        /// encoded data, not by these notes.
        /// </summary>
        DPXSInProcess = 3210, // Boolean
        DPXSFeedbackValue = 3211, // Enumerated
        DPXResolution = 3212, // Optional REAL
        DPXSUnit = 3213, // Optional BACnetEngineeringUnit
        DPXSInactiveText = 3214, // Optional
        DPXSActiveText = 3215, // Optional
        DPXSNumberOfStates = 3216, // Unsigned
        DPXSStateText = 3217, // BACnetEventNotificationSubscription
        DPXSRecipientList = 3218, //
        DPXSBufferSize = 3219, // BACnetEventNotificationSubscription
        DPXSRecordCount = 3220, // BACnetPortPermission
        DPXSNotificationThreshold = 3221, // BACnetLIST of BACnetAuthorizationExemption
        DPXSBckUpSrvrList = 3222, // Boolean
        DPXDeviceOperationMode = 3224, //  Unsigned16
        DPXSElapsedActiveTime = 3225, // Unsigned32
        DPXSTimeOfActiveTimeReset = 3226, // BACnetDateTime
        DPXSMinimumOnTime = 3227, // Unsigned32
        DPXSMinimumOffTime = 3228, // Unsigned32
        DPXSCOVResubscriptionInterval = 3229, // Unsigned16
        DPXActualValue = 3230, // REAL
        DPXSReliability = 3231, // BACnetReliability(optional)
        DPXSStatusFlags = 3232, // BACnetStatusFlags
        DPXEnableChangeOfStateCount = 3233, // BOOLEAN
        DPXTechnicalDesignation = 3234, // CharacterString
        DPXEventSuppressActive = 3236, //  BOOLEAN
        DPXOutOfService = 3238, //  BOOLEAN
        DPXEnableRepeatCommand = 3239, // BOOLEAN
        DPXMaximumDeviceInstanceNumber = 3240, //  Unsigned
        DPXMinimumDeviceInstanceNumber = 3241, //  Unsigned
        DPXDeviceInstNrFunctionSelector = 3242, //  DPXDeviceInstNrFunctionSelector
        DPXNotificationFunctionSelector = 3243, //  DPXNotificationFunctionSelector
        /// <summary>
        /// The DDI members fill 3293 to 3299, the last numbers before the DS7 member at 3300.
        /// </summary>
        DDILowLimitScaled = 3293, // REAL
        DDIHightLimitScaled = 3294, // REAL
        DDIPulseRateScaled = 3295, // REAL
        DDISetValueScaled = 3296, // REAL
        DDIValueBeforeChangeScaled = 3297, // REAL
        DDIMaximumPresentValueScaled = 3298, // REAL
        DDIPresentValueScaled = 3299, // REAL
        // End of BACnet Yellow Book specific properties
        // Start of DS7 specific properties
        DS7InputPTP = 3300, // BACnetObjectPropertyReference
        // End of DS7 specific properties
        // Start of DS8 (ISA) specific properties
        ISAClientRepresentationRefs = 4099, // BACnetARRAY
        ISATimerState = 4100, // BACnetISATimerState
        ISATimerRunning = 4101, // BOOLEAN
        ISALastStateChange = 4102, // BACnetDateTime
        ISAInitialTimeout = 4103, // Unsigned
        ISADefaultTimeout = 4104, // Unsigned
        // End of DS8 (ISA) specific properties

        // Start of Product specific properties
        // Start of DPXPR specific properties
        DS1ReversePBLogic = 4363, // BOOLEAN
        DS1NodeSwitchListenerPort = 4364,
        DS1HubListenerPort = 4365,
        DS1HubConnectionsStatus = 4366,
        DS1ConfiguredDirectConnections = 4367,
        DS1AcceptedDirectConnections = 4368,
        DS1NodeSwitchListenerPath = 4369,
        DS1MaxAcceptedDirectConnections = 4370,
        DS1ReverseProxy = 4371, // BOOLEAN
        DS1AcceptedHubConnections = 4372,
        DS1HubListenerPath = 4373,
        DS1NumberActiveHubConnections = 4374,
        DS1MaxAcceptedHubConnections = 4375,
        DS1HubFunctionEnable = 4376, // BOOLEAN
        DS1DeviceUUID = 4377,
        DS1SCFailoverHubURI = 4378,
        DS1PrimaryHubURI = 4379,
        DS1InitiatingHeartbeatTimeout = 4380, // Unsigned
        DS1MinReconnectTimeout = 4381, // Unsigned
        DS1DisconnectTimeout = 4382, // Unsigned
        DS1ConnectTimeout = 4383, // Unsigned
        DS1MaxBVLCLengthAccepted = 4384,
        DS1ApplicationControllerFunction = 4385, // BOOLEAN
        DS1HttpsMode = 4386,
        DS1UltrasoundSensitivity = 4387, // BACnetWritablePriorityArray[BACnetMotionSensitivity]
        /// <summary>
        /// The sensor index counts down as the value goes up: value = 4392 minus the index. For
        /// example, DS1PIRSensor4 is 4392 - 4 = 4388 and DS1PIRSensor1 is 4392 - 1 = 4391.
        /// </summary>
        DS1PIRSensor4 = 4388, // BACnetWritablePriorityArray[BACnetMotionSensitivity]
        DS1PIRSensor3 = 4389, // BACnetWritablePriorityArray[BACnetMotionSensitivity]
        DS1PIRSensor2 = 4390, // BACnetWritablePriorityArray[BACnetMotionSensitivity]
        DS1PIRSensor1 = 4391, // BACnetWritablePriorityArray[BACnetMotionSensitivity]
        DS1ShortAddrAplController = 4392, // BACnetAddress
        DS1NameExtensionPath = 4393,
        DS1EventPublishing = 4395, // BOOLEAN
        DS1COVPCompatibility = 4396, // BOOLEAN
        DS1DescriptionPath = 4397,
        DS1NamingParent = 4398,
        /// <summary>
        /// These DS1OT members carry ASCII strings, unlike the CharacterString members elsewhere in
        /// the list.
        /// </summary>
        DS1OTMasterMsgType = 4399, // ASCII string
        DS1OTProductTypeVersion = 4400, // ASCII string
        DS1OTProtocolVersion = 4401, // ASCII string
        DS1OTManufacturerId = 4402, // ASCII string
        DS1OTBrandVersion = 4403, // ASCII string
        DS1OTBrand = 4404, // ASCII string
        DS1OTDataField = 4405, // ASCII string
        DS1OTSlaveMsgType = 4406, // ASCII string
        DS1StopWatch = 4407, // BOOLEAN
        DS1CounterUpDown = 4408, // BOOLEAN
        DS1IntegrationSettingsExtension = 4409,
        DS1TotalRuntime = 4410, // Unsigned
        DS1OldStartValue = 4411, // REAL
        DS1RawValueHigh = 4412, // Unsigned
        DS1RawValueLow = 4413, // Unsigned
        DS1PersistentValue = 4414, // BOOLEAN
        DS1MSTPExtension = 4415,
        DS1TranslationLibrary = 4416, // BOOLEAN
        DS1HasFunctionCharts = 4417, // BOOLEAN
        DS1ProgramPersistencyExtension = 4418,
        DS1SupervisedDevices = 4419, // Unsigned
        DS1FailedDevices = 4420, // Unsigned
        DS1PostLoadingAction = 4421, // Unsigned
        DS1TimeMasterExtension = 4422,
        DS1TimeSource = 4423, // Unsigned
        DS1NTPServerAddress = 4424, // Octetstring
        DS1MetaDataLink = 4425, // Bacnet Object Property Ref
        /// <summary>
        /// DS1FirmwareRevision (4426) and FirmwareRevision (44) are different identifiers. The same
        /// holds for other DS1, DPX and standard members that share a base name, such as
        /// SerialNumber (372), DPXSerialNumber (3155) and DS1SerialNumber (5100). The numeric value
        /// decides which one is meant.
        /// </summary>
        DS1FirmwareRevision = 4426, // Character String
        DS1ConnectionURIs = 4427, // List Of Character Strings
        DS1RetryAttempts = 4428, // Unsigned
        DS1LastConnected = 4429, // Bacnet Date Time
        DS1MasterAliveTimeout = 4430, // Unsigned
        DS1COVIncrement = 4431, // REAL
        DS1PresentValueTruncated = 4432, // Unsigned
        DS1PresentValueScaled = 4433, // REAL
        DS1AllowHttp = 4434, // BOOLEAN
        DS1NameExtensionRule = 4435, // Character String
        DS1ObjectNameRule = 4436, // Character String
        DS1NameExtension = 4437, // Character String
        DS1PartName = 4438, // Character String
        DS1WLANBand = 4439, // Enumerated
        DS1WLANChannel = 4440, // Unsigned
        DS1WLANStandard = 4441, // Bitstring
        DS1WLANMode = 4442, // Enumerated
        DS1WPA2Password = 4443, // Character String
        DS1WLANSSID = 4444, // Character String
        DS1WLANOn = 4445, // Boolean
        DS1IPAddressMode = 4446, // Enumerated
        DS1ProxyServerAuth = 4447, // Enumerated
        DS1ProxyServerAddress = 4448, // Bacnet Address
        DS1UseProxyServer = 4449, // Boolean
        DS1EnableBACnetTunnel = 4450, // Boolean
        DS1RegistrationURL = 4451, // Character String
        DS1EngineeringDataOnDevice = 4452, // List of Bacnet Object Property Reference
        DS1LastAction = 4453, // Bacnet Date Time
        DS1LockForEdit = 4454, // Enumerated
        DS1WebPortHttp = 4455, // Unsigned16
        DS1WebPortHttps = 4456, // Unsigned16
        DS1SegmentationWindowSize = 4457, // Unsigned
        DS1BACnetRoutingMode = 4458, // Enumerated

        DS1NumberOfStates = 4459, // Unsigned
        DS1StateText = 4460, // CharacterString
        DS1InactiveText = 4461, // CharacterString
        DS1ActiveText = 4462, // CharacterString
        /// <summary>
        /// This is marked REAL although the name reads like the standard Units property (117). The
        /// two are separate identifiers.
        /// </summary>
        DS1Units = 4463, // REAL
        DS1SupportedApogeeCharacterSet = 4464, // BOOLEAN
        DS1SupportedDesigoCharacterSet = 4465, // BOOLEAN
        DS1COVCategories = 4466, // BACnetPriorityArray[KAnalogBACnetCOVCategoryKind]
        DS1ReservedNbOfCOVs = 4467, // Unsigned (default.CFG)
        DS1ReservedNbOfCOVClients = 4468, // Unsigned 16
        DS1BackupValue = 4469, // Boolean
        DS1MappingKind = 4470, // enumerated:BACnetMappingKind
        DS1SwitchoverTime = 4471, // Unsigned
        DS1CompareMethod = 4472, // Enumerated:BACnetCompareMethod
        DS1ActiveValue = 4473, // CharacterString
        DS1InactiveValue = 4474, // CharacterString
        DS1ExpirationWarning = 4475, // Boolean
        DS1ExpirationWarningPeriod = 4476, // Unsigned
        DS1SwitchOnCountPerState = 4477, // Unsigned
        DS1SwitchOnCountPerStatePrevious = 4478, // Unsigned
        DS1SwitchOnCountPerStateCurrent = 4479, // Unsigned
        DS1TimeOfActiveTimeReset = 4480, // BACnetDateTime
        DS1DeviationUnit = 4481, // Enumerated:BACnetEngineeringUnits
        DS1MaintenanceState = 4482, // Enumerated
        DS1ElapsedTimePerStatePreviousPrd = 4483, // Unsigned
        DS1ElapsedTimePerStateCurrentPrd = 4484, // Unsigned
        DS1ElapsedTimePerState = 4485, // Unsigned
        DS1ElapsedTimePerRangePreviousPrd = 4486, // Unsigned
        DS1ElapsedTimePerRangeCurrentPrd = 4487, // Unsigned
        DS1ElapsedTimePerRange = 4488, // Unsigned
        DS1NumberOfRanges = 4489, // Unsigned
        DS1ElapsedActiveTime = 4490, // Unsigned
        DS1DeviationHighValuePreviousPeriod = 4491, // REAL
        DS1DeviationLowValuePreviousPeriod = 4492, // REAL
        DS1DeviationHighValueCurrentPeriod = 4493, // REAL
        DS1DeviationLowValueCurrentPeriod = 4494, // REAL
        DS1ReferenceHighValueForDeviation = 4495, // REAL
        DS1ReferenceLowValueForDeviation = 4496, // REAL
        DS1AverageValuePreviousPeriod = 4497, // REAL
        DS1MaximumValuePreviousPeriod = 4498, // REAL
        DS1MinimumValuePreviousPeriod = 4499, // REAL
        DS1AverageValueCurrentPeriod = 4500, // REAL
        DS1MaximumValueCurrentPeriod = 4501, // REAL
        DS1MinimumValueCurrentPeriod = 4502, // REAL
        DS1SwitchOnCountLimitCurrentPeriod = 4503, // Unsigned
        DS1SwitchOnCountLimit = 4504, // Unsigned
        DS1TimeSwitchOnCountReset = 4505, // BACnetDateTime
        DS1SwitchOnCount = 4506, // Unsigned
        DS1SwitchOnCountPreviousPeriod = 4507, // Unsigned
        DS1SwitchOnCountCurrentPeriod = 4508, // Unsigned
        DS1ElapsedActiveTimeLimitCurrPrd = 4509, // Unsigned
        DS1ElapsedActiveTimeLimit = 4510, // Unsigned
        DS1ElapsedActiveTimePreviousPeriod = 4511, // Unsigned
        DS1ElapsedActiveTimeCurrentPeriod = 4512, // Unsigned
        DS1AggregationPeriod = 4513, // Unsigned
        DS1EnableAggregation = 4514, // Boolean

        DS1PreferIPv6 = 4515, // Unsigned
        DS1IPv6On = 4516, // Boolean
        DS1BACnetIPv6DNSServer = 4517, // CharacterString (DataElement.CHARACTR_STRING)
        DS1BACnetIPv6MulticastAddress = 4518, // Null 
        DS1BACnetIPv6DefaultGateway = 4519, // CharacterString (DataElement.CHARACTR_STRING)
        DS1BACnetIPv6AutoAddressingEnable = 4520, // Boolean
        DS1BACnetIPv6PrefixLength = 4521, // Unsigned
        DS1BACnetIPv6Address = 4522, // CharacterString (DataElement.CHARACTR_STRING)         
        DS1BARefModbusSlave = 4523, // Bacnet object property reference

        DS1UpdateBehaviorFieldbus = 4524, // enumerated
        DS1TCPCloseConnection = 4525, // bool
        DS1TCPConnectTimeout = 4526, // unsigned32
        DS1MaxAPDULength = 4527, // unsigned32
        DS1NetworkPortIdent = 4528, // REAL

        DS1LastOverriddenReference = 4529, // Bacnet object property reference
        DS1LastOutOfServiceReference = 4530, // Bacnet object property reference
        DS1LastCommandedReference = 4531, // Bacnet object property reference
        DS1LastUnackedReference = 4532, // Bacnet object property reference
        DS1LastAlarmReference = 4533, // Bacnet object property reference
        DS1LastFaultExtReference = 4534, // Bacnet object property reference
        DS1LastFaultReference = 4535, // Bacnet object property reference
        DS1CreatedBy = 4536, // Bacnet object property reference
        DS1ModifiedBy = 4537, // Bacnet object property reference
        DS1VersionInfo = 4538, // Character string
        DS1Acknowledge = 4539, // Boolean
        DS1FaultExtList = 4540, // Array
        DS1FaultExtListCounter = 4541, // Unsigned
        DS1CertificateReference = 4542, // Bacnet object property reference
        DS1WarnLimitEnable = 4543, // Bacnet limit enable
        DS1WarnHighLimit = 4544, // REAL
        DS1WarnLowLimit = 4545, // REAL
        DS1CertificateChain = 4546, // list of  character string
        DS1SubjectAlternativeNames = 4547, // character string
        DS1SubjectCommonName = 4548, // character string
        DS1Subject = 4549, // character string
        DS1IssuerChain = 4550, // list of character string
        DS1Issuer = 4551, // character string
        DS1ValidTo = 4552, // Bacnet date time
        DS1ValidFrom = 4553, // Bacnet date time
        DS1X509SerialNumber = 4554, // character string
        DS1SignatureAlgorithm = 4555, // character string
        DS1X509Version = 4556, // Unsigned
        DS1TimeMasterReference = 4557, // Bacnet object property reference
        DS1AlarmExtension = 4558, // character string
        DS1TurnaroundTime = 4559, // Unsigned 16
        DS1TokenTimeout = 4560, // Unsigned 16
        DS1ReplyTimeout = 4561, // Unsigned 16
        DS1NetworkTiming = 4562, // Array
        DS1RailLength = 4563, // Unsigned8
        DS1FDSubscriptionLifetime = 4564, // Unsigned16
        DS1FDBBMDAddress = 4565, // BACnetHostNPort
        DS1BBMDForeignDeviceTable = 4566, // READ_ONLY a list of BACnetFDTEntry
        DS1BBMDAcceptFDRegistrations = 4567, // Boolean
        DS1BBMDBroadcastDistributionTable = 4568, // READ_ONLY a list of BACnetBDTEntry
        DS1BACnetIPMode = 4569, // Enumerated(BACnetIPMode)
        DS1AllowedPrioC = 4570, // BACnetARRAY of Unsigned
        DS1AllowedPrioB = 4571, // BACnetARRAY of Unsigned
        DS1AllowedPrioA = 4572, // BACnetARRAY of Unsigned
        DS1DefaultPrio = 4573, // BACnetPriority
        DS1InterfaceMapping = 4574, // BOOLEAN
        DS1InterfaceDataAccess = 4575, // BOOLEAN
        DS1RegisterBlockInterfaceVersion = 4576, // Character String
        DS1StartRegisterAddress = 4577, // Character String
        DS1RegisterType = 4578, // enumerated
        DS1SystemInterfaceExtension = 4579, // character string
        DS1AggregationExtension = 4580, // character string
        DS1PortExtension = 4581, // character string
        DS1SerialPortNumber = 4582, // Unsigned
        DS1DomainId = 4583, // Unsigned32
        DS1NodeId = 4584, // Unsigned16
        DS1SubnetId = 4585, // Unsigned16
        DS1TimeSyncCmd = 4586, // Enumerate
        DS1InitialStartup = 4587, // Enumerate
        // Add at right end : 
        DS1ReplacementString33 = 4588, // Octet String (for parameters)
        DS1ReplacementString32 = 4589, // Octet String (for parameters)
        DS1ReplacementString31 = 4590, // Octet String (for parameters)
        DS1ReplacementString30 = 4591, // Octet String (for parameters)
        DS1ReplacementString29 = 4592, // Octet String (for parameters)
        DS1ReplacementString28 = 4593, // Octet String (for parameters)
        DS1ReplacementString27 = 4594, // Octet String (for parameters)
        DS1ReplacementString26 = 4595, // Octet String (for parameters)
        DS1ReplacementString25 = 4596, // Octet String (for parameters)
        DS1ReplacementString24 = 4597, // Octet String (for parameters)
        DS1ReplacementString23 = 4598, // Octet String (for parameters)
        DS1ReplacementString22 = 4599, // Octet String (for parameters)
        DS1ReplacementString21 = 4600, // Octet String (for parameters)
        DS1ReplacementString20 = 4601, // Octet String (for parameters)
        DS1ReplacementString19 = 4602, // Octet String (for parameters)
        DS1ReplacementString18 = 4603, // Octet String (for parameters)
        DS1ReplacementString17 = 4604, // Octet String (for parameters)
        DS1ReplacementString16 = 4605, // Octet String (for parameters)
        DS1ReplacementString15 = 4606, // Octet String (for parameters)
        DS1ReplacementString14 = 4607, // Octet String (for parameters)
        DS1ReplacementString13 = 4608, // Octet String (for parameters)
        DS1ReplacementString12 = 4609, // Octet String (for parameters)
        DS1ReplacementString11 = 4610, // Octet String (for parameters)

        //Object type MSVN
        DS1PresentCoilCurrent = 4611, // Real
        DS1MotorStuckDetAvrgCurr = 4612, // Real
        DS1MotorStuckDetActProblCnt = 4613, // Unsigned
        DS1MotorStuckDetTotalProblCnt = 4614, // Unsigned
        DS1MotorStuckDetActCurrLimit = 4615, // Real
        DS1MotorStuckDetAvrgCurrLimit = 4616, // Real
        DS1MotorStuckDetRetryThreshold = 4617, // Unsigned
        DS1MotorStuckDetCalcTime = 4618, // Unsigned
        DS1MotorStuckStopBeforeRetry = 4619, // Boolean

        //Object type MSVDFB20
        DS1ServerCommunicationBuffer = 4620, // Character String(internal parameter PDC_SERVER_COMM_BUFFER)
        DS1COVDataSendTimeSlot = 4621, // Character String(internal parameter PDC_COV_DATASEND_TIME_SLOT)
        DS1PICVMode = 4622, // Unsigned(internal parameter PDC_PICV_MODE)
        DS1DesignPercentageCooling = 4623, // real(internal parameter PICV_DesignPercentageC)
        DS1DesignPercentageHeating = 4624, // real(internal parameter PICV_Design_PercentageH)
        DS1DesignSignalValue2Cooling = 4625, // REAL(internal parameter PICV_Design_SignalValue2C)
        DS1DesignSignalValue2Heating = 4626, // REAL (internal parameter PICV_Design_SignalValue2H)
        DS1SignalValue1Cooling = 4627, // real(internal parameter PICV_SignalValue1C)
        DS1SignalValue1Heating = 4628, // real(internal parameter PICV_SignalValue1H)
        DS1BackupDelay = 4629, // Character String(internal parameter PDC_BACKUP_DELAY)
        DS1CollectedDataSendTimeSlot = 4630, // Character String(internal parameter PDC_COLLDATA_TIME_SLOT)
        DS1PulseTime = 4631, // Unsigned(internal parameter PDC_PULSE_TIME)
        DS1PowerDownMode = 4632, // Unsigned(internal parameter PDC_POWERDOWN_MODE)
        DS1SignalLED = 4633, // Boolean(internal parameter BO2_LED_Action)
        DS1BackupMode = 4634, // Unsigned(internal parameter PDC_BACKUP_MODE)
        DS1COVRepetitionTimer = 4635, // Character String(internal parameter PDC_COV_REPETITION_TIME_0)
        DS1COVSignalLimit = 4636, // Unsigned(internal parameter PDC_COV_SIGNAL_LIMIT)
        DS1RailType = 4637, // Unsigned(internal parameter PDC_RAIL_TYPE)
        DS1COVRepetitionTimeT1 = 4638, // Unsigned (internal parameter PDC_COV_REPETITION_TIME_T1)
        DS1COVRepetitionTimeT2 = 4639, // Unsigned(internal parameter PDC_COV_REPETITION_TIME_T2)
        DS1COVRepetitionTimeT3 = 4640, // Unsigned(internal parameter PDC_COV_REPETITION_TIME_T3)
        DS1PollingTimeout = 4641, // Unsigned( internal parameter PDC_POLLING_TIMEOUT)
        DS1ChoiceMenuItems = 4642, // Unsigned(internal parameter PDC_CHOICE_MENU_ITEMS)
        DS1StaticDeviceAddressBinding = 4643, // Unsigned(internal parameter PDC_STATIC_DEV_ADDR_BINDING)
        DS1HeartbeatTimerT2 = 4644, // Unsigned (internal parameter PDC_HB_TIME_T2)
        DS1HeartbeatTimerT1 = 4645, // Unsigned (internal parameter PDC_HB_TIME_T1)
        DS1UpdateTimeT3 = 4646, // Unsigned(internal parameter PDC_UPD_TIME_T3)
        DS1UpdateTimeT2 = 4647, // Unsigned(internal parameter PDC_UPD_TIME_T2)
        DS1UpdateTimeT1 = 4648, // Unsigned(internal parameter PDC_UPD_TIME_T1)
        DS1UploadedVn = 4649, // Unsigned(internal parameter PDC_UPLOADED_VN)
        DS1UploadedDirection = 4650, // Unsigned(internal parameter PDC_UPLOADED_DIRECTION)
        DS1UploadedNominalFlow = 4651, // real(internal parameter PDC_UPLOADED_NOMINAL_FLOW)
        DS1StopTimeConstant = 4652, // Unsigned(internal parameter PDC_STOP_TIME_CONST)
        DS1StartTimeZero = 4653, // Unsigned(internal parameter PDC_START_TIME_ZERO)
        DS1StartTimeWeekend = 4654, // Unsigned(internal parameter PDC_START_TIME_WEEKEND)
        DS1StartTimeLowLoad = 4655, // Unsigned(internal parameter PDC_START_TIME_LOW_LOAD)
        DS1StartTimeDesign = 4656, // Unsigned(internal parameter PDC_START_TIME_DESIGN)
        DS1EnableAdaption = 4657, // Boolean(internal parameter PDC_EN_ADAPTION)
        DS1EnableDHWScreen = 4658, // Boolean(internal parameter PDC_EN_DHW_SCREEN)
        DS1EnableHeatingScreen = 4659, // Boolean(internal parameter PDC_EN_HEATING_SCREEN)
        DS1EnableKitchenHoodOperation = 4660, // Boolean(internal parameter PDC_EN_KITCHEN_HOOD_OPERATION)
        DS1EnableFirePlaceOperation = 4661, // Boolean(internal parameter PDC_EN_FIRE_PLACE_OPERATION)
        DS1EnableFanBoostOperation = 4662, // Boolean(internal parameter PDC_EN_FAN_BOOST_OPERATION)
        DS1EnableWeeklySchedOperation = 4663, // Boolean(internal parameter PDC_EN_WEEKLY_SCHED_OPERATION)
        DS1EnableClockSetting = 4664, // Boolean(internal parameter PDC_EN_CLOCK_SETTING)

        DS1PresentationFormat = 4665, // Enumerated
        DS1RemoteDeviceVersion = 4666, // Character String
        DS1DeviceTypeFamily = 4667, // Character String
        DS1InUseListObjectList = 4668, // Character String
        DS1FavoritesAnnotations = 4669, // Character String

        DS1FlowDirection = 4670, // Boolean( internal parameter PICV_Flow_Direction)
        DS1MaxCoolingPosition = 4671, // Real( internal parameter PICV_Max_Cooling_Pos)
        DS1MinCoolingPosition = 4672, // Real( internal parameter PICV_Min_Cooling_Pos)
        DS1ClosedPosition = 4673, // Real( internal parameter PICV_Closed_Pos)
        DS1MinHeatingPosition = 4674, // Real( internal parameter PICV_Min_Heating_Pos)
        DS1MaxHeatingPosition = 4675, // Real( internal parameter PICV_Max_Heating_Pos)

        //NetX51 Module
        DS1StatusFlags = 4676, // Bitstring
        DS1ConfigRef = 4677, // BACnetObjectPropertyReference
        DS1HomeURL = 4678, // Character String
        DS1VirtualNetworkComputingVNC = 4679, // Boolean
        /// <summary>
        /// The enumerated value sets in these notes (for example off=0 and aut=1) describe the
        /// property data, not this enum.
        /// </summary>
        DS1BrightnessMode = 4680 , // Enumerated{off=0,aut=1}
        /// <summary>
        /// The note restricts the value to the range 1 to 5.
        /// </summary>
        DS1Brightness = 4681, // Unsigned1..5
        DS1Orientation = 4682 , // Enumeratedoff=0,on=1{}
        DS1KeepUserLoggedIn = 4683 , // Enumeratedoff=0,on=1{}
        DS1FavoritesURL = 4684, // Character String
        DS1ScreensaverTimeout = 4685, // Unsigned
        DS1Screensaver = 4686 , // Enumerated{off=0,secure=1,straight=2}
        DS1KeyboardLayout = 4687, // Character String
        DS1SecureShellSSH = 4688 , // Enumeratedoff=0,on=1{}
        DS1LinkStatus = 4689, // Enumerated{disconnected=0,connected=1}
        DS1BACnetIPDNSServer = 4690, // Character String
        DS1BACnetIPDomainName = 4691, // Character String
        DS1BACnetIPHostName = 4692, // Character String
        DS1SNMPReadCommunity = 4693, // Character String
        DS1SNMPEnable = 4694, // Enumeratedoff=0,on=1{}
        DS1LocalGroupCommunicationUDPPort = 4695, // Unsigned
        DS1BusloadSampleInterval = 4696, // REAL
        DS1MessageCountTime = 4697, // REAL

        DS1LineTermination = 4698, // Enumeratedoff=0,on=1{}
        DS1CalibrationError = 4699, // Boolean
        DS1RemainingTimeCalibration = 4700, // Unsigned
        DS1NumberOfValidCalibrationPoints = 4701, // Unsigned
        DS1MeasuringPeriod = 4702, // Real( ,Unit:s)
        DS1HoldTime = 4703, // Unsigned( ,Unit:s)
        DS1SearchAttempts = 4704, // Unsigned( ,Unit:Attemos)
        DS1ViewExtension = 4705,

        DS1DeviceDiscoveryCommand = 4706, // Bitstring
        DS1Dscv3rdPartyDevices = 4707,
        DS1DscvInstancesRangeMax = 4708, // Unsigned
        DS1DscvInstancesRangeMin = 4709, // Unsigned
        DS1DeviceDiscoveryScope = 4710, // Enumerated
        DS1TCPPort = 4711, // Unsigned

        //Object type MSVN
        DS1DriveRunTime = 4712,              // Unsigned
        DS1PWMFrequency = 4713,              // Unsigned
        DS1SignalValue3 = 4714,              // REAL
        DS1PresentValue3 = 4715,             // REAL

        // Start of DS1 new properties as of OIM0.1
        DS1ChoiceEvaluationResults = 4716, 
        DS1EnableManualModePB = 4717,
        /// <summary>
        /// The page number counts down as the value goes up: value = 4723 minus the page. For
        /// example, DS1InfoPage5 is 4723 - 5 = 4718 and DS1InfoPage1 is 4723 - 1 = 4722.
        /// </summary>
        DS1InfoPage5 = 4718,
        DS1InfoPage4 = 4719,
        DS1InfoPage3 = 4720,
        DS1InfoPage2 = 4721,
        DS1InfoPage1 = 4722,
        DS1AlarmDisplayPeriod = 4723,
        DS1TimeoutUserOperation = 4724,
        DS1TimeoutToDefaultPage = 4725,
        DS1EnableFHModeHighOperation = 4726,
        DS1EnableFHModeMediumOperation = 4727,
        DS1EnableFHModeLowOperation = 4728,
        DS1EnableFHModeAutoOperation = 4729,
        DS1EnableFHModeOffOperation = 4730,
        DS1EnableAutomaticSashPositioner = 4731,
        DS1EnableFumeHoodLight = 4732,
        DS1PIRSensitivityMode = 4733,
        DS1AirFlowUnitSi = 4734,
        DS1SetpointDisplayPeriod = 4735,
        DS1Area1TextDisplayPeriod = 4736,
        DS1EnableKeyBeep = 4737,

        /// <summary>
        /// The note gives the range as 0 to 100 percent.
        /// </summary>
        DS1BacklightBrightness = 4738, // Unsigned 0..100%
        DS1TimeoutBacklight = 4739, // Unsigned in seconds with unit s
        DS1AssignmentURL = 4740, 
        DS1ConnectionStatus = 4741, // 0..5
        DS1ConnectionURL = 4742,
        DS1ActivationKey = 4743, // Character String
        DS1ReConnectDelay = 4744, // Unsigned in seconds with unit s
        DS1EnableConnectivity = 4745, // Boolean

        DS1MotorStuckRetryInterval = 4746,
        DS1MotorStuckNumberOfRetries = 4747,
        DS1MotorStatus = 4748,
        DS1CurrentSpeed = 4749,
        DS1DecayMode = 4750,
        DS1MicroSteppingLevel = 4751,
        DS1DrivingMode = 4752,
        DS1BaseFrequencyCoil = 4753,
        DS1CoilImpedance = 4754,
        DS1MaximumCoilCurrent = 4755,
        DS1SteppingAngle = 4756,
        DS1MotorDirection = 4757,
        DS1PIRHighSensitivityDuration = 4758,
        DS1DecelerationTime = 4759,
        DS1AccelerationTime = 4760,
        /// <summary>
        /// Enum.Parse is case-sensitive by default, so this name must be written with the
        /// mixed-case "Ds1" prefix exactly as declared. The same applies to Ds1MinimumSpeed,
        /// Ds1EnableAirQualitySetPOperation and Ds1PredefinedPositionP4.
        /// </summary>
        Ds1MotorCurvePointYAxis = 4761,
        DS1MotorCurvePointXAxis = 4762,
        Ds1MinimumSpeed = 4763,
        DS1MaximumSpeed = 4764,

        DS1AirFlowUnits = 4765,
        DS1ActiveValvePosition = 4766,
        DS1ActiveAirFlow = 4767,
        DS1InactiveValvePosition = 4768,
        DS1InactiveAirFlow = 4769,

        /// <summary>
        /// 4770 to 4772 are not assigned, so this run starts at 4773.
        /// </summary>
        DS1InterFrameTime = 4773,
        DS1InterCharTimeout = 4774,
        DS1StopBits = 4775,
        DS1Parity = 4776,
        DS1BaudRate = 4777,
        DS1ResponseTimeout = 4778,
        DS1PollingTimers = 4779,
        DS1HeartbeatTimers = 4780,
        DS1CommunicationMode = 4781,
        DS1LastUpdateTime = 4782,
        DS1OutputValue2 = 4783,
        DS1OutputValue1 = 4784,
        DS1NumberOfElements = 4785,
        DS1COVIncrementFieldBus = 4786,
        DS1InputValue2 = 4787,
        DS1InputValue1 = 4788,
        DS1MinRepetitionTime = 4789,
        DS1HeartbeatTimer = 4790,
        DS1MappingTable = 4791,
        DS1NumberOfBits = 4792,
        DS1PollingTimer = 4793,
        DS1BitOffset = 4794,
        DS1DataType = 4795,
        DS1W1Licensed = 4796,
        DS1W1ChallengeResponse = 4797,
        DS1AlarmSchedulerReference = 4798,
        DS1EMailAddressSender = 4799,
        DS1EMailAddressReceiver = 4800,
        DS1EMailServerPassword = 4801,
        DS1EMailServerUserName = 4802,
        DS1EMailServerLoginRequired = 4803,
        DS1EMailServerConnectionSecurity = 4804,
        DS1EMailServer = 4805,
        DS1SMSCTapOnlyPassword = 4806,
        DS1SMSCProtocol = 4807,
        DS1SMSReceiver = 4808,
        DS1SMSGateway = 4809,
        DS1AlarmhandlingEnable = 4810,
        DS1UpdateCommand = 4811,
        DS1TimeTillNextValue = 4812,
        DS1NextValue = 4813,
        DS1ImpulseIntegrationTime = 4814,
        DS1TimeToSettle = 4815,
        DS1Deviation = 4816,
        DS1DisableAutoZeroMode = 4817,
        DS1FiniteImpulseRespFilterSamples = 4818,
        DS1InfiniteImpulseRespFltrTimeCnst = 4819,
        DS1AutoZeroModeZeroValue = 4820,
        DS1AutoZeroModeTimer = 4821,
        DS1AutoZeroMode = 4822,
        DS1ChoiceSelection = 4823,
        DS1PRDSignalLED = 4824,
        DS1UnackedObjectListCounter = 4825,
        DS1UnackedObjectList = 4826,
        DS1ModelInformation = 4827,
        DS1RemoteBPingInterval = 4828,
        DS1LocalBPingInterval = 4829,
        DS1DelayOff = 4830,
        DS1DelayOn = 4831,
        DS1DeviceInstance = 4832,
        DS1DeviceName = 4833,
        DS1FieldbusRestartValue = 4834,
        DS1ApplicationArchitectureStyle = 4835,
        DS1FaultListCounter = 4836,
        DS1CommandedObjectListCounter = 4837,
        DS1AlarmListCounter = 4838,
        DS1OverriddenObjectListCounter = 4839,
        DS1OutOfServiceObjectListCounter = 4840,
        DS1OutOfServiceObjectList = 4841,
        DS1OverriddenObjectList = 4842,
        DS1OperationLocked = 4843,
        DS1LEDFunction = 4844,
        DS1PresentApplicationVersion = 4845,
        DS1PresentApplicationDescription = 4846,
        DS1PresentApplicationName = 4847,
        DS1KNXnetIPTunnelingIndividualAddr = 4848,
        DS1KNXIndividualAddress = 4849,
        DS1DifferentialUnits = 4850,
        DS1NumberOfStages = 4851,
        DS1SwitchDelay = 4852,
        DS1HysteresisOff = 4853,
        DS1HysteresisOn = 4854,
        DS1ControllerType = 4855,
        DS1S1ConfigurationFiles = 4856,
        DS1GroupMemberTag = 4857,
        DS1TimeSynchWindow = 4858,
        DS1Vn = 4859,
        DS1EnableModifications = 4860,
        /// <summary>
        /// This continues the replacement strings in the same backwards order: value = 4871 minus
        /// the index. For example, DS1ReplacementString10 is 4871 - 10 = 4861 and
        /// DS1ReplacementString1 is 4871 - 1 = 4870. That is why strings 1 to 10 do not follow on
        /// from 11 at 4610.
        /// </summary>
        DS1ReplacementString10 = 4861, // Octet String (for parameters)
        DS1ReplacementString9 = 4862, // Octet String (for parameters)
        DS1ReplacementString8 = 4863, // Octet String (for parameters)
        DS1ReplacementString7 = 4864, // Octet String (for parameters)
        DS1ReplacementString6 = 4865, // Octet String (for parameters)
        DS1ReplacementString5 = 4866, // Octet String (for parameters)
        DS1ReplacementString4 = 4867, // Octet String (for parameters)
        DS1ReplacementString3 = 4868, // Octet String (for parameters)
        DS1ReplacementString2 = 4869, // Octet String (for parameters)
        DS1ReplacementString1 = 4870, // Octet String (for parameters)
        DS1Frequency = 4871,
        DS1ChoiceSuggestedBy = 4872,
        DS1NetworkType = 4873,
        DS1BACnetIPDHCPEnable = 4874,
        DS1BACnetIPDefaultGateway = 4875,
        DS1BACnetIPSubnetMask = 4876,
        DS1BACnetIPAddress = 4877,
        DS1BACnetIPUDPPort = 4878,
        DS1NetworkNumber = 4879,
        DS1LinkSpeedAutonegotiate = 4880,
        DS1LinkSpeeds = 4881,
        DS1LinkSpeed = 4882,
        DS1MACAddress = 4883,
        DS1ControllerState = 4884,
        DS1ControllerMode = 4885,
        DS1Application = 4886,
        DS1ApplicationTypeVersion = 4887,
        DS1ApplicationTypeDescription = 4888,
        DS1ApplicationTypeName = 4889,
        DS1ApplicationVersion = 4890,
        DS1ApplicationDescription = 4891,
        DS1ApplicationName = 4892,
        DS1ChangesPending = 4893,
        DS1Command = 4894,
        DS1EquipmentID = 4895,
        DS1RapidVentilation = 4896,
        DS1NumberOfFanSteps = 4897,
        DS1ProgrammingMode = 4898,
        DS1EnableGreenLeaf = 4899,
        DS1EngineeringLoadContext = 4900,
        DS1EnableMemorizeFunction = 4901,
        DS1EnableRoomOpModeOperation = 4902,
        DS1EnableComfortProlongationOp = 4903,
        DS1EnablePresenceButtonOperation = 4904,
        Ds1EnableAirQualitySetPOperation = 4905,
        DS1EnableRHumiditySetPOperation = 4906,
        DS1EnableFSpeedSetPOperation = 4907,
        DS1RTempSetPRepresentation = 4908,
        DS1EnableRTempSetPOperation = 4909,
        DS1DisplayHeatingCoolingStatus = 4910,
        DS1AirQualityRepresentation = 4911,
        DS1DisplayAirQuality = 4912,
        DS1DisplayWindowStatus = 4913,
        DS1DisplayHumidity = 4914,
        DS1DisplayTemperature = 4915,
        DS1SwapPBPair2 = 4916,
        DS1SwapPBPair1 = 4917,
        /// <summary>
        /// The position index counts down as the value goes up: value = 4922 minus the index. For
        /// example, P4 is 4922 - 4 = 4918 and P0 is 4922 - 0 = 4922.
        /// </summary>
        Ds1PredefinedPositionP4 = 4918,
        DS1PredefinedPositionP3 = 4919,
        DS1PredefinedPositionP2 = 4920,
        DS1PredefinedPositionP1 = 4921,
        DS1PredefinedPositionP0 = 4922,
        DS1CalibrationStatus = 4923,
        DS1CalibrationCommand = 4924,
        DS1GroupMasterContext = 4925,
        DS1GroupMembersContext = 4926,
        DS1ContextReference = 4927,
        DS1CollectDataMethod = 4928,
        DS1CommandedObjectList = 4929,
        DS1BAObjectUsage = 4930,
        DS1NumberOfSlatSteps = 4931,
        DS1MaxSlatMoveTime = 4932,
        DS1AdditionalMoveTime = 4933,
        DS1MoveDownTime = 4934,
        DS1MoveUpTime = 4935,
        DS1EndPositionDetection = 4936,
        DS1AckCredentials = 4937,
        DS1PreWarningLevel = 4938,
        DS1PreWarningActive = 4939,
        DS1AccessLevelObjectList = 4940,
        DS1BAObjectAccess = 4941,
        DS1AppConfigExtensionVersion = 4942,
        DS1AppConfigExtension = 4943,
        DS1InternalBusPowerSupply = 4944,
        DS1CalculatedBusPower = 4945,
        DS1ObjectNamingConvention = 4946,
        DS1SystemOfUnits = 4947,
        DS1SupportedLanguages = 4948,
        DS1ActiveLanguage = 4949,
        DS1InternalAlarm = 4950,
        DS1ChoiceRequiredBy = 4951,
        DS1ChoiceExcludedBy = 4952,
        DS1ChoiceFeatureTags = 4953,
        DS1ChoiceDescriptions = 4954,
        DS1ChoiceType = 4955,
        DS1ChoiceValue = 4956,
        DS1DamperMoveCount = 4957,
        DS1MotorRunTime = 4958,
        DS1AngleAdaptation = 4959,
        DS1MinOnOffTime = 4960,
        DS1AltitudeUnits = 4961,
        DS1Altitude = 4962,
        DS1OutputLevel2 = 4963,
        DS1OutputLevel1 = 4964,
        DS1SignalValue2 = 4965,
        DS1SignalValue1 = 4966,
        DS1AllowedSignalTypes = 4967,
        DS1SignalType = 4968,
        DS1BoostTime = 4969,
        DS1Inverse = 4970,
        DS1EventEnableConfig = 4971,
        DS1EventNotificationInhibit = 4972,
        DS1AckTimeStamps = 4973,
        DS1TimeDelayReliability = 4974,
        DS1TimedOnDuration = 4975,
        DS1AutoOffMode = 4976,
        DS1PreWarningTime = 4977,
        DS1PreWarningMode = 4978,
        DS1Calibrate = 4979,
        DS1WhyIndication = 4980,
        DS1NumberOfOutputs = 4981,
        DS1PulseRateMax = 4982,
        DS1PulseRateMin = 4983,
        DS1PWMTime = 4984,
        DS1PWMFunctionKind = 4985,
        DS1BreakTime = 4986,
        DS1ReactionTime = 4987,
        DS1Direction = 4988,
        DS1Hysteresis = 4989,
        DS13PointsCommand = 4990,
        DS1LimitSynchronization = 4991,
        DS1StartSynchronization = 4992,
        DS1MinOnTime = 4993,
        DS1MinOffTime = 4994,
        DS1FallTime = 4995,
        DS1RiseTime = 4996,
        DS1NeutralZone = 4997,
        DS1PresentValue2 = 4998,
        DS1PresentValue1 = 4999,
        DS1IOExtension = 5000,
        DS1ReliabilityErrorList = 5001,
        DS1AttachedToDaliDevice = 5002,
        DS1EmergencyLevel = 5003,
        DS1EmergencyConverterType = 5004,
        DS1ExtendEmergencyProlongTime = 5005,
        DS1ShortDurationTestTime = 5006,
        DS1LampTotalOperationTime = 5007,
        DS1LampEmergencyTime = 5008,
        DS1DurationTestResult = 5009,
        DS1RatedDuration = 5010,
        DS1TestPending = 5011,
        DS1LastTestStartMethod = 5012,
        DS1LastTestExecution = 5013,
        DS1LastTestResult = 5014,
        DS1LastTestEndDateTime = 5015,
        DS1LastTestStartDateTime = 5016,
        DS1TestPeriod = 5017,
        DS1BatteryState = 5018,
        DS1BatteryChargeLevel = 5019,
        DS1ControlCommandResult = 5020,
        DS1PgmConfigExtension = 5021,
        DS1IssueSyncRequests = 5022,
        DS1ConfigDataMaster = 5023,
        DS1FaultList = 5024,
        DS1AlarmList = 5025,
        DS1ViewNodeReference = 5026,
        DS1DiagnosticsAnnotations = 5027,
        DS1DiagnosticsValues = 5028,
        DS1DiagnosticsCommand = 5029,
        DS1MainIndex = 5030,
        /// <summary>
        /// 5031 is unassigned, so the run continues from 5030 to 5032.
        /// </summary>
        DS1ActuatorType = 5032,
        DS1RuntimeStateCounter = 5033,
        DS1LastWriteError = 5034,
        DS1Resolution = 5035,
        DS1MinPresentValue = 5036,
        DS1MaxPresentValue = 5037,
        DS1SystemStatusReason = 5038,
        DS1NetworkAddress = 5039,
        DS1TimeZone = 5040,
        DS1AlwaysReCommand = 5041,

        //Object type MSVN
        DS1ItemValuesReliability = 5042,      // Enumerated REQUIRED (Readonly)
        DS1ItemValuesPriority = 5043,      // Unsigned OPTIONAL
        DS1ItemValuesOperation = 5044,      //  Enumerated OPTIONAL
        DS1ItemValuesPropertyID = 5045,      // Enumerated OPTIONAL
        DS1ItemValues = 5046,      // Real OPTIONAL
        DS1CollectedDataSeqNumber = 5047,      // Unsigned  REQUIRED (Readonly)
        DS1CollectDataDelay = 5048,      // UnsignedREQUIRED
        DS1CommandSeqNumber = 5049,      // Unsigned REQUIRED (Readonly)
        DS1CommandRetryCount = 5050,      // Unsigned REQUIRED
        DS1AcknowledgeTimeout = 5051,      // UnsignedREQUIRED
        DS1PresentCommand = 5052,      // Sequence REQUIRED (Readonly)

        // Object type DMPM (DampamConfig_vdef)
        DS1Reliability = 5053,

        // Object type AntiRecyclingValveInterfaceObject
        DS1SiemensURL = 5054,

        //Object type MSVN
        DS1ItemValuesDataTagNumber = 5055,      // Unsigned OPTIONAL
        DS1ItemValuesDataTag = 5056,      // Octetstring OPTIONAL
        DS1ItemValuesObjectPropertyRef = 5057,    // BACnetDeviceObjectPropertyReference OPTIONAL

        // Object type AIRB (AirbalObjectConfig_vdef)
        DS1GroupMaster = 5058,
        DS1GroupMembers = 5059,
        DS1HeartbeatInterval = 5060,
        DS1GroupCommand = 5061,
        DS1GroupNumber = 5062,
        DS1GroupCategoryText = 5063,
        DS1GroupCategory = 5064,
        DS1SourcePropertyID = 5065,
        
        // Object type MSVN
        DS1SourceObjectTag = 5066,

        // Object type DACBAS
        DS1MemorizeValue = 5067,
        DS1RampRate = 5068,

        // Object type BIB
        DS1BinaryThreshold = 5069,
        DS1BinaryPresentValue = 5070,

        // Object type BALI
        DS1BurnInTime = 5071,
        DS1FadeTime = 5072,
        DS1InProcess = 5073,
        DS1LifecycleState = 5074,
        DS1LifeTime = 5075,
        DS1MinActualValue = 5076,
        DS1MaxActualValue = 5077,
        DS1Compression = 5078,

        //Object type FDPB30
        DS1Checksum = 5079,
        DS1FileFeatures = 5080,
        DS1RtSequenceCount = 5081,
        DS1EngineeringCount = 5082,
        DS1ProgressValue = 5083,

        //Object type ACTRDDO, COLORADO, FALNH, resoLED
        DS1ControlCommand = 5084,
        DS1RelinquishDefaultControl = 5085,
        DS1SubordinateAttributes = 5086,

        //Object type TRDD, VALUP
        DS1PeripheralDeviceType = 5087,
        DS1AbortCommand = 5088,

        //Object type TRDD
        DS1LastMovingDirection = 5089,

        //Object type BABABSOIL, COLORADO, utORB
        DS1LightingValue = 5090,
        DS1LightingState = 5091,

        //Object Type GND, TRGND
        DS1IOAddress = 5092,
        DS1PresentPriority = 5093,
        DS1UpdateCount = 5094,
        DS1DeviceCommand = 5095,
        DS1OrphanList = 5096,

        //Object Type IPDBFB
        DS1FieldBusInfo = 5097,

        //Object type GND
        DS1DeviceCommandResult = 5098,
        DS1FieldBusCommand = 5099,
        DS1SerialNumber = 5100,

        //Object Type IPDBFB
        DS1PeripheralDeviceInfo = 5101,

        //Object Type TRGND
        DS1BAPrototype = 5102,

        //Object Type BarnardHPA200
        DS1CommissioningInfo = 5103,
        DS1CommissioningState = 5104,
        DS1CorrectionFactor = 5105,
        DS1CorrectionOffset = 5106,
        DS1TrackingValue = 5107,

        //Object Type S1DFB1V1
        DS1S1DeviceFeatures = 5108,
        DS1ItemList = 5109,
        DS1DataTimeStamp = 5110,

        // Object type Fumehood
        DS1FHModeIconSetType = 5111, // Enumerated / FhModeIconSetType / {Green,Blue,Yellow}

        // OM generic
        DS1InternalOverride = 5112,
        /// <summary>
        /// The unit is kiB, so a reading of 1024.0 means 1 MiB.
        /// </summary>
        DS1AvailableFlash = 5113, // REAL (Read only)  Available flash for storage of engineering data, in kiB
        DS1AvailableMemory = 5114, // REAL (Read only) Available memory, in kiB

        /// <summary>
        /// According to the note, the value lies between 0 and 255, which fits in a single byte.
        /// </summary>
        DS1InternalGroupCommand = 5115, // Unsigned(0 … 255)(Read only)
        /// <summary>
        /// According to the note, the list elements are restricted to 1 to 255, so 0 is not a valid
        /// element.
        /// </summary>
        DS1InternalCollectedData = 5116, // Array(object type : Enumerated, data type : BACnetLIST of Unsigned(1..255))

        ISAEventMessageTexts = 5117,

        // SDU-S
        ISAFunctionSets = 5118,
        ISAVersion = 5119,

        // used for PPCL-022
        PpclStatement = 5120,
        // End of DS1 specific properties

        // used for the "getPropertyAsObject" function that handles Any object and Dummy values
        AnyOrDummyValue  = System.UInt16.MaxValue // 65535 = 0xFFFF
    }
}
