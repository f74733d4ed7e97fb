/*
 * Shared static helpers for the BACnet API layer: JSON output wrapping, lookups of a property's
 * conformance code and data type through the ASN.1 object type registry, address classification,
 * timeout calculation, and argument validators that throw InvalidParameter or ValueOutOfRange
 * before a request is built. The type lookups chain together: GetDataType and GetDataTypeInstance
 * both resolve a name through GetDataTypeFullName, and the uint GetConformanceCode overload wraps
 * its arguments and delegates to the typed one. The validators nest, so ValidateObjectAndProperty
 * calls ValidateObjectIdentifier, which calls ValidateObjectType, and ValidateTimeStamp reuses
 * ValidateDate and ValidateTime. Several methods read shared state: the stack-initialized flag and
 * the first entry of BACnetConfiguration.BacBoxDevices.
 */
using Newtonsoft.Json;
using System;
using System.Globalization;

using BACnetDataModel;
using BACnetAppFwk;
using BACnetLogger;
using BACnetApdu;

namespace BACnetAPIs
{
    public static class Helper
    {
        /// <summary>
        /// Assembly name appended to a type's full name in GetDataTypeInstance so that Type.GetType
        /// can resolve a type that lives in another assembly.
        /// </summary>
        private const string DATA_TYPE_DL_NAME_S = "BACnetDataModel";

        /// <summary>
        /// Converts base object to Json format
        /// if Exception occurred while serializing the object it is logged with Error Log and an InvalidParameter exception is thrown
        /// 
        /// Returns Json string
        /// 
        /// NOTE :: This function sets NullValueHandling.Ignore to ignore null values
        /// </summary>
        /// <param name="obj">Base Object</param>
        /// <returns>Returns the converted string</returns>
        public static string ConvertToJsonString( object obj )
        {
            string jsonString;
            try
            {
                // Null-valued members are dropped from the output instead of being written as
                // null; any serializer failure is logged and reported as InvalidParameter, so
                // callers never see the Json.NET exception type.
                jsonString = JsonConvert.SerializeObject( obj, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore } );
            }
            catch( Exception ex )
            {
                Logger.WriteAsErrorLog( ex.Message );
                throw new InvalidParameter( "Object provided contains some invalid value" );
            }

            // Drops the leading character, which for a serialized object is its opening brace, so
            // the marker property can be spliced in front of the existing members. Example:
            // {"Id":5} becomes "Id":5} and then {"StringType":"JSONString","Id":5}.
            jsonString = jsonString.Substring( 1 );

            string jsonOutputString = "{\"StringType\":\"JSONString\"," + jsonString;

            return jsonOutputString;
        }

        public static BACnet_PropertyIdentifier.ConformanceCode GetConformanceCode(
            uint objType,
            uint propId
        )
        {
            BACnet_PropertyIdentifier.ConformanceCode retCode = BACnet_PropertyIdentifier.ConformanceCode.Required;
            BACnet_ObjectType objectType = new BACnet_ObjectType( objType );
            BACnet_PropertyIdentifier propertyId = new BACnet_PropertyIdentifier( propId );

            // Wraps the raw numbers and delegates, so the null checks, the registry lookup and the
            // Required fallback all come from the typed overload.
            retCode = Helper.GetConformanceCode( objectType, propertyId );
            return retCode;
        }
        public static BACnet_PropertyIdentifier.ConformanceCode GetConformanceCode(
            BACnet_ObjectType objectType,
            BACnet_PropertyIdentifier propertyIdentifier
            )
        {
            // Required is the answer for null arguments and for any lookup failure, because the
            // catch below logs the error and returns this value instead of throwing.
            BACnet_PropertyIdentifier.ConformanceCode retCode = BACnet_PropertyIdentifier.ConformanceCode.Required;

            try
            {
                if( objectType == null || propertyIdentifier == null )
                {
                    return BACnet_PropertyIdentifier.ConformanceCode.Required;
                }

                String className = objectType.ToString( CultureInfo.InvariantCulture );
                // The object type's invariant-culture text, upper-cased, is the registry key; a
                // null result makes the next call throw, and that exception, like a failed cast,
                // lands in the catch and yields Required.
                AbstractObject.TypeASN1 newSequence = (AbstractObject.TypeASN1)ObjectASN1.TypeASN1.ForNameASN1( className.ToUpper( ) );
                retCode = newSequence.GetConformanceCode( propertyIdentifier );
            }
            catch( Exception e )
            {
                Logger.WriteLog( Logger.LogType.Error, e.Message );
            }

            return retCode;
        }

