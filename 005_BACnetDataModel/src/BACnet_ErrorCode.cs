/*
 * Models one enumerated error-code value. A nested type descriptor registers a text name for each
 * numeric code, and the outer class wraps a single value that can be read or written as a member
 * of the EnumChoice enumeration. One shared descriptor, AsnType, is built when the class is first
 * initialized and is handed to every instance made through the parameterless constructor. The
 * descriptor's NewObjectASN1 factory lets code holding only the descriptor create matching
 * instances. Values enter through SetValue, which turns a boxed EnumChoice into its uint form
 * before storing it, and leave through GetEnumValue, which casts the stored uint back; the name
 * table and the enumeration are kept in step only by the matching lines written in each.
 */
namespace BACnetDataModel
{
    /// <summary>
    /// Adds typed access over the inherited enumerated storage: the base class holds the number,
    /// while this class supplies a descriptor carrying the code names and converts values to and
    /// from EnumChoice.
    /// </summary>
    public class BACnet_ErrorCode : BACnet_Enumerated
    {
        #region public static TypeASN1 AsnType = new TypeASN1("Error.error-code");

        /// <summary>
        /// Created by the static initializer, so the long run of AddValue calls executes once when
        /// the class is initialized rather than once per instance, and every object made with the
        /// parameterless constructor shares this same descriptor.
        /// </summary>
        public static readonly TypeASN1 AsnType = new TypeASN1("Error.error-code");

        #endregion public static TypeASN1 AsnType = new TypeASN1("Error.error-code");

        #region TypeASN1

