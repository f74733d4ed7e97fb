/*
 * Turns a BACnet error class and error code pair into a .NET exception, so a failure can be thrown
 * and later read back as a BACnet_Error. Every static New… factory calls the private
 * three-argument constructor. That constructor builds the BACnet_Error from the class and code,
 * formats a message that includes both, and passes the error and message on to the public
 * two-argument constructor. Whoever catches the exception calls GetBACnetError to get the pair
 * back. That method substitutes Device/OperationalProblem when no error was stored, so its result
 * is never null.
 */
using System;

namespace BACnetDataModel
{
	public class BACnet_ErrorException : Exception
	{
		/// <summary>
		/// Stays null only when a caller passes null to one of the two public constructors that
		/// take a BACnet_Error; every other path stores a freshly built error. GetBACnetError
		/// covers the null case with its fallback.
		/// </summary>
		protected BACnet_Error Error = null;

        /// <summary>
        /// A bare message maps to class Device and code Other, the same pair that
        /// NewDeviceOtherException produces. The text goes through the private constructor, so
        /// Message carries the BACnet_Error(...) wrapper rather than the raw string.
        /// </summary>
        public BACnet_ErrorException( string message): this(BACnet_ErrorClass.EnumChoice.Device, BACnet_ErrorCode.EnumChoice.Other, message ) 
        { 
        }

        /// <summary>
        /// Uses the parameterless Exception base, so Message is the framework's default text and
        /// says nothing about the BACnet class or code.
        /// </summary>
        public BACnet_ErrorException( BACnet_Error aError)
        {
            Error = aError;
        }

        /// <summary>
        /// Stores the error as given and uses aMessage unchanged. Nothing checks that the text
        /// agrees with the error's class and code.
        /// </summary>
        public BACnet_ErrorException(BACnet_Error aError, string aMessage)
        : base(aMessage)
        {
            Error = aError;
        }

        /// <summary>
        /// Shared path for the message constructor and all factories. The class, code and text are
        /// concatenated into BACnet_Error(&lt;class&gt;,&lt;code&gt;,&lt;text&gt;), with class and
        /// code in their string form; a Property class, UnknownProperty code and text x give
        /// BACnet_Error(&lt;class&gt;,&lt;code&gt;,x). Because C# concatenation treats null as
        /// empty, a null message leaves the last part blank, as in
        /// BACnet_Error(&lt;class&gt;,&lt;code&gt;,).
        /// </summary>
        private BACnet_ErrorException(BACnet_ErrorClass.EnumChoice aErrorClass, BACnet_ErrorCode.EnumChoice aErrorCode, string aMessage )
            : this(new BACnet_Error(aErrorClass, aErrorCode), "BACnet_Error(" + aErrorClass + "," + aErrorCode + "," + aMessage + ")")
		{ }

        /// <summary>
        /// Device-class factories start here and run through NewDeviceOtherException. Each one
        /// fixes the class to Device and picks one code; the caller's text becomes only the third
        /// part of the formatted message.
        /// </summary>
        public static BACnet_ErrorException NewDeviceConfigurationInProgressException(string aMessage)
        {
			return new BACnet_ErrorException(
				BACnet_ErrorClass.EnumChoice.Device,
				BACnet_ErrorCode.EnumChoice.ConfigurationInProgress,
                aMessage);
        }
        
        /// <summary>
        /// Same pattern as the previous factory, with code DeviceBusy.
        /// </summary>
        public static BACnet_ErrorException NewDeviceDeviceBusyException(string aMessage)
        {
			return new BACnet_ErrorException(
				BACnet_ErrorClass.EnumChoice.Device,
                BACnet_ErrorCode.EnumChoice.DeviceBusy,
                aMessage);
        }

        /// <summary>
        /// Pairs Device with OperationalProblem. This is the same pair GetBACnetError returns when
        /// no error was stored, so a caller cannot tell the two cases apart from the error alone.
        /// </summary>
        public static BACnet_ErrorException NewDeviceOperationalProblemException(string aMessage)
		{
			return new BACnet_ErrorException(
				BACnet_ErrorClass.EnumChoice.Device,
                BACnet_ErrorCode.EnumChoice.OperationalProblem,
                aMessage);
		}