        public static string GetDataType(
            uint objType,
            uint propId
            )
        {
            string typeName;
            try
            {
                BACnet_ObjectType objectType = new BACnet_ObjectType( objType );
                BACnet_PropertyIdentifier propertyId = new BACnet_PropertyIdentifier( propId );
                typeName = GetDataTypeFullName( objectType, propertyId );
            }
            catch( Exception e )
            {
                // Exceptions from building the wrappers or from the lookup are logged and
                // rethrown; a bare throw keeps the original stack trace.
                Logger.WriteLog( e );
                throw;
            }
            return typeName;
        }

        public static string GetDataTypeFullName(
            BACnet_ObjectType objectType,
            BACnet_PropertyIdentifier propertyIdentifier
            )
        {
            // Null arguments give null rather than an exception; GetDataTypeInstance treats a null
            // or empty name as no type and returns null.
            if( objectType == null )
            {
                return null;
            }
            if( propertyIdentifier == null )
            {
                return null;
            }

            String className = objectType.ToString( CultureInfo.InvariantCulture );
            AbstractObject.TypeASN1 newSequence = (AbstractObject.TypeASN1)ObjectASN1.TypeASN1.ForNameASN1( className.ToUpper( ) );
            // An object type with no registered ASN.1 class falls back to the BACnet_Any full
            // name, as does a property the class does not define below.
            if( newSequence == null )
            {
                return "BACnetDataModel.BACnet_Any";
            }

            // The property is looked up by its numeric identifier; the first argument is passed as
            // null.
            ObjectASN1.TypeASN1 newRef = newSequence.GetType( null, propertyIdentifier.GetUInt32Value( ) );
            if( newRef == null )
            {
                return "BACnetDataModel.BACnet_Any";
            }
            // The result is the type that declares the returned object's class, not that class
            // itself; when that class is not nested, DeclaringType is null and so is the result.
            Type reflectionType = newRef.GetType( ).DeclaringType;
            return reflectionType != null ? reflectionType.FullName : null;
        }

        public static object GetDataTypeInstance(
            BACnet_ObjectType objType,
            BACnet_PropertyIdentifier propId
            )
        {
            try
            {
                string typeName = GetDataTypeFullName( objType, propId );
                if( string.IsNullOrEmpty( typeName ) )
                {
                    return null;
                }

                // Builds an assembly-qualified name such as
                // BACnetDataModel.BACnet_Any,BACnetDataModel. With throwOnError set to true, an
                // unresolvable name throws instead of returning null, and Activator then needs a
                // public parameterless constructor on the type.
                string fullTypeName = typeName + "," + DATA_TYPE_DL_NAME_S;
                return Activator.CreateInstance( Type.GetType( fullTypeName, true ) );
            }
            catch( Exception e )
            {
                Logger.WriteLog( e );
                throw;
            }
        }

        internal static BACnet_Address CheckAndReturnAddress(
            Address destinationAddress
            )
        {
            // The stack check runs first, so an uninitialized stack is reported even when the
            // address is also invalid.
            if( !BACnetApi.IsStackInitialized )
            {
                throw new StackNotInitialized( );
            }

            BACnet_Address bAddress = CommonResources.GetBacnetAddress( destinationAddress );
            // A null conversion result is passed straight back to the caller without the unicast
            // checks below.
            if( bAddress == null )
            {
                return null;
            }

            // An IP address that is present but zero-length is rejected; a null IP address is not
            // checked here.
            if( destinationAddress.IpAddress != null )
            {
                if( destinationAddress.IpAddress.Length < 1 )
                {
                    throw new InvalidAddress( "Only Unicast address supported for this service.\r\nParameter name: destinationAddress" );
                }
            }
            if( destinationAddress.MacAddress != null )
            {
                // A MAC address, when present, must report a length from 1 to 7; a length of 0 or
                // of 8 and above raises InvalidAddress.
                if( destinationAddress.MacAddress.GetLength( ) < 1 || destinationAddress.MacAddress.GetLength( ) > 7 )
                {
                    throw new InvalidAddress( "Only Unicast address supported for this service.\r\nParameter name: destinationAddress" );
                }
            }
            return bAddress;
        }