        /// <summary>
        /// Declared with new, so it hides the base's nested TypeASN1; inside this class the name
        /// TypeASN1 means this derived descriptor, which is why AsnType and the protected
        /// constructor hold or accept only this kind and not a plain enumerated descriptor.
        /// </summary>
        public new class TypeASN1 : BACnet_Enumerated.TypeASN1
        {
            /// <summary>
            /// Registers the whole name table inside the constructor, so a descriptor is complete
            /// as soon as it exists. Each call pairs a lowercase hyphenated name with the uint of
            /// the like-named EnumChoice member, for example "abort-tsm-timeout" with
            /// AbortTsmTimeout, which is 126. The calls follow the enumeration's declaration order.
            /// </summary>
            public TypeASN1(string aClassName)
                : base(aClassName)
            {
                // Other is 0, and no call registers 1, because every call takes its number from an
                // EnumChoice member and the enumeration defines none with that value; the same gap
                // appears for 6, 12, 15, 28 and 33.
                AddValue("other", (uint)EnumChoice.Other);

                AddValue("configuration-in-progress", (uint)EnumChoice.ConfigurationInProgress);

                AddValue("device-busy", (uint)EnumChoice.DeviceBusy);

                AddValue("dynamic-creation-not-supported", (uint)EnumChoice.DynamicCreationNotSupported);

                AddValue("file-access-denied", (uint)EnumChoice.FileAccessDenied);

                AddValue("inconsistent-parameters", (uint)EnumChoice.InconsistentParameters);

                AddValue("inconsistent-selection-criterion", (uint)EnumChoice.InconsistentSelectionCriterion);

                AddValue("invalid-data-type", (uint)EnumChoice.InvalidDataType);

                AddValue("invalid-file-access-method", (uint)EnumChoice.InvalidFileAccessMethod);

                AddValue("invalid-file-start-position", (uint)EnumChoice.InvalidFileStartPosition);

                AddValue("invalid-parameter-data-type", (uint)EnumChoice.InvalidParameterDataType);

                AddValue("invalid-time-stamp", (uint)EnumChoice.InvalidTimeStamp);

                AddValue("missing-required-parameter", (uint)EnumChoice.MissingRequiredParameter);

                AddValue("no-objects-of-specified-type", (uint)EnumChoice.NoObjectsOfSpecifiedType);

                AddValue("no-space-for-object", (uint)EnumChoice.NoSpaceForObject);

                AddValue("no-space-to-add-list-element", (uint)EnumChoice.NoSpaceToAddListElement);

                AddValue("no-space-to-write-property", (uint)EnumChoice.NoSpaceToWriteProperty);

                AddValue("no-vt-sessions-available", (uint)EnumChoice.NoVtSessionsAvailable);

                AddValue("property-is-not-a-list", (uint)EnumChoice.PropertyIsNotAList);

                AddValue("object-deletion-not-permitted", (uint)EnumChoice.ObjectDeletionNotPermitted);

                AddValue("object-identifier-already-exists", (uint)EnumChoice.ObjectIdentifierAlreadyExists);

                AddValue("operational-problem", (uint)EnumChoice.OperationalProblem);

                AddValue("password-failure", (uint)EnumChoice.PasswordFailure);

                AddValue("read-access-denied", (uint)EnumChoice.ReadAccessDenied);

                AddValue("service-request-denied", (uint)EnumChoice.ServiceRequestDenied);

                AddValue("timeout", (uint)EnumChoice.Timeout);

                AddValue("unknown-object", (uint)EnumChoice.UnknownObject);

                AddValue("unknown-property", (uint)EnumChoice.UnknownProperty);

                AddValue("unknown-vt-class", (uint)EnumChoice.UnknownVtClass);

                AddValue("unknown-vt-session", (uint)EnumChoice.UnknownVtSession);

                AddValue("unsupported-object-type", (uint)EnumChoice.UnsupportedObjectType);

                AddValue("value-out-of-range", (uint)EnumChoice.ValueOutOfRange);

                AddValue("vt-session-already-closed", (uint)EnumChoice.VtSessionAlreadyClosed);

                AddValue("vt-session-termination-failure", (uint)EnumChoice.VtSessionTerminationFailure);

                AddValue("write-access-denied", (uint)EnumChoice.WriteAccessDenied);

                AddValue("character-set-not-supported", (uint)EnumChoice.CharacterSetNotSupported);

                AddValue("invalid-array-index", (uint)EnumChoice.InvalidArrayIndex);

                AddValue("cov-subscription-failed", (uint)EnumChoice.CovSubscriptionFailed);

                AddValue("not-cov-property", (uint)EnumChoice.NotCovProperty);

                AddValue("optional-functionality-not-supported", (uint)EnumChoice.OptionalFunctionalityNotSupported);

                AddValue("invalid-configuration-data", (uint)EnumChoice.InvalidConfigurationData);

                AddValue("datatype-not-supported", (uint)EnumChoice.DatatypeNotSupported);

                AddValue("duplicate-name", (uint)EnumChoice.DuplicateName);

                AddValue("duplicate-object-id", (uint)EnumChoice.DuplicateObjectId);

                AddValue("property-is-not-an-array", (uint)EnumChoice.PropertyIsNotAnArray);

                AddValue("abort-buffer-overflow", (uint)EnumChoice.AbortBufferOverflow);

                AddValue("abort-invalid-apdu-in-this-state", (uint)EnumChoice.AbortInvalidApduInThisState);

                AddValue("abort-preempted-by-higher-priority-task", (uint)EnumChoice.AbortPreemptedByHigherPriorityTask);

                AddValue("abort-segmentation-not-supported", (uint)EnumChoice.AbortSegmentationNotSupported);

                AddValue("abort-proprietary", (uint)EnumChoice.AbortProprietary);

                AddValue("abort-other", (uint)EnumChoice.AbortOther);

                AddValue("invalid-tag", (uint)EnumChoice.InvalidTag);

                AddValue("network-down", (uint)EnumChoice.NetworkDown);

                AddValue("reject-buffer-overflow", (uint)EnumChoice.RejectBufferOverflow);

                AddValue("reject-inconsistent-parameters", (uint)EnumChoice.RejectInconsistentParameters);

                AddValue("reject-invalid-parameter-data-type", (uint)EnumChoice.RejectInvalidParameterDataType);

                AddValue("reject-invalid-tag", (uint)EnumChoice.RejectInvalidTag);

                AddValue("reject-missing-required-parameter", (uint)EnumChoice.RejectMissingRequiredParameter);

                AddValue("reject-parameter-out-of-range", (uint)EnumChoice.RejectParameterOutOfRange);

                AddValue("reject-too-many-arguments", (uint)EnumChoice.RejectTooManyArguments);

                AddValue("reject-undefined-enumeration", (uint)EnumChoice.RejectUndefinedEnumeration);

                AddValue("reject-unrecognized-service", (uint)EnumChoice.RejectUnrecognizedService);

                AddValue("reject-proprietary", (uint)EnumChoice.RejectProprietary);

                AddValue("reject-other", (uint)EnumChoice.RejectOther);

                AddValue("unknown-device", (uint)EnumChoice.UnknownDevice);

                AddValue("unknown-route", (uint)EnumChoice.UnknownRoute);

                AddValue("value-not-initialized", (uint)EnumChoice.ValueNotInitialized);

                AddValue("invalid-event-state", (uint)EnumChoice.InvalidEventState);

                AddValue("no-alarm-configured", (uint)EnumChoice.NoAlarmConfigured);

                AddValue("log-buffer-full", (uint)EnumChoice.LogBufferFull);

                AddValue("logged-value-purged", (uint)EnumChoice.LoggedValuePurged);

                AddValue("no-property-specified", (uint)EnumChoice.NoPropertySpecified);

                AddValue("not-configured-for-triggered-logging", (uint)EnumChoice.NotConfiguredForTriggeredLogging);

                AddValue("unknown-subscription", (uint)EnumChoice.UnknownSubscription);

                AddValue("parameter-out-of-range", (uint)EnumChoice.ParameterOutOfRange);

                AddValue("list-element-not-found", (uint)EnumChoice.ListElementNotFound);

                AddValue("busy", (uint)EnumChoice.Busy);

                AddValue("communication-disabled", (uint)EnumChoice.CommunicationDisabled);

                // "success" is registered like any other name here, with the value 84, so a stored
                // 84 reads back through GetEnumValue as EnumChoice.Success and not as null.
                AddValue("success", (uint)EnumChoice.Success);

                AddValue("access-denied", (uint)EnumChoice.AccessDenied);

                AddValue("bad-destination-address", (uint)EnumChoice.BadDestinationAddress);

                AddValue("bad-destination-device-id", (uint)EnumChoice.BadDestinationDeviceId);

                AddValue("bad-signature", (uint)EnumChoice.BadSignature);

                AddValue("bad-source-address", (uint)EnumChoice.BadSourceAddress);

                AddValue("bad-timestamp", (uint)EnumChoice.BadTimestamp);

                AddValue("cannot-use-key", (uint)EnumChoice.CannotUseKey);

                AddValue("cannot-verify-message-id", (uint)EnumChoice.CannotVerifyMessageId);

                AddValue("correct-key-revision", (uint)EnumChoice.CorrectKeyRevision);

                AddValue("destination-device-id-required", (uint)EnumChoice.DestinationDeviceIdRequired);

                AddValue("duplicate-message", (uint)EnumChoice.DuplicateMessage);

                AddValue("encryption-not-configured", (uint)EnumChoice.EncryptionNotConfigured);

                AddValue("encryption-required", (uint)EnumChoice.EncryptionRequired);

                AddValue("incorrect-key", (uint)EnumChoice.IncorrectKey);

                AddValue("invalid-key-data", (uint)EnumChoice.InvalidKeyData);

                AddValue("key-update-in-progress", (uint)EnumChoice.KeyUpdateInProgress);

                AddValue("malformed-message", (uint)EnumChoice.MalformedMessage);

                AddValue("not-key-server", (uint)EnumChoice.NotKeyServer);

                AddValue("security-not-configured", (uint)EnumChoice.SecurityNotConfigured);

                AddValue("source-security-required", (uint)EnumChoice.SourceSecurityRequired);

                AddValue("too-many-keys", (uint)EnumChoice.TooManyKeys);

                AddValue("unknown-authentication-type", (uint)EnumChoice.UnknownAuthenticationType);

                AddValue("unknown-key", (uint)EnumChoice.UnknownKey);

                AddValue("unknown-key-revision", (uint)EnumChoice.UnknownKeyRevision);

                AddValue("unknown-source-message", (uint)EnumChoice.UnknownSourceMessage);

                AddValue("not-router-to-dnet", (uint)EnumChoice.NotRouterToDnet);

                AddValue("router-busy", (uint)EnumChoice.RouterBusy);

                AddValue("unknown-network-message", (uint)EnumChoice.UnknownNetworkMessage);

                AddValue("message-too-long", (uint)EnumChoice.MessageTooLong);

                AddValue("security-error", (uint)EnumChoice.SecurityError);

                AddValue("addressing-error", (uint)EnumChoice.AddressingError);

                AddValue("write-bdt-failed", (uint)EnumChoice.WriteBdtFailed);

                AddValue("read-bdt-failed", (uint)EnumChoice.ReadBdtFailed);

                AddValue("register-foreign-device-failed", (uint)EnumChoice.RegisterForeignDeviceFailed);

                AddValue("read-fdt-failed", (uint)EnumChoice.ReadFdtFailed);

                AddValue("delete-fdt-entry-failed", (uint)EnumChoice.DeleteFdtEntryFailed);

                AddValue("distribute-broadcast-failed", (uint)EnumChoice.DistributeBroadcastFailed);

                AddValue("unknown-file-size", (uint)EnumChoice.UnknownFileSize);

                // From this point the numbers run without gaps up to 136, because the enumeration
                // members 123 to 136 follow one another.
                AddValue("abort-apdu-too-long", (uint)EnumChoice.AbortApduTooLong);

                AddValue("abort-application-exceeded-reply-time", (uint)EnumChoice.AbortApplicationExceededReplyTime);

                AddValue("abort-out-of-resources", (uint)EnumChoice.AbortOutOfResources);

                AddValue("abort-tsm-timeout", (uint)EnumChoice.AbortTsmTimeout);

                AddValue("abort-window-size-out-of-range", (uint)EnumChoice.AbortWindowSizeOutOfRange);

                AddValue("file-full", (uint)EnumChoice.FileFull);

                AddValue("inconsistent-configuration", (uint)EnumChoice.InconsistentConfiguration);

                AddValue("inconsistent-object-type", (uint)EnumChoice.InconsistentObjectType);

                AddValue("internal-error", (uint)EnumChoice.InternalError);

                AddValue("not-configured", (uint)EnumChoice.NotConfigured);

                AddValue("out-of-memory", (uint)EnumChoice.OutOfMemory);

                AddValue("value-too-long", (uint)EnumChoice.ValueTooLong);

                AddValue("abort-insufficient-security", (uint)EnumChoice.AbortInsufficientSecurity);

                // A new code needs both an EnumChoice member and a call here. Adding only the enum
                // member leaves that number with no registered name in this descriptor. Adding
                // only a call would need a raw number that GetEnumValue could cast but that would
                // have no member name.
                AddValue("abort-security-error", (uint)EnumChoice.AbortSecurityError);
            }

            /// <summary>
            /// Factory override that returns a fresh BACnet_ErrorCode rather than a plain
            /// enumerated object, so whoever holds only this descriptor still gets an instance with
            /// GetEnumValue and the EnumChoice-aware SetValue.
            /// </summary>
            public override ObjectASN1 NewObjectASN1()
            {
                // Passes this descriptor rather than AsnType, so an object created from any other
                // instance of this nested type stays tied to the descriptor that made it.
                return new BACnet_ErrorCode(this);
            }
        }

