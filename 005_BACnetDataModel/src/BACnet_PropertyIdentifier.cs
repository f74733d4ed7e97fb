/*
 * Represents a BACnet property identifier as an enumerated ASN.1 value by pairing a C# enum of
 * named identifiers with a name-to-number table that the inherited enumerated machinery is filled
 * with. One static TypeASN1 instance builds that table once, and objects made with the
 * parameterless constructor are bound to it. NewObjectASN1 binds each new object to whichever type
 * instance it is called on. Values come in through SetValue, which turns an EnumChoice into its
 * underlying unsigned number, stores it through the base class, and then rejects anything above
 * 4194303 with ValueOutOfRange. GetEnumValue reads the stored number back as a nullable
 * EnumChoice, so callers can switch on named identifiers while numbers with no named member still
 * come back as enum values.
 */
using System;
namespace BACnetDataModel
{
/// <summary>
/// Builds on BACnet_Enumerated and relies on the inherited members HasValue, GetValue,
/// GetUInt32Value and AddValue. What it adds is a typed EnumChoice view over the stored number and
/// an upper bound on what SetValue keeps.
/// </summary>
public class BACnet_PropertyIdentifier : BACnet_Enumerated
{
    /// <summary>
    /// A small int-based enum kept apart from EnumChoice, with members numbered implicitly 0, 1 and
    /// 2. It shares the names Optional and Required with EnumChoice members 80 and 105, but the
    /// numbers differ, so an explicit cast between the two enums maps by number and not by name.
    /// For example, (EnumChoice)ConformanceCode.Required is (EnumChoice)2, which is Action.
    /// </summary>
    public enum ConformanceCode
    {
        /// <summary>
        /// Gets 0 because it is the first member with no explicit value; Optional then gets 1 and
        /// Required gets 2, so reordering these lines renumbers all three.
        /// </summary>
        Proprietary,
        Optional,
        Required
    }
    /// <summary>
    /// Every member has an explicit uint value, so line order does not affect numbering, and
    /// SetValue's cast to uint is exact. The numbering is not contiguous: numbers such as 18, 51
    /// and 55 have no member. Each member is matched by an AddValue call in TypeASN1 with the
    /// hyphenated lower-case form of its name and the same number, and only hand editing keeps the
    /// two lists in step.
    /// </summary>
    public enum EnumChoice : uint
    {
        /// <summary>
        /// Zero is also default(EnumChoice). When GetUInt32Value gives null, GetEnumValue returns
        /// null rather than AckedTransitions, so only the nullable result separates an unset
        /// identifier from a stored 0.
        /// </summary>
        AckedTransitions                = 0U,
        AckRequired                     = 1U,
        Action                          = 2U,
        ActionText                      = 3U,
        ActiveText                      = 4U,
        ActiveVtSessions                = 5U,
        AlarmValue                      = 6U,
        AlarmValues                     = 7U,
        /// <summary>
        /// All is an ordinary member here with the number 8; nothing in this class gives it special
        /// handling in SetValue or GetEnumValue.
        /// </summary>
        All                             = 8U,
        AllWritesSuccessful             = 9U,
        ApduSegmentTimeout              = 10U,
        ApduTimeout                     = 11U,
        ApplicationSoftwareVersion      = 12U,
        Archive                         = 13U,
        Bias                            = 14U,
        ChangeOfStateCount              = 15U,
        ChangeOfStateTime               = 16U,
        NotificationClass               = 17U,
        /// <summary>
        /// No member has the number 18. A stored 18 still passes the range check in SetValue, and
        /// GetEnumValue returns (EnumChoice)18, whose ToString() is "18" and for which
        /// Enum.IsDefined reports false. Code that switches on EnumChoice needs a default branch
        /// for numbers like this.
        /// </summary>
        ControlledVariableReference     = 19U,
        ControlledVariableUnits         = 20U,
        ControlledVariableValue         = 21U,
        CovIncrement                    = 22U,
        DateList                        = 23U,
        DaylightSavingsStatus           = 24U,
        Deadband                        = 25U,
        DerivativeConstant              = 26U,
        DerivativeConstantUnits         = 27U,
        Description                     = 28U,
        DescriptionOfHalt               = 29U,
        DeviceAddressBinding            = 30U,
        DeviceType                      = 31U,
        EffectivePeriod                 = 32U,
        ElapsedActiveTime               = 33U,
        ErrorLimit                      = 34U,
        EventEnable                     = 35U,
        EventState                      = 36U,
        EventType                       = 37U,
        ExceptionSchedule               = 38U,
        FaultValues                     = 39U,
        FeedbackValue                   = 40U,
        FileAccessMethod                = 41U,
        FileSize                        = 42U,
        FileType                        = 43U,
        FirmwareRevision                = 44U,
        HighLimit                       = 45U,
        InactiveText                    = 46U,
        InProcess                       = 47U,
        InstanceOf                      = 48U,
        IntegralConstant                = 49U,
        IntegralConstantUnits           = 50U,
        /// <summary>
        /// The number 51 is skipped here and in the AddValue table, so 50 is followed directly by
        /// 52.
        /// </summary>
        LimitEnable                     = 52U,
        ListOfGroupMembers              = 53U,
        ListOfObjectPropertyReferences  = 54U,
        /// <summary>
        /// The number 55 has no member; LocalDate continues at 56.
        /// </summary>
        LocalDate                       = 56U,
        LocalTime                       = 57U,
        Location                        = 58U,
        LowLimit                        = 59U,
        ManipulatedVariableReference    = 60U,
        MaximumOutput                   = 61U,
        MaxApduLengthAccepted           = 62U,
        MaxInfoFrames                   = 63U,
        MaxMaster                       = 64U,
        MaxPresValue                    = 65U,
        MinimumOffTime                  = 66U,
        MinimumOnTime                   = 67U,
        MinimumOutput                   = 68U,
        MinPresValue                    = 69U,
        ModelName                       = 70U,
        ModificationDate                = 71U,
        NotifyType                      = 72U,
        NumberOfApduRetries             = 73U,
        NumberOfStates                  = 74U,
        ObjectIdentifier                = 75U,
        ObjectList                      = 76U,
        ObjectName                      = 77U,
        ObjectPropertyReference         = 78U,
        ObjectType                      = 79U,
        /// <summary>
        /// This Optional is 80 and has no connection to ConformanceCode.Optional, which is 1, even
        /// though the two members have the same name.
        /// </summary>
        Optional                        = 80U,
        OutOfService                    = 81U,
        OutputUnits                     = 82U,
        EventParameters                 = 83U,
        Polarity                        = 84U,
        PresentValue                    = 85U,
        Priority                        = 86U,
        PriorityArray                   = 87U,
        PriorityForWriting              = 88U,
        ProcessIdentifier               = 89U,
        ProgramChange                   = 90U,
        ProgramLocation                 = 91U,
        ProgramState                    = 92U,
        ProportionalConstant            = 93U,
        ProportionalConstantUnits       = 94U,
        /// <summary>
        /// The number 95 is skipped; ProportionalConstantUnits at 94 is followed by
        /// ProtocolObjectTypesSupported at 96.
        /// </summary>
        ProtocolObjectTypesSupported    = 96U,
        ProtocolServicesSupported       = 97U,
        ProtocolVersion                 = 98U,
        ReadOnly                        = 99U,
        ReasonForHalt                   = 100U,
        /// <summary>
        /// The number 101 has no member, so a stored 101 comes back from GetEnumValue without a
        /// name.
        /// </summary>
        RecipientList                   = 102U,
        Reliability                     = 103U,
        RelinquishDefault               = 104U,
        /// <summary>
        /// This Required is 105, while ConformanceCode.Required is 2. Code that compares the two by
        /// name must not cast one enum to the other.
        /// </summary>
        Required                        = 105U,
        Resolution                      = 106U,
        SegmentationSupported           = 107U,
        Setpoint                        = 108U,
        SetpointReference               = 109U,
        StateText                       = 110U,
        StatusFlags                     = 111U,
        SystemStatus                    = 112U,
        TimeDelay                       = 113U,
        TimeOfActiveTimeReset           = 114U,
        TimeOfStateCountReset           = 115U,
        TimeSynchronizationRecipients   = 116U,
        Units                           = 117U,
        UpdateInterval                  = 118U,
        UtcOffset                       = 119U,
        VendorIdentifier                = 120U,
        VendorName                      = 121U,
        VtClassesSupported              = 122U,
        WeeklySchedule                  = 123U,
        AttemptedSamples                = 124U,
        AverageValue                    = 125U,
        BufferSize                      = 126U,
        ClientCovIncrement              = 127U,
        CovResubscriptionInterval       = 128U,
        /// <summary>
        /// The number 129 is skipped; CovResubscriptionInterval at 128 is followed by
        /// EventTimeStamps at 130.
        /// </summary>
        EventTimeStamps                 = 130U,
        LogBuffer                       = 131U,
        LogDeviceObjectProperty         = 132U,
        Enable                          = 133U,
        LogInterval                     = 134U,
        MaximumValue                    = 135U,
        MinimumValue                    = 136U,
        NotificationThreshold           = 137U,
        /// <summary>
        /// The number 138 has no member; NotificationThreshold at 137 is followed by
        /// ProtocolRevision at 139.
        /// </summary>
        ProtocolRevision                = 139U,
        RecordsSinceNotification        = 140U,
        RecordCount                     = 141U,
        StartTime                       = 142U,
        StopTime                        = 143U,
        StopWhenFull                    = 144U,
        TotalRecordCount                = 145U,
        ValidSamples                    = 146U,
        WindowInterval                  = 147U,
        WindowSamples                   = 148U,
        MaximumValueTimestamp           = 149U,
        MinimumValueTimestamp           = 150U,
        VarianceValue                   = 151U,
        ActiveCovSubscriptions          = 152U,
        BackupFailureTimeout            = 153U,
        ConfigurationFiles              = 154U,
        DatabaseRevision                = 155U,
        DirectReading                   = 156U,
        LastRestoreTime                 = 157U,
        MaintenanceRequired             = 158U,
        MemberOf                        = 159U,
        Mode                            = 160U,
        OperationExpected               = 161U,
        Setting                         = 162U,
        Silenced                        = 163U,
        TrackingValue                   = 164U,
        ZoneMembers                     = 165U,
        LifeSafetyAlarmValues           = 166U,
        MaxSegmentsAccepted             = 167U,
        ProfileName                     = 168U,
        AutoSlaveDiscovery              = 169U,
        ManualSlaveAddressBinding       = 170U,
        SlaveAddressBinding             = 171U,
        SlaveProxyEnable                = 172U,
        LastNotifyRecord                = 173U,
        ScheduleDefault                 = 174U,
        AcceptedModes                   = 175U,
        AdjustValue                     = 176U,
        Count                           = 177U,
        CountBeforeChange               = 178U,
        CountChangeTime                 = 179U,
        CovPeriod                       = 180U,
        InputReference                  = 181U,
        LimitMonitoringInterval         = 182U,
        LoggingObject                   = 183U,
        LoggingRecord                   = 184U,
        Prescale                        = 185U,
        PulseRate                       = 186U,
        Scale                           = 187U,
        ScaleFactor                     = 188U,
        UpdateTime                      = 189U,
        ValueBeforeChange               = 190U,
        ValueSet                        = 191U,
        ValueChangeTime                 = 192U,
        AlignIntervals                  = 193U,
        /// <summary>
        /// The number 194 is skipped between AlignIntervals and IntervalOffset.
        /// </summary>
        IntervalOffset                  = 195U,
        LastRestartReason               = 196U,
        LoggingType                     = 197U,
        /// <summary>
        /// The numbers 198 through 201 have no members. Any of them set through SetValue is kept,
        /// and it reads back from GetEnumValue as an unnamed value.
        /// </summary>
        RestartNotificationRecipients   = 202U,
        TimeOfDeviceRestart             = 203U,
        TimeSynchronizationInterval     = 204U,
        Trigger                         = 205U,
        UtcTimeSynchronizationRecipients= 206U,
        NodeSubtype                     = 207U,
        NodeType                        = 208U,
        StructuredObjectList            = 209U,
        SubordinateAnnotations          = 210U,
        SubordinateList                 = 211U,
        ActualShedLevel                 = 212U,
        DutyWindow                      = 213U,
        ExpectedShedLevel               = 214U,
        FullDutyBaseline                = 215U,
        /// <summary>
        /// The numbers 216 and 217 are skipped between FullDutyBaseline and RequestedShedLevel.
        /// </summary>
        RequestedShedLevel              = 218U,
        ShedDuration                    = 219U,
        ShedLevelDescriptions           = 220U,
        ShedLevels                      = 221U,
        StateDescription                = 222U,
        /// <summary>
        /// The numbers 223 through 225 have no members; the door-related run starts at 226.
        /// </summary>
        DoorAlarmState                  = 226U,
        DoorExtendedPulseTime           = 227U,
        DoorMembers                     = 228U,
        DoorOpenTooLongTime             = 229U,
        DoorPulseTime                   = 230U,
        DoorStatus                      = 231U,
        DoorUnlockDelayTime             = 232U,
        LockStatus                      = 233U,
        MaskedAlarmValues               = 234U,
        SecuredStatus                   = 235U,
        /// <summary>
        /// The numbers 236 through 243 have no members, which is the widest gap in the enum; the
        /// access-control run starts here at 244.
        /// </summary>
        AbsenteeLimit                   = 244U,
        AccessAlarmEvents               = 245U,
        AccessDoors                     = 246U,
        AccessEvent                     = 247U,
        AccessEventAuthenticationFactor = 248U,
        AccessEventCredential           = 249U,
        AccessEventTime                 = 250U,
        AccessTransactionEvents         = 251U,
        Accompaniment                   = 252U,
        AccompanimentTime               = 253U,
        ActivationTime                  = 254U,
        ActiveAuthenticationPolicy      = 255U,
        /// <summary>
        /// From here on the values exceed 255. An unchecked narrowing cast to byte would wrap, so
        /// 256 would become 0, which is AckedTransitions. Keep such values in uint, as SetValue and
        /// GetEnumValue do.
        /// </summary>
        AssignedAccessRights            = 256U,
        AuthenticationFactors           = 257U,
        AuthenticationPolicyList        = 258U,
        AuthenticationPolicyNames       = 259U,
        AuthenticationStatus            = 260U,
        AuthorizationMode               = 261U,
        BelongsTo                       = 262U,
        CredentialDisable               = 263U,
        CredentialStatus                = 264U,
        Credentials                     = 265U,
        CredentialsInZone               = 266U,
        DaysRemaining                   = 267U,
        EntryPoints                     = 268U,
        ExitPoints                      = 269U,
        ExpirationTime                  = 270U,
        ExtendedTimeEnable              = 271U,
        FailedAttemptEvents             = 272U,
        FailedAttempts                  = 273U,
        FailedAttemptsTime              = 274U,
        LastAccessEvent                 = 275U,
        LastAccessPoint                 = 276U,
        LastCredentialAdded             = 277U,
        LastCredentialAddedTime         = 278U,
        LastCredentialRemoved           = 279U,
        LastCredentialRemovedTime       = 280U,
        LastUseTime                     = 281U,
        Lockout                         = 282U,
        LockoutRelinquishTime           = 283U,
        /// <summary>
        /// The number 284 is skipped between LockoutRelinquishTime and MaxFailedAttempts.
        /// </summary>
        MaxFailedAttempts               = 285U,
        Members                         = 286U,
        MusterPoint                     = 287U,
        NegativeAccessRules             = 288U,
        NumberOfAuthenticationPolicies  = 289U,
        OccupancyCount                  = 290U,
        OccupancyCountAdjust            = 291U,
        OccupancyCountEnable            = 292U,
        /// <summary>
        /// The number 293 has no member; OccupancyCountEnable at 292 is followed by
        /// OccupancyLowerLimit at 294.
        /// </summary>
        OccupancyLowerLimit             = 294U,
        OccupancyLowerLimitEnforced     = 295U,
        OccupancyState                  = 296U,
        OccupancyUpperLimit             = 297U,
        OccupancyUpperLimitEnforced     = 298U,
        /// <summary>
        /// The number 299 is skipped between OccupancyUpperLimitEnforced and PassbackMode.
        /// </summary>
        PassbackMode                    = 300U,
        PassbackTimeout                 = 301U,
        PositiveAccessRules             = 302U,
        ReasonForDisable                = 303U,
        SupportedFormats                = 304U,
        SupportedFormatClasses          = 305U,
        ThreatAuthority                 = 306U,
        ThreatLevel                     = 307U,
        TraceFlag                       = 308U,
        TransactionNotificationClass    = 309U,
        UserExternalIdentifier          = 310U,
        UserInformationReference        = 311U,
        /// <summary>
        /// The numbers 312 through 316 have no members; UserName continues at 317.
        /// </summary>
        UserName                        = 317U,
        UserType                        = 318U,
        UsesRemaining                   = 319U,
        ZoneFrom                        = 320U,
        ZoneTo                          = 321U,
        AccessEventTag                  = 322U,
        GlobalIdentifier                = 323U,
        /// <summary>
        /// The numbers 324 and 325 are skipped between GlobalIdentifier and VerificationTime.
        /// </summary>
        VerificationTime                = 326U,
        BaseDeviceSecurityPolicy        = 327U,
        DistributionKeyRevision         = 328U,
        DoNotHide                       = 329U,
        KeySets                         = 330U,
        LastKeyServer                   = 331U,
        NetworkAccessSecurityPolicies   = 332U,
        PacketReorderTime               = 333U,
        SecurityPduTimeout              = 334U,
        SecurityTimeWindow              = 335U,
        SupportedSecurityAlgorithms     = 336U,
        UpdateKeySetTimeout             = 337U,
        BackupAndRestoreState           = 338U,
        BackupPreparationTime           = 339U,
        RestoreCompletionTime           = 340U,
        RestorePreparationTime          = 341U,
        BitMask                         = 342U,
        BitText                         = 343U,
        IsUtc                           = 344U,
        GroupMembers                    = 345U,
        GroupMemberNames                = 346U,
        MemberStatusFlags               = 347U,
        RequestedUpdateInterval         = 348U,
        CovuPeriod                      = 349U,
        CovuRecipients                  = 350U,
        EventMessageTexts               = 351U,
        EventMessageTextsConfig         = 352U,
        EventDetectionEnable            = 353U,
        EventAlgorithmInhibit           = 354U,
        EventAlgorithmInhibitRef        = 355U,
        TimeDelayNormal                 = 356U,
        ReliabilityEvaluationInhibit    = 357U,
        FaultParameters                 = 358U,
        FaultType                       = 359U,
        LocalForwardingOnly             = 360U,
        ProcessIdentifierFilter         = 361U,
        SubscribedRecipients            = 362U,
        PortFilter                      = 363U,
        AuthorizationExemptions         = 364U,
        AllowGroupDelayInhibit          = 365U,
        ChannelNumber                   = 366U,
        ControlGroups                   = 367U,
        ExecutionDelay                  = 368U,
        LastPriority                    = 369U,
        WriteStatus                     = 370U,
        PropertyList                    = 371U,
        SerialNumber                    = 372U,
        BlinkWarnEnable                 = 373U,
        DefaultFadeTime                 = 374U,
        DefaultRampRate                 = 375U,
        DefaultStepIncrement            = 376U,
        EgressTime                      = 377U,
        /// <summary>
        /// InProgress is 378, which is a different member from InProcess at 47. The names differ by
        /// only a few letters, so check the number when picking one.
        /// </summary>
        InProgress                      = 378U,
        InstantaneousPower              = 379U,
        LightingCommand                 = 380U,
        LightingCommandDefaultPriority  = 381U,
        MaxActualValue                  = 382U,
        MinActualValue                  = 383U,
        Power                           = 384U,
        Transition                      = 385U,
        EgressActive                    = 386U,
        InterfaceValue                  = 387U,
        FaultHighLimit                  = 388U,
        FaultLowLimit                   = 389U,
        LowDiffLimit                    = 390U,
        StrikeCount                     = 391U,
        TimeOfStrikeCountReset          = 392U,
        DefaultTimeout                  = 393U,
        InitialTimeout                  = 394U,
        LastStateChange                 = 395U,
        StateChangeValues               = 396U,
        TimerRunning                    = 397U,
        TimerState                      = 398U,
        ApduLength                      = 399U,
        IpAddress                       = 400U,
        IpDefaultGateway                = 401U,
        IpDhcpEnable                    = 402U,
        IpDhcpLeaseTime                 = 403U,
        IpDhcpLeaseTimeRemaining        = 404U,
        IpDhcpServer                    = 405U,
        IpDnsServer                     = 406U,
        BacnetIpGlobalAddress           = 407U,
        BacnetIpMode                    = 408U,
        BacnetIpMulticastAddress        = 409U,
        BacnetIpNatTraversal            = 410U,
        IpSubnetMask                    = 411U,
        BacnetIpUdpPort                 = 412U,
        BbmdAcceptFdRegistrations       = 413U,
        BbmdBroadcastDistributionTable  = 414U,
        BbmdForeignDeviceTable          = 415U,
        ChangesPending                  = 416U,
        Command                         = 417U,
        FdBbmdAddress                   = 418U,
        FdSubscriptionLifetime          = 419U,
        LinkSpeed                       = 420U,
        LinkSpeeds                      = 421U,
        LinkSpeedAutonegotiate          = 422U,
        MacAddress                      = 423U,
        NetworkInterfaceName            = 424U,
        NetworkNumber                   = 425U,
        NetworkNumberQuality            = 426U,
        NetworkType                     = 427U,
        RoutingTable                    = 428U,
        VirtualMacAddressTable          = 429U,
        CommandTimeArray                = 430U,
        CurrentCommandPriority          = 431U,
        LastCommandTime                 = 432U,
        ValueSource                     = 433U,
        ValueSourceArray                = 434U,
        BacnetIpv6Mode                  = 435U,
        Ipv6Address                     = 436U,
        Ipv6PrefixLength                = 437U,
        BacnetIpv6UdpPort               = 438U,
        Ipv6DefaultGateway              = 439U,
        BacnetIpv6MulticastAddress      = 440U,
        Ipv6DnsServer                   = 441U,
        Ipv6AutoAddressingEnable        = 442U,
        Ipv6DhcpLeaseTime               = 443U,
        Ipv6DhcpLeaseTimeRemaining      = 444U,
        Ipv6DhcpServer                  = 445U,
        Ipv6ZoneIndex                   = 446U,
        AssignedLandingCalls            = 447U,
        CarAssignedDirection            = 448U,
        CarDoorCommand                  = 449U,
        CarDoorStatus                   = 450U,
        CarDoorText                     = 451U,
        CarDoorZone                     = 452U,
        CarDriveStatus                  = 453U,
        CarLoad                         = 454U,
        CarLoadUnits                    = 455U,
        CarMode                         = 456U,
        CarMovingDirection              = 457U,
        CarPosition                     = 458U,
        ElevatorGroup                   = 459U,
        EnergyMeter                     = 460U,
        EnergyMeterRef                  = 461U,
        EscalatorMode                   = 462U,
        FaultSignals                    = 463U,
        FloorText                       = 464U,
        GroupId                         = 465U,
        /// <summary>
        /// The number 466 has no member; GroupId at 465 is followed by GroupMode at 467.
        /// </summary>
        GroupMode                       = 467U,
        HigherDeck                      = 468U,
        InstallationId                  = 469U,
        LandingCalls                    = 470U,
        LandingCallControl              = 471U,
        LandingDoorStatus               = 472U,
        LowerDeck                       = 473U,
        MachineRoomId                   = 474U,
        MakingCarCall                   = 475U,
        NextStoppingFloor               = 476U,
        OperationDirection              = 477U,
        PassengerAlarm                  = 478U,
        PowerMode                       = 479U,
        RegisteredCarCall               = 480U,
        ActiveCovMultipleSubscriptions  = 481U,
        ProtocolLevel                   = 482U,
        ReferencePort                   = 483U,
        DeployedProfileLocation         = 484U,
        ProfileLocation                 = 485U,
        Tags                            = 486U,
        SubordinateNodeTypes            = 487U,
        SubordinateTags                 = 488U,
        SubordinateRelationships        = 489U,
        DefaultSubordinateRelationship  = 490U,
        /// <summary>
        /// Represents is the highest named member at 491. SetValue still accepts any number from
        /// 492 up to 4194303, and GetEnumValue returns those as unnamed EnumChoice values.
        /// </summary>
        Represents                      = 491U
    }
    /// <summary>
    /// The shared type descriptor created once by the static field initializer, which runs before
    /// the class's static members or constructors are first used. Its constructor runs every
    /// AddValue call below a single time, with the class name "BACnetPropertyIdentifier" passed to
    /// the base. The parameterless constructor hands this same instance to every object it creates.
    /// </summary>
    public static readonly TypeASN1 AsnType = new TypeASN1("BACnetPropertyIdentifier");
    /// <summary>
    /// This nested TypeASN1 hides the inherited nested name BACnet_Enumerated.TypeASN1 inside this
    /// class. Here, TypeASN1 means this subclass, so the protected constructor accepts only
    /// descriptors built with this table.
    /// </summary>
    public class TypeASN1 : BACnet_Enumerated.TypeASN1
    {
        /// <summary>
        /// Passes the class name to the base, then registers each hyphenated name with its number.
        /// For example, "present-value" goes with 85, the same number as EnumChoice.PresentValue.
        /// Nothing checks that a name here and a member in EnumChoice agree, so a mistyped number
        /// on either side makes the table and the enum disagree silently.
        /// </summary>
        public TypeASN1(string aClassName)
            : base(aClassName)
        {
            // Entries follow ascending number order, matching the enum, so the two lists can be
            // compared line by line when a number is added or changed.
            AddValue("acked-transitions", 0);
            AddValue("ack-required", 1);
            AddValue("action", 2);
            AddValue("action-text", 3);
            AddValue("active-text", 4);
            AddValue("active-vt-sessions", 5);
            AddValue("alarm-value", 6);
            // "alarm-values" at 7 differs from "alarm-value" at 6 only by its trailing letter;
            // they are separate identifiers with separate numbers.
            AddValue("alarm-values", 7);
            AddValue("all", 8);
            AddValue("all-writes-successful", 9);
            AddValue("apdu-segment-timeout", 10);
            AddValue("apdu-timeout", 11);
            AddValue("application-software-version", 12);
            AddValue("archive", 13);
            AddValue("bias", 14);
            AddValue("change-of-state-count", 15);
            AddValue("change-of-state-time", 16);
            AddValue("notification-class", 17);
            // No name is registered for 18, matching the gap in EnumChoice; the table moves from
            // 17 straight to 19.
            AddValue("controlled-variable-reference", 19);
            AddValue("controlled-variable-units", 20);
            AddValue("controlled-variable-value", 21);
            AddValue("cov-increment", 22);
            AddValue("date-list", 23);
            AddValue("daylight-savings-status", 24);
            AddValue("deadband", 25);
            AddValue("derivative-constant", 26);
            AddValue("derivative-constant-units", 27);
            AddValue("description", 28);
            AddValue("description-of-halt", 29);
            AddValue("device-address-binding", 30);
            AddValue("device-type", 31);
            AddValue("effective-period", 32);
            AddValue("elapsed-active-time", 33);
            AddValue("error-limit", 34);
            AddValue("event-enable", 35);
            AddValue("event-state", 36);
            AddValue("event-type", 37);
            AddValue("exception-schedule", 38);
            AddValue("fault-values", 39);
            AddValue("feedback-value", 40);
            AddValue("file-access-method", 41);
            AddValue("file-size", 42);
            AddValue("file-type", 43);
            AddValue("firmware-revision", 44);
            AddValue("high-limit", 45);
            AddValue("inactive-text", 46);
            AddValue("in-process", 47);
            AddValue("instance-of", 48);
            AddValue("integral-constant", 49);
            AddValue("integral-constant-units", 50);
            // The numbers 51 and 55 are left out of the table as well, keeping it aligned with the
            // enum.
            AddValue("limit-enable", 52);
            AddValue("list-of-group-members", 53);
            AddValue("list-of-object-property-references", 54);
            AddValue("local-date", 56);
            AddValue("local-time", 57);
            AddValue("location", 58);
            AddValue("low-limit", 59);
            AddValue("manipulated-variable-reference", 60);
            AddValue("maximum-output", 61);
            AddValue("max-apdu-length-accepted", 62);
            AddValue("max-info-frames", 63);
            AddValue("max-master", 64);
            AddValue("max-pres-value", 65);
            AddValue("minimum-off-time", 66);
            AddValue("minimum-on-time", 67);
            AddValue("minimum-output", 68);
            AddValue("min-pres-value", 69);
            AddValue("model-name", 70);
            AddValue("modification-date", 71);
            AddValue("notify-type", 72);
            AddValue("number-of-apdu-retries", 73);
            AddValue("number-of-states", 74);
            AddValue("object-identifier", 75);
            AddValue("object-list", 76);
            AddValue("object-name", 77);
            AddValue("object-property-reference", 78);
            AddValue("object-type", 79);
            // "optional" and "required" further down are ordinary property identifier names with
            // the numbers 80 and 105; they are not the ConformanceCode members.
            AddValue("optional", 80);
            AddValue("out-of-service", 81);
            AddValue("output-units", 82);
            AddValue("event-parameters", 83);
            AddValue("polarity", 84);
            AddValue("present-value", 85);
            AddValue("priority", 86);
            AddValue("priority-array", 87);
            AddValue("priority-for-writing", 88);
            AddValue("process-identifier", 89);
            AddValue("program-change", 90);
            AddValue("program-location", 91);
            AddValue("program-state", 92);
            AddValue("proportional-constant", 93);
            AddValue("proportional-constant-units", 94);
            // No name is registered for 95, matching the skipped enum number.
            AddValue("protocol-object-types-supported", 96);
            AddValue("protocol-services-supported", 97);
            AddValue("protocol-version", 98);
            AddValue("read-only", 99);
            AddValue("reason-for-halt", 100);
            AddValue("recipient-list", 102);
            AddValue("reliability", 103);
            AddValue("relinquish-default", 104);
            AddValue("required", 105);
            AddValue("resolution", 106);
            AddValue("segmentation-supported", 107);
            AddValue("setpoint", 108);
            AddValue("setpoint-reference", 109);
            AddValue("state-text", 110);
            AddValue("status-flags", 111);
            AddValue("system-status", 112);
            AddValue("time-delay", 113);
            AddValue("time-of-active-time-reset", 114);
            AddValue("time-of-state-count-reset", 115);
            AddValue("time-synchronization-recipients", 116);
            AddValue("units", 117);
            AddValue("update-interval", 118);
            AddValue("utc-offset", 119);
            AddValue("vendor-identifier", 120);
            AddValue("vendor-name", 121);
            AddValue("vt-classes-supported", 122);
            AddValue("weekly-schedule", 123);
            AddValue("attempted-samples", 124);
            AddValue("average-value", 125);
            AddValue("buffer-size", 126);
            AddValue("client-cov-increment", 127);
            AddValue("cov-resubscription-interval", 128);
            // No name is registered for 129; the entry for 130 follows 128 directly.
            AddValue("event-time-stamps", 130);
            AddValue("log-buffer", 131);
            AddValue("log-device-object-property", 132);
            AddValue("enable", 133);
            AddValue("log-interval", 134);
            AddValue("maximum-value", 135);
            AddValue("minimum-value", 136);
            AddValue("notification-threshold", 137);
            AddValue("protocol-revision", 139);
            AddValue("records-since-notification", 140);
            AddValue("record-count", 141);
            AddValue("start-time", 142);
            AddValue("stop-time", 143);
            AddValue("stop-when-full", 144);
            AddValue("total-record-count", 145);
            AddValue("valid-samples", 146);
            AddValue("window-interval", 147);
            AddValue("window-samples", 148);
            AddValue("maximum-value-timestamp", 149);
            AddValue("minimum-value-timestamp", 150);
            AddValue("variance-value", 151);
            AddValue("active-cov-subscriptions", 152);
            AddValue("backup-failure-timeout", 153);
            AddValue("configuration-files", 154);
            AddValue("database-revision", 155);
            AddValue("direct-reading", 156);
            AddValue("last-restore-time", 157);
            AddValue("maintenance-required", 158);
            AddValue("member-of", 159);
            AddValue("mode", 160);
            AddValue("operation-expected", 161);
            AddValue("setting", 162);
            AddValue("silenced", 163);
            AddValue("tracking-value", 164);
            AddValue("zone-members", 165);
            AddValue("life-safety-alarm-values", 166);
            AddValue("max-segments-accepted", 167);
            AddValue("profile-name", 168);
            AddValue("auto-slave-discovery", 169);
            AddValue("manual-slave-address-binding", 170);
            AddValue("slave-address-binding", 171);
            AddValue("slave-proxy-enable", 172);
            AddValue("last-notify-record", 173);
            AddValue("schedule-default", 174);
            AddValue("accepted-modes", 175);
            AddValue("adjust-value", 176);
            AddValue("count", 177);
            AddValue("count-before-change", 178);
            AddValue("count-change-time", 179);
            AddValue("cov-period", 180);
            AddValue("input-reference", 181);
            AddValue("limit-monitoring-interval", 182);
            AddValue("logging-object", 183);
            AddValue("logging-record", 184);
            AddValue("prescale", 185);
            AddValue("pulse-rate", 186);
            AddValue("scale", 187);
            AddValue("scale-factor", 188);
            AddValue("update-time", 189);
            AddValue("value-before-change", 190);
            AddValue("value-set", 191);
            AddValue("value-change-time", 192);
            AddValue("align-intervals", 193);
            AddValue("interval-offset", 195);
            AddValue("last-restart-reason", 196);
            AddValue("logging-type", 197);
            // The numbers 198 through 201 are absent here, as they are in EnumChoice.
            AddValue("restart-notification-recipients", 202);
            AddValue("time-of-device-restart", 203);
            AddValue("time-synchronization-interval", 204);
            AddValue("trigger", 205);
            AddValue("utc-time-synchronization-recipients", 206);
            AddValue("node-subtype", 207);
            AddValue("node-type", 208);
            AddValue("structured-object-list", 209);
            AddValue("subordinate-annotations", 210);
            AddValue("subordinate-list", 211);
            AddValue("actual-shed-level", 212);
            AddValue("duty-window", 213);
            AddValue("expected-shed-level", 214);
            AddValue("full-duty-baseline", 215);
            AddValue("requested-shed-level", 218);
            AddValue("shed-duration", 219);
            AddValue("shed-level-descriptions", 220);
            AddValue("shed-levels", 221);
            AddValue("state-description", 222);
            AddValue("door-alarm-state", 226);
            AddValue("door-extended-pulse-time", 227);
            AddValue("door-members", 228);
            AddValue("door-open-too-long-time", 229);
            AddValue("door-pulse-time", 230);
            AddValue("door-status", 231);
            AddValue("door-unlock-delay-time", 232);
            AddValue("lock-status", 233);
            AddValue("masked-alarm-values", 234);
            AddValue("secured-status", 235);
            // The numbers 236 through 243 are left out of the table, matching the widest gap in
            // the enum.
            AddValue("absentee-limit", 244);
            AddValue("access-alarm-events", 245);
            AddValue("access-doors", 246);
            AddValue("access-event", 247);
            AddValue("access-event-authentication-factor", 248);
            AddValue("access-event-credential", 249);
            AddValue("access-event-time", 250);
            AddValue("access-transaction-events", 251);
            AddValue("accompaniment", 252);
            AddValue("accompaniment-time", 253);
            AddValue("activation-time", 254);
            AddValue("active-authentication-policy", 255);
            AddValue("assigned-access-rights", 256);
            AddValue("authentication-factors", 257);
            AddValue("authentication-policy-list", 258);
            AddValue("authentication-policy-names", 259);
            AddValue("authentication-status", 260);
            AddValue("authorization-mode", 261);
            AddValue("belongs-to", 262);
            AddValue("credential-disable", 263);
            AddValue("credential-status", 264);
            AddValue("credentials", 265);
            AddValue("credentials-in-zone", 266);
            AddValue("days-remaining", 267);
            AddValue("entry-points", 268);
            AddValue("exit-points", 269);
            AddValue("expiration-time", 270);
            AddValue("extended-time-enable", 271);
            AddValue("failed-attempt-events", 272);
            AddValue("failed-attempts", 273);
            AddValue("failed-attempts-time", 274);
            AddValue("last-access-event", 275);
            AddValue("last-access-point", 276);
            AddValue("last-credential-added", 277);
            AddValue("last-credential-added-time", 278);
            AddValue("last-credential-removed", 279);
            AddValue("last-credential-removed-time", 280);
            AddValue("last-use-time", 281);
            AddValue("lockout", 282);
            AddValue("lockout-relinquish-time", 283);
            AddValue("max-failed-attempts", 285);
            AddValue("members", 286);
            AddValue("muster-point", 287);
            AddValue("negative-access-rules", 288);
            AddValue("number-of-authentication-policies", 289);
            AddValue("occupancy-count", 290);
            AddValue("occupancy-count-adjust", 291);
            AddValue("occupancy-count-enable", 292);
            AddValue("occupancy-lower-limit", 294);
            AddValue("occupancy-lower-limit-enforced", 295);
            AddValue("occupancy-state", 296);
            AddValue("occupancy-upper-limit", 297);
            AddValue("occupancy-upper-limit-enforced", 298);
            AddValue("passback-mode", 300);
            AddValue("passback-timeout", 301);
            AddValue("positive-access-rules", 302);
            AddValue("reason-for-disable", 303);
            AddValue("supported-formats", 304);
            AddValue("supported-format-classes", 305);
            AddValue("threat-authority", 306);
            AddValue("threat-level", 307);
            AddValue("trace-flag", 308);
            AddValue("transaction-notification-class", 309);
            AddValue("user-external-identifier", 310);
            AddValue("user-information-reference", 311);
            AddValue("user-name", 317);
            AddValue("user-type", 318);
            AddValue("uses-remaining", 319);
            AddValue("zone-from", 320);
            AddValue("zone-to", 321);
            AddValue("access-event-tag", 322);
            AddValue("global-identifier", 323);
            AddValue("verification-time", 326);
            AddValue("base-device-security-policy", 327);
            AddValue("distribution-key-revision", 328);
            AddValue("do-not-hide", 329);
            AddValue("key-sets", 330);
            AddValue("last-key-server", 331);
            AddValue("network-access-security-policies", 332);
            AddValue("packet-reorder-time", 333);
            AddValue("security-pdu-timeout", 334);
            AddValue("security-time-window", 335);
            AddValue("supported-security-algorithms", 336);
            AddValue("update-key-set-timeout", 337);
            AddValue("backup-and-restore-state", 338);
            AddValue("backup-preparation-time", 339);
            AddValue("restore-completion-time", 340);
            AddValue("restore-preparation-time", 341);
            AddValue("bit-mask", 342);
            AddValue("bit-text", 343);
            AddValue("is-utc", 344);
            AddValue("group-members", 345);
            AddValue("group-member-names", 346);
            AddValue("member-status-flags", 347);
            AddValue("requested-update-interval", 348);
            AddValue("covu-period", 349);
            AddValue("covu-recipients", 350);
            AddValue("event-message-texts", 351);
            AddValue("event-message-texts-config", 352);
            AddValue("event-detection-enable", 353);
            AddValue("event-algorithm-inhibit", 354);
            AddValue("event-algorithm-inhibit-ref", 355);
            AddValue("time-delay-normal", 356);
            AddValue("reliability-evaluation-inhibit", 357);
            AddValue("fault-parameters", 358);
            AddValue("fault-type", 359);
            AddValue("local-forwarding-only", 360);
            AddValue("process-identifier-filter", 361);
            AddValue("subscribed-recipients", 362);
            AddValue("port-filter", 363);
            AddValue("authorization-exemptions", 364);
            AddValue("allow-group-delay-inhibit", 365);
            AddValue("channel-number", 366);
            AddValue("control-groups", 367);
            AddValue("execution-delay", 368);
            AddValue("last-priority", 369);
            AddValue("write-status", 370);
            AddValue("property-list", 371);
            AddValue("serial-number", 372);
            AddValue("blink-warn-enable", 373);
            AddValue("default-fade-time", 374);
            AddValue("default-ramp-rate", 375);
            AddValue("default-step-increment", 376);
            AddValue("egress-time", 377);
            // "in-progress" at 378 and "in-process" at 47 are distinct names for distinct numbers.
            AddValue("in-progress", 378);
            AddValue("instantaneous-power", 379);
            AddValue("lighting-command", 380);
            AddValue("lighting-command-default-priority", 381);
            AddValue("max-actual-value", 382);
            AddValue("min-actual-value", 383);
            AddValue("power", 384);
            AddValue("transition", 385);
            AddValue("egress-active", 386);
            AddValue("interface-value", 387);
            AddValue("fault-high-limit", 388);
            AddValue("fault-low-limit", 389);
            AddValue("low-diff-limit", 390);
            AddValue("strike-count", 391);
            AddValue("time-of-strike-count-reset", 392);
            AddValue("default-timeout", 393);
            AddValue("initial-timeout", 394);
            AddValue("last-state-change", 395);
            AddValue("state-change-values", 396);
            AddValue("timer-running", 397);
            AddValue("timer-state", 398);
            AddValue("apdu-length", 399);
            AddValue("ip-address", 400);
            AddValue("ip-default-gateway", 401);
            AddValue("ip-dhcp-enable", 402);
            AddValue("ip-dhcp-lease-time", 403);
            AddValue("ip-dhcp-lease-time-remaining", 404);
            AddValue("ip-dhcp-server", 405);
            AddValue("ip-dns-server", 406);
            AddValue("bacnet-ip-global-address", 407);
            AddValue("bacnet-ip-mode", 408);
            AddValue("bacnet-ip-multicast-address", 409);
            AddValue("bacnet-ip-nat-traversal", 410);
            AddValue("ip-subnet-mask", 411);
            AddValue("bacnet-ip-udp-port", 412);
            AddValue("bbmd-accept-fd-registrations", 413);
            AddValue("bbmd-broadcast-distribution-table", 414);
            AddValue("bbmd-foreign-device-table", 415);
            AddValue("changes-pending", 416);
            AddValue("command", 417);
            AddValue("fd-bbmd-address", 418);
            AddValue("fd-subscription-lifetime", 419);
            AddValue("link-speed", 420);
            // "link-speeds" at 421 and "link-speed" at 420 differ only by the final letter and map
            // to adjacent numbers.
            AddValue("link-speeds", 421);
            AddValue("link-speed-autonegotiate", 422);
            AddValue("mac-address", 423);
            AddValue("network-interface-name", 424);
            AddValue("network-number", 425);
            AddValue("network-number-quality", 426);
            AddValue("network-type", 427);
            AddValue("routing-table", 428);
            AddValue("virtual-mac-address-table", 429);
            AddValue("command-time-array", 430);
            AddValue("current-command-priority", 431);
            AddValue("last-command-time", 432);
            AddValue("value-source", 433);
            AddValue("value-source-array", 434);
            AddValue("bacnet-ipv6-mode", 435);
            AddValue("ipv6-address", 436);
            AddValue("ipv6-prefix-length", 437);
            AddValue("bacnet-ipv6-udp-port", 438);
            AddValue("ipv6-default-gateway", 439);
            AddValue("bacnet-ipv6-multicast-address", 440);
            AddValue("ipv6-dns-server", 441);
            AddValue("ipv6-auto-addressing-enable", 442);
            AddValue("ipv6-dhcp-lease-time", 443);
            AddValue("ipv6-dhcp-lease-time-remaining", 444);
            AddValue("ipv6-dhcp-server", 445);
            AddValue("ipv6-zone-index", 446);
            AddValue("assigned-landing-calls", 447);
            AddValue("car-assigned-direction", 448);
            AddValue("car-door-command", 449);
            AddValue("car-door-status", 450);
            AddValue("car-door-text", 451);
            AddValue("car-door-zone", 452);
            AddValue("car-drive-status", 453);
            AddValue("car-load", 454);
            AddValue("car-load-units", 455);
            AddValue("car-mode", 456);
            AddValue("car-moving-direction", 457);
            AddValue("car-position", 458);
            AddValue("elevator-group", 459);
            AddValue("energy-meter", 460);
            AddValue("energy-meter-ref", 461);
            AddValue("escalator-mode", 462);
            AddValue("fault-signals", 463);
            AddValue("floor-text", 464);
            AddValue("group-id", 465);
            // No name is registered for 466, matching the enum gap between GroupId and GroupMode.
            AddValue("group-mode", 467);
            AddValue("higher-deck", 468);
            AddValue("installation-id", 469);
            AddValue("landing-calls", 470);
            AddValue("landing-call-control", 471);
            AddValue("landing-door-status", 472);
            AddValue("lower-deck", 473);
            AddValue("machine-room-id", 474);
            AddValue("making-car-call", 475);
            AddValue("next-stopping-floor", 476);
            AddValue("operation-direction", 477);
            AddValue("passenger-alarm", 478);
            AddValue("power-mode", 479);
            AddValue("registered-car-call", 480);
            AddValue("active-cov-multiple-subscriptions", 481);
            AddValue("protocol-level", 482);
            AddValue("reference-port", 483);
            AddValue("deployed-profile-location", 484);
            AddValue("profile-location", 485);
            AddValue("tags", 486);
            AddValue("subordinate-node-types", 487);
            AddValue("subordinate-tags", 488);
            AddValue("subordinate-relationships", 489);
            AddValue("default-subordinate-relationship", 490);
            // The last entry, 491, matches EnumChoice.Represents. A number added here needs a
            // matching EnumChoice member for GetEnumValue to return it by name.
            AddValue("represents", 491);
        }