        /// <summary>
        /// Produces the same class and code as the string-only constructor, so both routes give
        /// identical errors.
        /// </summary>
        public static BACnet_ErrorException NewDeviceOtherException(string aMessage)
        {
			return new BACnet_ErrorException(
				BACnet_ErrorClass.EnumChoice.Device,
                BACnet_ErrorCode.EnumChoice.Other,
                aMessage);
        }

        /// <summary>
        /// Object-class factories run from here to NewObjectUnsupportedObjectTypeException. Each
        /// one passes Object as the class and one fixed code.
        /// </summary>
        public static BACnet_ErrorException NewObjectDynamicCreationNotSupportedException(string aMessage)
        {
			return new BACnet_ErrorException(
				BACnet_ErrorClass.EnumChoice.Object,
                BACnet_ErrorCode.EnumChoice.DynamicCreationNotSupported,
                aMessage);
        }

        public static BACnet_ErrorException NewObjectNoObjectsOfSpecifiedTypeException(string aMessage)
        {
			return new BACnet_ErrorException(
				BACnet_ErrorClass.EnumChoice.Object,
                BACnet_ErrorCode.EnumChoice.NoObjectsOfSpecifiedType,
                aMessage);
        }

        public static BACnet_ErrorException NewObjectObjectDeletionNotPermittedException(string aMessage)
        {
			return new BACnet_ErrorException(
				BACnet_ErrorClass.EnumChoice.Object,
                BACnet_ErrorCode.EnumChoice.ObjectDeletionNotPermitted,
                aMessage);
        }

        /// <summary>
        /// Maps to code ObjectIdentifierAlreadyExists in the Object class.
        /// </summary>
        public static BACnet_ErrorException NewObjectObjectObjectIdentifierAlreadyExistsException(string aMessage)
        {
			return new BACnet_ErrorException(
				BACnet_ErrorClass.EnumChoice.Object,
                BACnet_ErrorCode.EnumChoice.ObjectIdentifierAlreadyExists,
                aMessage);
        }
        
        public static BACnet_ErrorException NewObjectOtherException(string aMessage)
		{
			return new BACnet_ErrorException(
				BACnet_ErrorClass.EnumChoice.Object,
                BACnet_ErrorCode.EnumChoice.Other,
                aMessage);
		}

        /// <summary>
        /// ReadAccessDenied is also produced under the Property class by
        /// NewPropertyReadAccessDeniedException. Only the class value tells the two errors apart.
        /// </summary>
        public static BACnet_ErrorException NewObjectReadAccessDeniedException(string aMessage)
        {
			return new BACnet_ErrorException(
				BACnet_ErrorClass.EnumChoice.Object,
                BACnet_ErrorCode.EnumChoice.ReadAccessDenied,
                aMessage);
        }

        /// <summary>
        /// Maps to code UnknownObject in the Object class.
        /// </summary>
        public static BACnet_ErrorException NewObjectUnknowObjectException(string aMessage)
        {
			return new BACnet_ErrorException(
				BACnet_ErrorClass.EnumChoice.Object,
                BACnet_ErrorCode.EnumChoice.UnknownObject,
                aMessage);
        }

        public static BACnet_ErrorException NewObjectUnsupportedObjectTypeException(string aMessage)
        {
			return new BACnet_ErrorException(
				BACnet_ErrorClass.EnumChoice.Object,
                BACnet_ErrorCode.EnumChoice.UnsupportedObjectType,
                aMessage);
        }

        /// <summary>
        /// Property-class factories run from here to NewPropertyWriteAccessDeniedException.
        /// CharacterSetNotSupported is also paired with Security and with Services further down.
        /// </summary>
        public static BACnet_ErrorException NewPropertyCharacterSetNotSupportedException(string aMessageText)
		{
			return new BACnet_ErrorException(
				BACnet_ErrorClass.EnumChoice.Property,
				BACnet_ErrorCode.EnumChoice.CharacterSetNotSupported,
				aMessageText);
		}