        #endregion TypeASN1

        #region BACnet_ErrorCode()

        /// <summary>
        /// Binds the shared AsnType and writes no value, so whatever the base holds at first is
        /// what GetEnumValue sees until SetValue is called.
        /// </summary>
        public BACnet_ErrorCode()
            : this(AsnType)
        {
        }

        #endregion BACnet_ErrorCode()

        #region BACnet_ErrorCode(object aObject)

        /// <summary>
        /// Chains to the parameterless constructor first, so the descriptor is attached before the
        /// value is stored.
        /// </summary>
        public BACnet_ErrorCode(object aObject)
            : this()
        {
            // SetValue is virtual and overridden below, so this call goes through the EnumChoice
            // check and accepts a boxed EnumChoice as well as anything the base version accepts.
            SetValue(aObject);
        }

        #endregion BACnet_ErrorCode(object aObject)

        #region protected BACnet_ErrorCode(TypeASN1 aTypeASN1)

        /// <summary>
        /// Lets the factory, or a subclass, supply a specific descriptor of the nested type; the
        /// parameterless constructor reaches here with AsnType.
        /// </summary>
        protected BACnet_ErrorCode(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        #endregion protected BACnet_ErrorCode(TypeASN1 aTypeASN1)

        #region Get

        /// <summary>
        /// Reads the stored number and casts it without checking that it names a member. A stored 5
        /// gives FileAccessDenied, a stored 6 gives an EnumChoice whose value is 6 and has no name,
        /// and 200 behaves the same way. When GetUInt32Value returns null, the result is null.
        /// </summary>
        public EnumChoice? GetEnumValue()
        {
            var v = GetUInt32Value();

            // default(EnumChoice?) is null written with a type, so the conditional's two branches
            // share the type EnumChoice?; a bare null against an EnumChoice branch would have no
            // common type under older language rules.
            return (v == null ? default(EnumChoice?) : (EnumChoice)v);
        }

        #endregion Get

        #region Set

        /// <summary>
        /// Intercepts only a boxed EnumChoice. Every other input, null included, falls through
        /// unchanged to the base implementation, which decides what that input means.
        /// </summary>
        public override void SetValue(object aObject)
        {
            // The as-conversion yields null instead of throwing when aObject is null or of another
            // type, so the test below both filters the input and unwraps it.
            var v = aObject as EnumChoice?;

            if (v != null)
            {
                // Passes the plain number, so the stored form is the uint, the same form
                // GetEnumValue later reads back through GetUInt32Value.
                SetValue((uint)v);

                // Returning here keeps the base implementation from also receiving the boxed enum
                // value after it has been stored.
                return;
            }

            // Anything that is not an EnumChoice is left entirely to the base class's rules.
            base.SetValue(aObject);
        }

        #endregion Set

        #region public enum EnumChoice

        /// <summary>
        /// Backed by uint, so the (uint) casts in this file keep every value as it is and the
        /// members line up with what GetUInt32Value returns. The values are not contiguous: 1, 6,
        /// 12, 15, 28 and 33 are unused, and from 34 every number up to 136 has a member.
        /// </summary>
        public enum EnumChoice : uint
        {
            /// <summary>
            /// Zero is the enumeration's default, so default(EnumChoice), unlike
            /// default(EnumChoice?), equals Other.
            /// </summary>
            Other = 0,

            ConfigurationInProgress = 2,

            DeviceBusy = 3,

            DynamicCreationNotSupported = 4,

            FileAccessDenied = 5,

            /// <summary>
            /// 6 is skipped between FileAccessDenied and this member, so casting 6 gives no named
            /// member.
            /// </summary>
            InconsistentParameters = 7,

            InconsistentSelectionCriterion = 8,

            InvalidDataType = 9,

            InvalidFileAccessMethod = 10,

            InvalidFileStartPosition = 11,

            /// <summary>
            /// 12 is skipped before this member.
            /// </summary>
            InvalidParameterDataType = 13,

            InvalidTimeStamp = 14,

            /// <summary>
            /// 15 is skipped before this member.
            /// </summary>
            MissingRequiredParameter = 16,

            NoObjectsOfSpecifiedType = 17,

            NoSpaceForObject = 18,

            NoSpaceToAddListElement = 19,

            NoSpaceToWriteProperty = 20,

            NoVtSessionsAvailable = 21,

            PropertyIsNotAList = 22,

            ObjectDeletionNotPermitted = 23,

            ObjectIdentifierAlreadyExists = 24,

            OperationalProblem = 25,

            PasswordFailure = 26,

            ReadAccessDenied = 27,

            /// <summary>
            /// Follows ReadAccessDenied (27) at 29; 28 is one of the unused numbers.
            /// </summary>
            ServiceRequestDenied = 29,

            Timeout = 30,

            UnknownObject = 31,

            UnknownProperty = 32,

            /// <summary>
            /// Follows UnknownProperty (32) at 34, which skips 33; this is the last gap, since
            /// every number above it through 136 is used.
            /// </summary>
            UnknownVtClass = 34,

            UnknownVtSession = 35,

            UnsupportedObjectType = 36,

            ValueOutOfRange = 37,

            VtSessionAlreadyClosed = 38,

            VtSessionTerminationFailure = 39,

            WriteAccessDenied = 40,

            CharacterSetNotSupported = 41,

            InvalidArrayIndex = 42,

            CovSubscriptionFailed = 43,

            NotCovProperty = 44,

            OptionalFunctionalityNotSupported = 45,

            InvalidConfigurationData = 46,

            DatatypeNotSupported = 47,

            DuplicateName = 48,

            DuplicateObjectId = 49,

            PropertyIsNotAnArray = 50,

            /// <summary>
            /// Members from here through 56 are numbered consecutively and match the run of calls
            /// that register the "abort-" names in the descriptor.
            /// </summary>
            AbortBufferOverflow = 51,

            AbortInvalidApduInThisState = 52,

            AbortPreemptedByHigherPriorityTask = 53,

            AbortSegmentationNotSupported = 54,

            AbortProprietary = 55,

            AbortOther = 56,

            InvalidTag = 57,

            NetworkDown = 58,

            RejectBufferOverflow = 59,

            RejectInconsistentParameters = 60,

            RejectInvalidParameterDataType = 61,

            RejectInvalidTag = 62,

            RejectMissingRequiredParameter = 63,

            RejectParameterOutOfRange = 64,

            RejectTooManyArguments = 65,

            RejectUndefinedEnumeration = 66,

            RejectUnrecognizedService = 67,

            RejectProprietary = 68,

            RejectOther = 69,

            UnknownDevice = 70,

            UnknownRoute = 71,

            ValueNotInitialized = 72,

            InvalidEventState = 73,

            NoAlarmConfigured = 74,

            LogBufferFull = 75,

            LoggedValuePurged = 76,

            NoPropertySpecified = 77,

            NotConfiguredForTriggeredLogging = 78,

            UnknownSubscription = 79,

            ParameterOutOfRange = 80,

            ListElementNotFound = 81,

            Busy = 82,

            CommunicationDisabled = 83,

            Success = 84,

            AccessDenied = 85,

            BadDestinationAddress = 86,

            BadDestinationDeviceId = 87,

            BadSignature = 88,

            BadSourceAddress = 89,

            BadTimestamp = 90,

            CannotUseKey = 91,

            CannotVerifyMessageId = 92,

            CorrectKeyRevision = 93,

            DestinationDeviceIdRequired = 94,

            DuplicateMessage = 95,

            EncryptionNotConfigured = 96,

            EncryptionRequired = 97,

            IncorrectKey = 98,

            InvalidKeyData = 99,

            KeyUpdateInProgress = 100,

            MalformedMessage = 101,

            NotKeyServer = 102,

            SecurityNotConfigured = 103,

            SourceSecurityRequired = 104,

            TooManyKeys = 105,

            UnknownAuthenticationType = 106,

            UnknownKey = 107,

            UnknownKeyRevision = 108,

            UnknownSourceMessage = 109,

            NotRouterToDnet = 110,

            RouterBusy = 111,

            UnknownNetworkMessage = 112,

            MessageTooLong = 113,

            SecurityError = 114,

            AddressingError = 115,

            WriteBdtFailed = 116,

            ReadBdtFailed = 117,

            RegisterForeignDeviceFailed = 118,

            ReadFdtFailed = 119,

            DeleteFdtEntryFailed = 120,

            DistributeBroadcastFailed = 121,

            UnknownFileSize = 122,

            AbortApduTooLong = 123,

            AbortApplicationExceededReplyTime = 124,

            AbortOutOfResources = 125,

            AbortTsmTimeout = 126,

            AbortWindowSizeOutOfRange = 127,

            FileFull = 128,

            InconsistentConfiguration = 129,

            InconsistentObjectType = 130,

            InternalError = 131,

            NotConfigured = 132,

            OutOfMemory = 133,

            ValueTooLong = 134,

            AbortInsufficientSecurity = 135,

            /// <summary>
            /// Highest defined value; GetEnumValue turns any stored number above 136 into an
            /// EnumChoice with no name.
            /// </summary>
            AbortSecurityError = 136,
        }

        #endregion public enum EnumChoice
    }
}