        /// <summary>
        /// Factory override that makes an object bound to this descriptor instance through the
        /// protected constructor. It makes no SetValue call, so the new object is not given a
        /// property number here.
        /// </summary>
        public override ObjectASN1 NewObjectASN1()
        {
            // Passing this, rather than AsnType, means an object made from another TypeASN1
            // instance is bound to that instance's table.
            return new BACnet_PropertyIdentifier(this);
        }
    }
    /// <summary>
    /// Chains to the protected constructor with the shared AsnType, so every object made this way
    /// uses the single table built by the static initializer.
    /// </summary>
    public BACnet_PropertyIdentifier() : this(AsnType){}
    /// <summary>
    /// Runs this() first, so the type descriptor is in place before SetValue stores anything. The
    /// value therefore goes through the EnumChoice conversion and the range check. For example, new
    /// BACnet_PropertyIdentifier(EnumChoice.PresentValue) ends with 85 stored, while a number above
    /// 4194303 that base.SetValue accepts fails the check, so the constructor throws and no object
    /// is returned.
    /// </summary>
    public BACnet_PropertyIdentifier(object aObject) : this() {SetValue(aObject);}
    /// <summary>
    /// Lets NewObjectASN1 and subclasses supply their own descriptor instead of AsnType; only this
    /// class's nested TypeASN1 is accepted.
    /// </summary>
    protected BACnet_PropertyIdentifier(TypeASN1 aTypeASN1) : base(aTypeASN1){}
    /// <summary>
    /// Two paths lead into this method. An EnumChoice is turned into its uint number and handed to
    /// SetValue, and the method returns without reaching the base call below. Any other input goes
    /// to base.SetValue, after which the stored number is read back and checked against the range 0
    /// through 4194303.
    /// </summary>
    public override void SetValue(object aObject)
    {
        // The test matches only a boxed EnumChoice; a plain uint or int skips this branch and goes
        // straight to base.SetValue.
        if (aObject is EnumChoice)
        {
            EnumChoice tEnum = (EnumChoice)aObject;
            // The cast keeps the exact number because EnumChoice is based on uint; for example,
            // EnumChoice.PresentValue becomes 85 and EnumChoice.Represents becomes 491.
            SetValue((uint)tEnum);
            // Returning here keeps the boxed enum itself from reaching base.SetValue; only its
            // number is stored.
            return;
        }

        // The base stores the value first, and the check below then works on the number as the
        // base holds it, not on the raw argument.
        base.SetValue(aObject);
        // Falls back to 0 when HasValue is false, and 0 is always inside the range, so nothing is
        // thrown when the base ends up holding no value.
        uint tEnumValue = (uint)(HasValue ? GetValue() : 0U);

        // Only the upper bound needs testing, because a uint cannot be below 0. For example,
        // 4194303 passes, while 4194304 throws.
        if (tEnumValue > 4194303U)
        {
            // Builds a multi-line message using \r\n breaks. It names "Property Identifier", the
            // rejected number, a minimum of 0 and a maximum of 4194303. For 4194304, the lines
            // read Value: 4194304, Min value is: 0 and Max value is: 4194303.
            string tMessage =
                string.Format("Specified argument was outside of the range of valid values.\r\nParameter name: {0}\r\nValue: {1}\r\nMin value is: {2}\r\nMax value is: {3}",
                    "Property Identifier", tEnumValue, (uint)0, (uint)4194303U );
            // The exception is raised after base.SetValue has already run, so callers that catch
            // ValueOutOfRange must decide for themselves what to do with the object.
            throw new ValueOutOfRange (tMessage);
        }
    }
    /// <summary>
    /// Gives the stored number as an EnumChoice, or null when GetUInt32Value yields null. The
    /// number is not checked against the named members, so a stored 18 comes back as
    /// (EnumChoice)18.
    /// </summary>
    public EnumChoice? GetEnumValue()
    {
        // Reads through the base as a nullable uint, which is the same width as EnumChoice's
        // underlying type, so the cast below never loses bits.
        uint? tValue = GetUInt32Value();
        
        // The nullable cast keeps null as null and turns a number into the enum directly. For
        // example, a stored 85 gives EnumChoice.PresentValue, while a stored 600 gives an
        // EnumChoice whose ToString() is "600".
        return tValue.HasValue ? (EnumChoice?)tValue.GetValueOrDefault() : null;
    }
}
}