        internal static void CheckStackInitStatus( )
        {
            // The same guard CheckAndReturnAddress applies, for services that take no address.
            if( !BACnetApi.IsStackInitialized )
            {
                throw new StackNotInitialized( );
            }
        }

        internal static uint ExtractInvokeId( BACnet_ConfirmedRequestPdu confirmedRequestPdu )
        {
            // 999 is returned both when the PDU's invoke ID is not valid and when its value is
            // null; otherwise the ID's own value is returned.
            uint invokeId = 999;
            if( !confirmedRequestPdu.GetBACnetInvokeId( ).IsValid( ) )
            {
                return invokeId;
            }
            uint? tInvokeId = confirmedRequestPdu.GetBACnetInvokeId( ).GetUInt32Value( );
            if( tInvokeId != null )
            {
                invokeId = tInvokeId.Value;
            }
            return invokeId;
        }

        internal static AddressType GetAddressType( Address address )
        {
            // Order of classification: a null address is Global; any MAC or IP address makes it
            // Unicast; only with both absent does the network number decide, where 0 gives Local,
            // 65535 gives Global and any other number stays Unicast. Example: no MAC, no IP and
            // network 5 returns Unicast.
            AddressType addressType = AddressType.Unicast;
            if( Helper.IsNull( address ) )
            {
                return AddressType.Global;
            }
            if( !( Helper.IsNull( address.MacAddress) && Helper.IsNull( address.IpAddress ) ) )
            {
                return addressType;
            }
            switch( address.BACnetNetworkNumber )
            {
                case 0:
                    addressType = AddressType.Local;
                    break;
                case 65535:
                    addressType = AddressType.Global;
                    break;
                default:
                    // Already default value is assigned
                    break;
            }
            return addressType;
        }

        internal static int GetTotalTimeout( )
        {
            // Reads the client APDU settings of the first configured device, so BacBoxDevices
            // needs at least one entry. The result covers the first attempt plus each retry: a
            // timeout of 3000 with 2 retries gives 3000 × (2 + 1) = 9000.
            var apduService = ( BACnet_ApduServiceImpl )BACnetConfiguration.BacBoxDevices[0].GetLocalDevice( ).GetApduService( );
            int apduTimeout = ( int )apduService.CliApduTimeout * ( ( int )apduService.CliNumberOfApduRetries + 1 );
            return apduTimeout;
        }

        internal static bool IsNull( object check )
        {
            // A value counts as null when it is a real null or when its ToString text equals the
            // fixed marker string here, so every validator that calls this also treats such
            // wrapper objects as unset.
            bool ret = ( check == null || check.ToString( ).Equals( "ÏÑVÃLÎÐ VÅLÜË" ) );
            return ret;
        }