        public static BACnet_ErrorException NewPropertyDataTypeNotSupportedException(string aMessageText)
		{
			return new BACnet_ErrorException(
				BACnet_ErrorClass.EnumChoice.Property,
				BACnet_ErrorCode.EnumChoice.DatatypeNotSupported,
				aMessageText);
		}

        public static BACnet_ErrorException NewPropertyInconsistentSelectionCriterionException(string aMessageText)
		{
			return new BACnet_ErrorException(
				BACnet_ErrorClass.EnumChoice.Property, 
				BACnet_ErrorCode.EnumChoice.InconsistentSelectionCriterion, 
				aMessageText);
		}

        /// <summary>
        /// Pairs Property with InvalidArrayIndex. The caller chooses this factory; nothing here
        /// checks an index.
        /// </summary>
        public static BACnet_ErrorException NewPropertyInvalidArrayIndexException(string aMessageText)
		{
			return new BACnet_ErrorException(
				BACnet_ErrorClass.EnumChoice.Property,
				BACnet_ErrorCode.EnumChoice.InvalidArrayIndex,
				aMessageText);
		}

        public static BACnet_ErrorException NewPropertyInvalidDataTypeException(string aMessageText)
		{
			return new BACnet_ErrorException(
				BACnet_ErrorClass.EnumChoice.Property,
                BACnet_ErrorCode.EnumChoice.InvalidDataType,
				aMessageText);
		}

        public static BACnet_ErrorException NewPropertyNotCovPropertyException(string aMessageText)
		{
			return new BACnet_ErrorException(
                BACnet_ErrorClass.EnumChoice.Property,
				BACnet_ErrorCode.EnumChoice.NotCovProperty,
				aMessageText);
		}

        /// <summary>
        /// OptionalFunctionalityNotSupported also appears under Services in
        /// NewServicesOptionalFunctionalityNotSupportedException.
        /// </summary>
        public static BACnet_ErrorException NewPropertyOptionalFunctionalityNotSupportedException(string aMessageText)
		{
			return new BACnet_ErrorException(
				BACnet_ErrorClass.EnumChoice.Property,
                BACnet_ErrorCode.EnumChoice.OptionalFunctionalityNotSupported,
				aMessageText);
		}

        public static BACnet_ErrorException NewPropertyOtherException(string aMessageText)
		{
			return new BACnet_ErrorException(
                BACnet_ErrorClass.EnumChoice.Property,
				BACnet_ErrorCode.EnumChoice.Other,
				aMessageText);
		}

        /// <summary>
        /// PropertyIsNotAnArray is also paired with Services in
        /// NewServicesPropertyIsNotAnArrayException, so code alone does not identify the factory
        /// used.
        /// </summary>
        public static BACnet_ErrorException NewPropertyPropertyIsNotAnArrayException(string aMessageText)
		{
			return new BACnet_ErrorException(
                BACnet_ErrorClass.EnumChoice.Property,
				BACnet_ErrorCode.EnumChoice.PropertyIsNotAnArray,
				aMessageText);
		}

        public static BACnet_ErrorException NewPropertyReadAccessDeniedException(string aMessageText)
		{
			return new BACnet_ErrorException(
                BACnet_ErrorClass.EnumChoice.Property,
				BACnet_ErrorCode.EnumChoice.ReadAccessDenied,
				aMessageText);
		}

        public static BACnet_ErrorException NewPropertyUnknowPropertyException(string aMessageText)
		{
			return new BACnet_ErrorException(
                BACnet_ErrorClass.EnumChoice.Property,
                BACnet_ErrorCode.EnumChoice.UnknownProperty,
				aMessageText);
		}