        internal static void ValidateDate( BACnet_Date date )
        {
            if( IsNull( date ) )
            {
                throw new InvalidParameter( "Value cannot be Null.\r\nParameter name: Date" );
            }
            // Each field must lie in its range or equal 255: Month 1 to 14, DayOfWeek 1 to 7, Day
            // 1 to 34. Example: Month 0 or 15 throws ValueOutOfRange, Month 255 passes. Fields are
            // checked month, day of week, then day, and the first failure is the one reported.
            if( ( ( uint )( ( ulong? )date.Month ).Value < 1 || ( uint )( ( ulong? )date.Month ).Value > 14 ) && ( uint )( ( ulong? )date.Month ).Value != 255 )
            {
                string message = string.Format( "Specified argument was outside of the range of valid values.\r\nParameter name: {0}\r\nValue: {1}\r\nMin value is: {2}\r\nMax value is: {3}", "Month", date.Month, 1, 14 + " and " + 255 );
                throw new ValueOutOfRange( message );
            }
            if( ( ( uint )( ( ulong? )date.DayOfWeek ).Value < 1 || ( uint )( ( ulong? )date.DayOfWeek ).Value > 7 ) && ( uint )( ( ulong? )date.DayOfWeek ).Value != 255 )
            {
                string message = string.Format( "Specified argument was outside of the range of valid values.\r\nParameter name: {0}\r\nValue: {1}\r\nMin value is: {2}\r\nMax value is: {3}", "Day of week", date.DayOfWeek, 1, 7 + " and " + 255 );
                throw new ValueOutOfRange( message );
            }
            if( ( ( uint )( ( ulong? )date.Day ).Value < 1 || ( uint )( ( ulong? )date.Day ).Value > 34 ) && ( uint )( ( ulong? )date.Day ).Value != 255 )
            {
                string message = string.Format( "Specified argument was outside of the range of valid values.\r\nParameter name: {0}\r\nValue: {1}\r\nMin value is: {2}\r\nMax value is: {3}", "Day of month", date.Day, 1, 34 + " and " + 255 );
                throw new ValueOutOfRange( message );
            }
        }

        internal static void ValidateHighLowLimit( uint? lowLimit, uint? highLimit )
        {
            // Both limits must be null together or set together; when both are null the lifted
            // comparisons below are all false, so the call returns without error.
            if( ( highLimit == null && lowLimit != null ) || ( lowLimit == null && highLimit != null ) )
            {
                throw new InvalidParameter( "Invalid configuration. Both HighLimit & LowLimit should be null. Either one as null is not supported." );
            }
            // Each limit is capped at 4194303, and HighLimit is checked before LowLimit, so when
            // both are too large the message names HighLimit.
            if( highLimit > 4194303 )
            {
                string message = string.Format( "Specified argument was outside of the range of valid values." +
                    "\r\nParameter name: {0}\r\nValue: {1}\r\nMin value is: {2}\r\nMax value is: {3}", "HighLimit", highLimit, 0, 4194303 );
                throw new ValueOutOfRange( message );
            }
            if( lowLimit > 4194303 )
            {
                string message = string.Format( "Specified argument was outside of the range of valid values." +
                    "\r\nParameter name: {0}\r\nValue: {1}\r\nMin value is: {2}\r\nMax value is: {3}", "LowLimit", lowLimit, 0, 4194303 );
                throw new ValueOutOfRange( message );
            }
            // Equal limits pass because only HighLimit < LowLimit is rejected: low 10 with high 10
            // is accepted, low 20 with high 10 throws.
            if( highLimit < lowLimit )
            {
                throw new InvalidParameter( "Invalid configuration for HighLimit & LowLimit. LowLimit should be less than HighLimit." );
            }
        }

        internal static void ValidateListOfBACnetPropertyValues( SequenceOf listOfValues )
        {
            // A null or empty list is rejected before the loop; inside it, a null entry or one
            // that is not a BACnet_PropertyValue throws InvalidParameter.
            if( listOfValues == null || listOfValues.GetLength( ) == 0 )
            {
                throw new InvalidParameter( "The request has invalid parameter: \n Parameter name: ListOfValues" );
            }
            for( uint listIndex = 0 ; listIndex < listOfValues.GetLength( ) ; listIndex++ )
            {
                var propertyValue = listOfValues.GetIndexValue( listIndex ) as BACnet_PropertyValue;
                if( propertyValue == null )
                {
                    throw new InvalidParameter( "The request has invalid parameter: \n Parameter name: ListOfValues" );
                }
                // Validation stops at the first bad element, so later elements are not checked.
                ValidatePropertyIdentifier( propertyValue.PropertyIdentifier );
                ValidatePropertyArrayIndex( propertyValue.PropertyArrayIndex.Value );
            }
        }

        internal static AbstractLocalDevice ValidateObjectAndProperty( BACnet_ObjectIdentifier objectIdentifier, BACnet_PropertyIdentifier propertyIdentifier )
        {
            // With no configured device, or a null local device, null is returned before any
            // argument is validated; callers must read null as no device, not as valid arguments.
            if( BACnetConfiguration.BacBoxDevices == null || !( BACnetConfiguration.BacBoxDevices.Count > 0 ) )
            {
                return null;
            }
            AbstractLocalDevice localDevice = BACnetConfiguration.BacBoxDevices[0].GetLocalDevice( );
            if( localDevice == null )
            {
                return null;
            }
            ValidateObjectIdentifier( objectIdentifier );
            ValidatePropertyIdentifier( propertyIdentifier );
            return localDevice;
        }

        internal static AbstractLocalDevice ValidateObjectAndProperty( BACnet_ObjectIdentifier objectIdentifier, BACnet_PropertyIdentifier propertyIdentifier, IDataTypeObject propertyValue )
        {
            AbstractLocalDevice localDevice = ValidateObjectAndProperty( objectIdentifier, propertyIdentifier );
            if( localDevice == null )
            {
                return null;
            }
            // The null-value check follows the device lookup, so with no device the method returns
            // null without inspecting the value.
            if( propertyValue == null )
            {
                throw new InvalidParameter( "Value cannot be Null.\r\nParameter name: PropertyValue" );
            }
            return localDevice;
        }

        internal static void ValidateObjectIdentifier( BACnet_ObjectIdentifier objectIdentifier )
        {
            if( IsNull( objectIdentifier ) )
            {
                throw new InvalidParameter( "Value cannot be Null.\r\nParameter name: ObjectIdentifier" );
            }
            // Instance numbers above 4194303 are rejected; the object type is checked only after
            // the instance passes.
            if( ( uint )( ( ulong? )objectIdentifier.GetBacnetObjectInstance( ) ).Value > 4194303 )
            {
                string message = string.Format( "Specified argument was outside of the range of valid values."
                    + "\r\nParameter name: {0}\r\nValue: {1}\r\nMin value is: {2}\r\nMax value is: {3}", "Object Instance", objectIdentifier.GetBacnetObjectInstance( ), 0, 4194303 );
                throw new ValueOutOfRange( message );
            }
            ValidateObjectType( objectIdentifier.ObjectType );
        }

        internal static void ValidateObjectType( BACnet_ObjectType objectType )
        {
            //Object_type is read as unsigned integer which has to be less or equal to 1023
            if( !objectType.HasValue || objectType.Value > 1023 )
            {
                string message = string.Format( "Specified argument was outside of the range of valid values.\r\nParameter name: {0}\r\nValue: {1}\r\nMin value is: {2}\r\nMax value is: {3}", "Object Type", objectType.Value, 0, 1023 );
                throw new ValueOutOfRange( message );
            }
        }

        internal static void ValidatePassword( BACnet_DeviceCommunicationControlRequestPassword password )
        {
            // A null password, or one whose text is the marker, skips the length check; a present
            // password must have a Value length from 1 to 20.
            if( !IsNull( password ) )
            {
                var lengthOfPassword = password.Value.Length;
                if( lengthOfPassword < 1 || lengthOfPassword > 20 )
                {
                    string message = string.Format( "Specified argument was outside of the range of valid values.\r\nParameter name: {0}\r\nValue: {1}\r\nMin value is: {2}\r\nMax value is: {3}", "Password", lengthOfPassword, 1, 20 );
                    throw new ValueOutOfRange( message );
                }
            }
        }

        internal static void ValidatePropertyArrayIndex( ulong? propertyArrayIndex )
        {
            // A null index means no array index is given and passes; only values above
            // uint.MaxValue are rejected, so the index must fit in 32 bits.
            if( propertyArrayIndex != null && ( propertyArrayIndex.Value > uint.MaxValue ) )
            {
                throw new ValueOutOfRange( "Specified argument was out of the range of valid values.\r\nParameter name: {0}Property Array Index"
                    + System.Environment.NewLine + "Maximum allowed value is: " + uint.MaxValue );
            }
        }