        /// <summary>
        /// Maps to ValueOutOfRange. The extra word Property in the method name does not change the
        /// code.
        /// </summary>
        public static BACnet_ErrorException NewPropertyValueOutOfRangePropertyException(string aMessageText)
		{
			return new BACnet_ErrorException(
                BACnet_ErrorClass.EnumChoice.Property,
				BACnet_ErrorCode.EnumChoice.ValueOutOfRange, 
				aMessageText);
		}

        public static BACnet_ErrorException NewPropertyWriteAccessDeniedException(string aMessageText)
		{
			return new BACnet_ErrorException(
                BACnet_ErrorClass.EnumChoice.Property,
				BACnet_ErrorCode.EnumChoice.WriteAccessDenied,
				aMessageText);
		}

        /// <summary>
        /// Resources-class factories run from here to NewResourcesOtherException.
        /// </summary>
        public static BACnet_ErrorException NewResourcesNoSpaceForObjectException(string aMessageText)
		{
			return new BACnet_ErrorException(
				BACnet_ErrorClass.EnumChoice.Resources,
				BACnet_ErrorCode.EnumChoice.NoSpaceForObject,
				aMessageText);
		}

        public static BACnet_ErrorException NewResourcesNoSpaceToAddListElementException(string aMessageText)
		{
			return new BACnet_ErrorException(
				BACnet_ErrorClass.EnumChoice.Resources,
				BACnet_ErrorCode.EnumChoice.NoSpaceToAddListElement,
				aMessageText);
		}

        /// <summary>
        /// Despite the shorter method name, the code produced is NoSpaceToWriteProperty.
        /// </summary>
        public static BACnet_ErrorException NewResourcesNoWritePropertyException(string aMessageText)
		{
			return new BACnet_ErrorException(
				BACnet_ErrorClass.EnumChoice.Resources,
                BACnet_ErrorCode.EnumChoice.NoSpaceToWriteProperty,
				aMessageText);
		}

        public static BACnet_ErrorException NewResourcesOtherException(string aMessageText)
		{
			return new BACnet_ErrorException(
				BACnet_ErrorClass.EnumChoice.Resources,
                BACnet_ErrorCode.EnumChoice.Other,
				aMessageText);
		}

        /// <summary>
        /// Security-class factories run from here to NewSecurityTimeoutException. They include a
        /// second CharacterSetNotSupported pairing.
        /// </summary>
        public static BACnet_ErrorException NewSecurityCharacterSetNotSupportedException(string aMessageText)
		{
			return new BACnet_ErrorException(
				BACnet_ErrorClass.EnumChoice.Security,
				BACnet_ErrorCode.EnumChoice.CharacterSetNotSupported,
				aMessageText);
		}

        public static BACnet_ErrorException NewSecurityOtherException(string aMessageText)
		{
			return new BACnet_ErrorException(
				BACnet_ErrorClass.EnumChoice.Security,
                BACnet_ErrorCode.EnumChoice.Other,
				aMessageText);
		}

        public static BACnet_ErrorException NewSecurityPasswordFailureException(string aMessageText)
		{
			return new BACnet_ErrorException(
				BACnet_ErrorClass.EnumChoice.Security,
				BACnet_ErrorCode.EnumChoice.PasswordFailure,
				aMessageText);
		}

        /// <summary>
        /// Pairs Security with Timeout. Nothing here measures time; the caller decides when this
        /// applies.
        /// </summary>
        public static BACnet_ErrorException NewSecurityTimeoutException(string aMessageText)
		{
			return new BACnet_ErrorException(
				BACnet_ErrorClass.EnumChoice.Security,
                BACnet_ErrorCode.EnumChoice.Timeout,
				aMessageText);
		}

        /// <summary>
        /// Services-class factories run from here to NewServicesServiceRequestDeniedException. This
        /// is the largest group, and several of its codes repeat ones used under other classes.
        /// </summary>
        public static BACnet_ErrorException NewServicesCharacterSetNotSupportedException(string aMessageText)
		{
			return new BACnet_ErrorException(
				BACnet_ErrorClass.EnumChoice.Services,
                BACnet_ErrorCode.EnumChoice.CharacterSetNotSupported,
				aMessageText);
		}