        internal static void ValidatePropertyIdentifier( BACnet_PropertyIdentifier propertyIdentifier )
        {
            // Null or marker-valued identifiers throw InvalidParameter, while an identifier with
            // no numeric value throws ValueOutOfRange just as one above 4194303 does.
            if( IsNull( propertyIdentifier ) )
            {
                throw new InvalidParameter( "Value cannot be Null.\r\nParameter name: propertyIdentifier" );
            }
            //Property_identifier is read as unsigned integer which has to be less or equal to 4194303
            if( !propertyIdentifier.Value.HasValue || propertyIdentifier.Value > 4194303 )
            {
                string message = string.Format( "Specified argument was outside of the range of valid values.\r\nParameter name: {0}\r\nValue: {1}\r\nMin value is: {2}\r\nMax value is: {3}", "Property Identifier", propertyIdentifier.Value, 0, 4194303 );
                throw new ValueOutOfRange( message );
            }
        }

        internal static void ValidateTime( BACnet_Time time )
        {
            if( IsNull( time ) )
            {
                throw new InvalidParameter( "Value cannot be Null.\r\nParameter name: Time" );
            }
            // Each component may be in its normal range or equal 255: hours 0 to 23, minutes and
            // seconds 0 to 59, hundredths 0 to 99. Example: minutes 60 throws, minutes 255 passes.
            // The first failing field is the one reported.
            var hours = ( uint )( ( ulong? )time.Hours ).Value;
            if( hours > 23 && hours != 255 )
            {
                string message = string.Format( "Specified argument was outside of the range of valid values.\r\nParameter name: {0}\r\nValue: {1}\r\nMin value is: {2}\r\nMax value is: {3}", "Hours", hours, 0, 23 + " and " + 255 );
                throw new ValueOutOfRange( message );
            }
            var minutes = ( uint )( ( ulong? )time.Minutes ).Value;
            if( minutes > 59 && minutes != 255 )
            {
                string message = string.Format( "Specified argument was outside of the range of valid values.\r\nParameter name: {0}\r\nValue: {1}\r\nMin value is: {2}\r\nMax value is: {3}", "Minutes", minutes, 0, 59 + " and " + 255 );
                throw new ValueOutOfRange( message );
            }
            var seconds = ( uint )( ( ulong? )time.Seconds ).Value;
            if( seconds > 59 && seconds != 255 )
            {
                string message = string.Format( "Specified argument was outside of the range of valid values.\r\nParameter name: {0}\r\nValue: {1}\r\nMin value is: {2}\r\nMax value is: {3}", "Seconds", seconds, 0, 59 + " and " + 255 );
                throw new ValueOutOfRange( message );
            }
            var hundreds = ( uint )( ( ulong? )time.Hundreds ).Value;
            if( hundreds > 99 && hundreds != 255 )
            {
                string message = string.Format( "Specified argument was outside of the range of valid values.\r\nParameter name: {0}\r\nValue: {1}\r\nMin value is: {2}\r\nMax value is: {3}", "Hundreds", hundreds, 0, 99 + " and " + 255 );
                throw new ValueOutOfRange( message );
            }
        }

        internal static void ValidateTimeStamp( BACnet_TimeStamp timestamp )
        {
            if( IsNull( timestamp ) )
            {
                throw new InvalidParameter( "Value cannot be Null.\r\nParameter name: timestamp" );
            }
            // A timestamp must carry at least one of its three choices; when all three are null it
            // throws.
            if( IsNull( timestamp.SequenceNumber ) && IsNull( timestamp.Time ) && IsNull( timestamp.DateTime ) )
            {
                throw new InvalidParameter( "All parameters of TimeStamp cannot be Null." );
            }
            // The time and the date-time parts are range-checked through ValidateTime and
            // ValidateDate; the sequence number gets no range check here.
            if( !IsNull( timestamp.Time ) )
            {
                ValidateTime( timestamp.GetBACnetTime( ) );
            }
            if( !IsNull( timestamp.DateTime ) )
            {
                ValidateDate( timestamp.GetBACnetDateTime( ).GetBACnetDate( ) );
                ValidateTime( timestamp.GetBACnetDateTime( ).GetBACnetTime( ) );
            }
        }

        #region Nested type: AddressType
        /// <summary>
        /// Result of GetAddressType: Local for network 0 with no MAC or IP, Global for a null
        /// address or network 65535, Unicast otherwise.
        /// </summary>
        internal enum AddressType
        {
            Local,
            Global,
            Unicast
        }
        #endregion Nested type: AddressType
    }
}