        public static BACnet_ErrorException NewServicesCovSubscriptionFailedException(string aMessageText)
		{
			return new BACnet_ErrorException(
				BACnet_ErrorClass.EnumChoice.Services,
                BACnet_ErrorCode.EnumChoice.CovSubscriptionFailed,
				aMessageText);
		}

        public static BACnet_ErrorException NewServicesDuplicateNameException(string aMessageText)
		{
			return new BACnet_ErrorException(
				BACnet_ErrorClass.EnumChoice.Services,
				BACnet_ErrorCode.EnumChoice.DuplicateName,
				aMessageText);
		}

        public static BACnet_ErrorException NewServicesDuplicateObjectIdException(string aMessageText)
		{
			return new BACnet_ErrorException(
				BACnet_ErrorClass.EnumChoice.Services,
				BACnet_ErrorCode.EnumChoice.DuplicateObjectId,
				aMessageText);
		}

        public static BACnet_ErrorException NewServicesFileAccessDeniedException(string aMessageText)
		{
			return new BACnet_ErrorException(
				BACnet_ErrorClass.EnumChoice.Services,
				BACnet_ErrorCode.EnumChoice.FileAccessDenied,
				aMessageText);
		}

        public static BACnet_ErrorException NewServicesInconsistentParametersException(string aMessageText)
		{
			return new BACnet_ErrorException(
				BACnet_ErrorClass.EnumChoice.Services,
				BACnet_ErrorCode.EnumChoice.InconsistentParameters,
                aMessageText);
		}

        public static BACnet_ErrorException NewServicesInvalidConfigurationDataException(string aMessageText)
		{
			return new BACnet_ErrorException(
				BACnet_ErrorClass.EnumChoice.Services,
				BACnet_ErrorCode.EnumChoice.InvalidConfigurationData,
				aMessageText);
		}

        public static BACnet_ErrorException NewServicesInvalidFileAccessMethodException(string aMessageText)
		{
			return new BACnet_ErrorException(
				BACnet_ErrorClass.EnumChoice.Services,
				BACnet_ErrorCode.EnumChoice.InvalidFileAccessMethod,
				aMessageText);
		}

        public static BACnet_ErrorException NewServicesInvalidFileStartPositionException(string aMessageText)
		{
			return new BACnet_ErrorException(
				BACnet_ErrorClass.EnumChoice.Services,
				BACnet_ErrorCode.EnumChoice.InvalidFileStartPosition,
				aMessageText);
		}

        public static BACnet_ErrorException NewServicesInvalidParameterDataTypeException(string aMessageText)
		{
			return new BACnet_ErrorException(
				BACnet_ErrorClass.EnumChoice.Services,
				BACnet_ErrorCode.EnumChoice.InvalidParameterDataType,
				aMessageText);
		}

        public static BACnet_ErrorException NewServicesInvalidTimeStampException(string aMessageText)
		{
			return new BACnet_ErrorException(
				BACnet_ErrorClass.EnumChoice.Services,
                BACnet_ErrorCode.EnumChoice.InvalidTimeStamp,
				aMessageText);
		}

        /// <summary>
        /// This parameter is named aMessage while its neighbours use aMessageText. It is passed
        /// through the same way.
        /// </summary>
        public static BACnet_ErrorException NewServicesMissingRequiredParameterException(string aMessage)
		{
			return new BACnet_ErrorException(
				BACnet_ErrorClass.EnumChoice.Services,
                BACnet_ErrorCode.EnumChoice.MissingRequiredParameter,
                aMessage);
		}

        public static BACnet_ErrorException NewServicesOptionalFunctionalityNotSupportedException(string aMessage)
		{
			return new BACnet_ErrorException(
				BACnet_ErrorClass.EnumChoice.Services,
				BACnet_ErrorCode.EnumChoice.OptionalFunctionalityNotSupported,
                aMessage);
		}

        public static BACnet_ErrorException NewServicesOtherException(string aMessageText)
		{
			return new BACnet_ErrorException(
				BACnet_ErrorClass.EnumChoice.Services,
                BACnet_ErrorCode.EnumChoice.Other,
				aMessageText);
		}

        public static BACnet_ErrorException NewServicesPropertyIsNotAListException(string aMessageText)
		{
			return new BACnet_ErrorException(
				BACnet_ErrorClass.EnumChoice.Services,
				BACnet_ErrorCode.EnumChoice.PropertyIsNotAList,
                aMessageText);
		}

        /// <summary>
        /// Same code as NewPropertyPropertyIsNotAnArrayException but under class Services.
        /// </summary>
        public static BACnet_ErrorException NewServicesPropertyIsNotAnArrayException(string aMessageText)
		{
			return new BACnet_ErrorException(
				BACnet_ErrorClass.EnumChoice.Services, 
				BACnet_ErrorCode.EnumChoice.PropertyIsNotAnArray,
                aMessageText);
		}

        public static BACnet_ErrorException NewServicesServiceRequestDeniedException(string aMessageText)
		{
			return new BACnet_ErrorException(
                BACnet_ErrorClass.EnumChoice.Services,
				BACnet_ErrorCode.EnumChoice.ServiceRequestDenied,
                aMessageText);
		}

        /// <summary>
        /// Vt-class factories run from here to NewVtVtSessionsTerminationFailureException.
        /// </summary>
        public static BACnet_ErrorException NewVtNoVtSessionsAvailableException(string aMessage)
		{
			return new BACnet_ErrorException(
				BACnet_ErrorClass.EnumChoice.Vt,
				BACnet_ErrorCode.EnumChoice.NoVtSessionsAvailable,
                aMessage);
		}

        public static BACnet_ErrorException NewVtOtherException(string aMessage)
		{
			return new BACnet_ErrorException(
				BACnet_ErrorClass.EnumChoice.Vt,
				BACnet_ErrorCode.EnumChoice.Other,
                aMessage);
		}

        public static BACnet_ErrorException NewVtUnknownVtClassException(string aMessage)
		{
			return new BACnet_ErrorException(
				BACnet_ErrorClass.EnumChoice.Vt,
                BACnet_ErrorCode.EnumChoice.UnknownVtClass,
                aMessage);
		}

        public static BACnet_ErrorException NewVtUnknownVtSessionException(string aMessage)
		{
			return new BACnet_ErrorException(
				BACnet_ErrorClass.EnumChoice.Vt,
				BACnet_ErrorCode.EnumChoice.UnknownVtSession,
                aMessage);
		}

        /// <summary>
        /// Maps to the singular code VtSessionAlreadyClosed.
        /// </summary>
        public static BACnet_ErrorException NewVtVtSessionsAlreadyClosedException(string aMessage)
		{
			return new BACnet_ErrorException(
				BACnet_ErrorClass.EnumChoice.Vt,
                BACnet_ErrorCode.EnumChoice.VtSessionAlreadyClosed,
                aMessage);
		}

        /// <summary>
        /// Maps to the singular code VtSessionTerminationFailure.
        /// </summary>
        public static BACnet_ErrorException NewVtVtSessionsTerminationFailureException(string aMessage)
		{
			return new BACnet_ErrorException(
				BACnet_ErrorClass.EnumChoice.Vt,
				BACnet_ErrorCode.EnumChoice.VtSessionTerminationFailure,
                aMessage);
		}


        /// <summary>
        /// Returns the stored error or, when it is null, a new Device/OperationalProblem error. The
        /// fallback is created afresh on each call, so two calls on the same exception then return
        /// different objects.
        /// </summary>
        public BACnet_Error GetBACnetError()
        {
            return Error ?? new BACnet_Error(BACnet_ErrorClass.EnumChoice.Device, BACnet_ErrorCode.EnumChoice.OperationalProblem);
        }
	}
}
