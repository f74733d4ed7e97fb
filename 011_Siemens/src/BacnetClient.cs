/*
 * Wraps a BACnet protocol stack behind a client that binds one data link (BACnet/IP, MS/TP or a
 * USB link), sends confirmed and unconfirmed requests to devices and turns the replies into
 * OpResult values. Connect or BindNetwork must run first: it stores the NetworkInformation that
 * address resolution later reads and creates the shared stack instance that Initialize closes
 * again. Each confirmed request resolves the receiver address, sends synchronously and passes
 * through Execute, which maps exceptions through EvalResult and CheckOpResult to a TransferStatus;
 * failures are logged. Incoming I-Am and unconfirmed private transfer messages from the stack are
 * re-raised as this class's own events.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Security;

using BACnetAPIs;

using BACnetDataModel;

using BACnetLogger;

using Siemens.SelvoLor.Basics.Basics.Net;
using Siemens.SelvoLor.Basics.Infrastructure;

internal sealed partial class BacnetClient : IBacnetExtendedClient, IBacnetClient
{
    // fields
    BACnetDataModel.ApduConf APDUConfiguration;
    /// <summary>
    /// Created on the first Connect and reused by later ones; Initialize closes it and sets it to
    /// null, so Connect must run again before any call that touches the stack directly.
    /// </summary>
    BACnetApi theBacnetApi;
    /// <summary>
    /// Set at the start of Connect and read by GetDataLinks and GetAddressForDriverPredictedPath,
    /// so the connection mode decides both the data link and how a device string is turned into an
    /// address.
    /// </summary>
    NetworkInformation connectedNetworkInformation;
    /// <summary>
    /// Filled from the first I-Am answer on a USB link and then used as the receiver of every
    /// request; while it is null a fixed fallback address is used instead.
    /// </summary>
    Address originalSenderIAmAddress;

    // events
    private event EventHandler<DataReceivedEventArgs> UnconfirmedPrivateTransferEvent;
    /// <summary>
    /// Raised for every I-Am the stack reports, with device instance and source address wrapped in
    /// an AddressedObject.
    /// </summary>
    private event EventHandler<AddressedObject> IAmEvent;

    // methods and eventhandling 

    public void SubscribeAlarms( EventHandler<DataReceivedEventArgs> handler )
    {
        // This overload and its partner below both attach to the private transfer event; the
        // AddressedObject overloads attach to the I-Am event instead.
        UnconfirmedPrivateTransferEvent += handler;
    }

    /// <summary>
    /// Removing a handler that was never added leaves the event unchanged.
    /// </summary>
    public void UnsubscribeAlarms( EventHandler<DataReceivedEventArgs> handler )
    {
        UnconfirmedPrivateTransferEvent -= handler;
    }

    public void SubscribeAlarms( EventHandler<AddressedObject> handler )
    {
        IAmEvent += handler;
    }

    public void UnsubscribeAlarms( EventHandler<AddressedObject> handler )
    {
        IAmEvent -= handler;
    }

    /// <summary>
    /// Wraps the string in a Wifi-mode NetworkInformation with no port or network numbers and binds
    /// it the same way BindNetwork does.
    /// </summary>
    public bool ConnectToAddress( string deviceInstance )
    {
        return BindNetwork( new NetworkInformation( true, ConnectionMode.Wifi, string.Empty, deviceInstance, string.Empty, 0, 0 ) );
    }

    /// <summary>
    /// Binds the stack to the MS/TP data link on the given serial port.
    /// </summary>
    public bool StartMSTP( string portName )
    {
        // The port name travels in the NetworkInformation; the APDU length for this mode becomes
        // 480 in GetApduLength.
        return BindNetwork( new NetworkInformation( true, ConnectionMode.MSTP, portName, string.Empty, string.Empty, 0, 0 ) );
    }

    /// <summary>
    /// Logs the user in on the device's authentication service (Thrift over private transfer);
    /// the result data is true when the device accepted the credentials.
    /// </summary>
    public OpResult<bool, TransferStatus> Login( string deviceInstance, int instanceNumber, string userName, string password )
    {
        // The using block disposes the authentication client after the single login, whether it
        // succeeded or not; the instance number is formatted invariantly so it reads the same
        // under any culture.
        using (var client = new AuthenticationClient( this, deviceInstance, instanceNumber.ToString( CultureInfo.InvariantCulture ) ))
        {
            client.OpenAuthenticationSession( string.Empty );
            // Both credentials are converted to SecureString before they reach the client.
            var result = client.Login( Siemens.SelvoLor.Basics.ExtensionMethods.ToSecureString( userName ), Siemens.SelvoLor.Basics.ExtensionMethods.ToSecureString( password ) );
            // On failure the device's message is kept but the status is always Unknown, since the
            // login result carries no transfer status of its own.
            return result.IsSuccessful
                ? OpResult.GetSuccess( true, TransferStatus.OK, string.Empty )
                : OpResult.GetFailed( false, TransferStatus.Unknown, result.Message );
        }
    }

    /// <summary>
    /// Has the device restore its stored state: a ReinitializeDevice start-restore followed by an
    /// end-restore, with no files written in between.
    /// </summary>
    public OpResult<bool, TransferStatus> RestoreFactoryDefaults( string deviceInstance, int instanceNumber )
    {
        // The start-restore request runs first; if it fails, the method returns at once and no
        // end-restore is sent.
        var start = Execute( () => ReinitializeDevice( deviceInstance, BACnet_ReinitializedStateOfDevice.EnumChoice.Startrestore, "" ) );
        if (!start.IsSuccessful)
        {
            return OpResult.GetFailed( false, start.ResultFlags, start.Message );
        }
        // Only when both requests succeed does the result data become true, with the end request's
        // flags.
        var end = Execute( () => ReinitializeDevice( deviceInstance, BACnet_ReinitializedStateOfDevice.EnumChoice.Endrestore, "" ) );
        return end.IsSuccessful
            ? OpResult.GetSuccess( true, end.ResultFlags, string.Empty )
            : OpResult.GetFailed( false, end.ResultFlags, end.Message );
    }

    /// <summary>
    /// Returns the instance when it is a valid BACnet device instance, else -1.
    /// </summary>
    public int ResolveInstance( uint deviceInstance )
    {
        // Example: 5 is returned as 5, while any value above ProtocolSettings.MaxIdentifier
        // becomes -1, so callers can test for a negative result.
        return deviceInstance <= (uint) ProtocolSettings.MaxIdentifier ? (int) deviceInstance : -1;
    }

    /// <summary>
    /// Size of a file block that fits one APDU after the private-transfer and Thrift headers.
    /// </summary>
    public int GetMaxBlockSize( uint maxApduLength )
    {
        // Example: a 1024-byte APDU gives 1024 - 64 = 960; a 100-byte APDU would give 36, so
        // Math.Max lifts it to the 64-byte floor.
        const int headerSize = 64;
        // Values above int.MaxValue turn negative in the cast and also end up at the 64-byte
        // floor.
        return Math.Max( headerSize, (int) maxApduLength - headerSize );
    }

    /// <summary>
    /// Uses a fixed device name and the default BACnet/IP port 47808 through the Connect overloads.
    /// </summary>
    public bool BindNetwork( NetworkInformation networkInfo )
    {
        return Connect( networkInfo, "Mobile" );
    }

    private bool Connect( NetworkInformation networkInfo, string deviceName )
    {
        return Connect( networkInfo, deviceName, 47808 );
    }

    private bool Connect( NetworkInformation networkInfo, string deviceName, uint bacPort )
    {
        // Must be stored before GetDataLinks runs, because the MS/TP branch there reads its port
        // from this field rather than from the parameter.
        connectedNetworkInformation = networkInfo;

        // Stays true unless the try block throws; a stack failure is logged and reported as false
        // rather than thrown.
        bool bOk = true;

        try
        {
            // Turns on all stack logging for every connection.
            BACnetLogger.Logger.LogFilterCondition = Logger.LogFilter.LogAll;

            List<BACnet_DataLink> dataLinks = GetDataLinks( networkInfo );

            BACnetDataModel.ApduSegmentationConf
            pduSegmentationConf =
                new ApduSegmentationConf(
                    BACnetDataModel.BACnet_Segmentation.EnumChoice.SegmentedBoth,
                    64, 16, 10000 );

            // The APDU length comes from the connection mode: 480 for MS/TP and 1024 for
            // everything else.
            APDUConfiguration =
                 new ApduConf( 10000, GetApduLength (networkInfo ),
                      3, pduSegmentationConf );



            BACnetDataModel.StackConfiguration stackConfig =
                new BACnetDataModel.StackConfiguration( dataLinks, APDUConfiguration );

            // Send and receive socket buffers are set to the same size in one assignment before
            // the stack is initialised.
            CommonResources.MaxSocketRecvBufferSizeI = CommonResources.MaxSocketSendBufferSizeI = 40000;


            // A stack left from an earlier Connect is reused and initialised again with the new
            // configuration.
            if ( theBacnetApi == null )
            {
                theBacnetApi = new BACnetApi();
            }

            theBacnetApi.Init( stackConfig );

            //// Handle private transfers
            theBacnetApi.UnconfirmedPrivateTransferEvent += BacnetApi_UnconfirmedPrivateTransferEvent;
            // Events are attached only after Init so they bind to the configured stack.
            theBacnetApi.IamEvent += BacnetApi_Iam_Event;


            // On a USB link the device address is not known up front, so a broadcast Who-Is is
            // sent to learn it from the first I-Am.
            if ( networkInfo.IsUsbConnection() )
            {
                SendWhoIsOnBroadcast();
            }
        }
        catch ( Exception exc )
        {
            // The exception goes into the log together with the message; the OpResult returned by
            // CheckOpResult is dropped and only false is returned.
            CheckOpResult( false,
                                    TransferStatus.Unknown,
                                    "DriverGateway->Connection-Error: Could not connect to BAC-Stack" + "\n" + "Reason:\n",
                                    exc );
            bOk = false;
        }

        return bOk;
    }

    /// <summary>
    /// MS/TP gets 480 bytes; every other mode, including USB and network links, gets 1024.
    /// </summary>
    private static uint GetApduLength( NetworkInformation networkInfo )
    {
        if ( ! networkInfo.IsMSTPConnection() )
        {
            return 1024;
        }
        else
        {
            return 480;
        }
    }

    
    public OpResult<bool, TransferStatus> Initialize()
    {
        try
        {
            // Handlers are detached before Close so no event reaches this client after the stack
            // is shut down.
            theBacnetApi.UnconfirmedPrivateTransferEvent -= BacnetApi_UnconfirmedPrivateTransferEvent;

            // The one-shot USB handler is detached here in case no I-Am arrived to remove it.
            if ( connectedNetworkInformation.IsUsbConnection() )
            {
                theBacnetApi.IamEvent -= BacnetApi_Iam_Event_USB;
            }

            theBacnetApi.Close();
            // Setting the field to null makes the next Connect build a fresh stack.
            theBacnetApi = null;
        }
        catch ( Exception exc )
        {
            // Any failure while closing is logged and returned as a failed result with Unknown
            // status instead of being thrown.
            return CheckOpResult( false,
                                    TransferStatus.Unknown,
                                    "DriverGateway->Disconnection-Error",
                                    exc );
        }

        return OpResult.GetSuccess<bool, TransferStatus>( true, TransferStatus.OK );
    }

    /// <summary>
    /// Asks the stack for a decoded response (raw response off), which the typed readers below rely
    /// on to find an ObjectASN1 in the Ack.
    /// </summary>
    public OpResult<ReadPropertyResult, TransferStatus> ReadEnumProperty( string deviceInstance, uint objectType, uint objectInstance, uint propertyId, uint? arrayIndex )
    {
        return ReadProperty( deviceInstance, objectType, objectInstance, propertyId, arrayIndex, getRawResponse: false );
    }

    /// <summary>
    /// Same request as ReadEnumProperty but with the raw response requested from the stack.
    /// </summary>
    public OpResult<ReadPropertyResult, TransferStatus> ReadProperty( string deviceInstance, uint objectType, uint objectInstance, uint propertyId, uint? arrayIndex )
    {
        return ReadProperty( deviceInstance, objectType, objectInstance, propertyId, arrayIndex, getRawResponse: true );
    }

    public OpResult<TValue, TransferStatus> ReadProperty<TValue>( string deviceInstance, uint objectType, uint objectInstance, uint propertyId, uint? arrayIndex )
    {
        // Uses the decoded read so the Ack can be cast to ObjectASN1.
        var result = ReadEnumProperty( deviceInstance, objectType, objectInstance, propertyId, arrayIndex );
        if ( result.IsSuccessful )
        {
            var answer = result.ResultData.Ack as BACnetDataModel.ObjectASN1;

            if ( answer != null )
            {
                // Unwraps the Any value down to the plain object that the type test below checks.
                object valueObj = answer.GetAnyValue().GetObjectValue().GetValue();
                // An exact type test with no conversion, so for example a boxed uint does not
                // match a requested int.
                if ( valueObj is TValue )
                {
                    var value = (TValue) valueObj;
                    return OpResult.GetSuccess<TValue, TransferStatus>( value, TransferStatus.OK );
                }
                else
                {
                    // A wrong type is reported with both type names, for example "Result is not of
                    // type Int32, but UInt32".
                    return CheckOpResult<TValue>( default (TValue),
                                       TransferStatus.Unknown,
                                       string.Format( CultureInfo.CurrentCulture, "Result is not of type {0}, but {1}", typeof( TValue ).Name, valueObj.GetType().Name ),
                                       null );
                }
            }
            else
            {
                return CheckOpResult<TValue>( default (TValue), TransferStatus.Unknown,
                                           string.Format( CultureInfo.CurrentCulture, "result ACK is not of type ObjectASN1: {0}/{1}/{2}", propertyId, objectType, objectInstance ),
                                           null );
            }
        }
        // Reached only when the read itself failed; the overload builds the message from the
        // error, the exception or the flags of the result.
        return CheckOpResult<TValue>( result, objectType, objectInstance, propertyId );
    }

    /// <summary>
    /// Returns the Any value without unwrapping it, leaving its interpretation to the caller.
    /// </summary>
    public OpResult<BACnetDataModel.BACnet_Any, TransferStatus> ReadPropertyAny( string deviceInstance, uint objectType, uint objectInstance, uint propertyId, uint? arrayIndex )
    {
        var result = ReadEnumProperty( deviceInstance, objectType, objectInstance, propertyId, arrayIndex );
        if ( result.IsSuccessful )
        {
            var answer = result.ResultData.Ack as BACnetDataModel.ObjectASN1;

            if (answer != null)
            {
                return OpResult.GetSuccess< BACnetDataModel.BACnet_Any, TransferStatus >( answer.GetAnyValue(), TransferStatus.OK );
            }
            else
            {
                return CheckOpResult<BACnetDataModel.BACnet_Any>(null, TransferStatus.Unknown,
                                            string.Format( CultureInfo.CurrentCulture, "result ACK is not of type ObjectASN1: {0}/{1}/{2}", propertyId, objectType, objectInstance ),
                                            null);
            }
        }
        return CheckOpResult<BACnetDataModel.BACnet_Any>(result, objectType, objectInstance, propertyId);
    }

    public OpResult<IEnumerable<TValue>, TransferStatus> ReadPropertyList<TValue>( string deviceInstance, uint objectType, uint objectInstance, uint propertyId, uint? arrayIndex )
    {
        var result = ReadEnumProperty( deviceInstance, objectType, objectInstance, propertyId, arrayIndex );
        if ( result.IsSuccessful )
        {
            var answer = result.ResultData.Ack as BACnetDataModel.ObjectASN1;
            if ( answer != null )
            {
                var values = new List<TValue>();
                // Walks every element of the array value; the list is built only from elements of
                // the requested type.
                foreach ( ObjectASN1 item in answer.GetAnyValue().GetArrayValue() )
                {
                    object valueObj = item.GetValue();
                    if ( valueObj is TValue )
                    {
                        var value = (TValue) valueObj;
                        values.Add( value );
                    }
                    else
                    {
                        // A single element of another type fails the whole read and discards the
                        // values collected so far.
                        return CheckOpResult<IEnumerable<TValue>>( null, TransferStatus.Unknown,
                                                   string.Format( CultureInfo.CurrentCulture, "Result is not of type {0}, but {1}", typeof( TValue ).Name, valueObj.GetType().Name ),
                                                   null );
                    }
                }

                return OpResult.GetSuccess< IEnumerable<TValue>, TransferStatus >( values, TransferStatus.OK );
            }
            else
            {
                return CheckOpResult<IEnumerable<TValue>>(null, TransferStatus.Unknown,
                                           string.Format( CultureInfo.CurrentCulture, "result ACK is not of type ObjectASN1: {0}/{1}/{2}", propertyId, objectType, objectInstance ),
                                           null);
            }
        }
        return CheckOpResult<IEnumerable<TValue>>(result, objectType, objectInstance, propertyId);
    }
    

    OpResult<TransferStatus> IBacnetClient.ConfirmedPrivateTransferWithSegmentation( string deviceInstance, ushort vendorId, byte[] serviceParameters, bool isUTF8Encoded )
    {
        // Only the payload, this client and the vendor id go into the closure; the TransferStatus
        // overload of Execute maps any status other than OK to Unknown.
        return Execute( new PrivateTransferClosure { payload = serviceParameters, owner = this, transferType = vendorId }.Send );
    }

    public OpResult<TEnum, TransferStatus> ReadEnumProperty<TEnum>( string deviceInstance, uint objectType, uint objectInstance, uint propertyId, uint? arrayIndex ) where TEnum : struct, IConvertible
    {
        // Reads the value as object, so any decoded type passes the type test in
        // ReadProperty<TValue>.
        var result = ReadProperty<object>( deviceInstance, objectType, objectInstance, propertyId, arrayIndex );
        if ( result.IsSuccessful )
        {
            TEnum value;
            // Conversion goes through the value's text: a name such as "Active" or a numeric text
            // such as "3" both parse, and a TEnum that is not an enum always fails here.
            if ( typeof( TEnum ).IsEnum && Enum.TryParse( result.ResultData.ToString(), out value ) )
            {
                return OpResult.GetSuccess<TEnum, TransferStatus>( value, TransferStatus.OK );
            }
            else
            {
                return CheckOpResult<TEnum>( default( TEnum ), TransferStatus.Unknown,
                                           string.Format( CultureInfo.CurrentCulture, "Result is not of type {0}, but {1}", result.ResultData, typeof( TEnum ).Name ),
                                           null );
            }
        }
        
        // A failed read keeps its flags but carries an empty message and writes no log entry of
        // its own.
        return OpResult.GetFailed<TEnum, TransferStatus>( default( TEnum ), result.ResultFlags, string.Empty );
    }

    OpResult<BACnetAPIs.ReadPropertyMultipleResult, TransferStatus> IBacnetClient.ReadPropertyMultiple( string deviceInstance, List<ObjectList> objectList, bool getRawResponse )
    {
        return Execute( () =>
        {
            // The address is resolved inside the Execute lambda, so a device string that cannot be
            // parsed becomes a failed result instead of an exception.
            Address receiverAddress = GetAddressForDriverPredictedPath( deviceInstance );
            ReadPropertyMultiple request = new BACnetAPIs.ReadPropertyMultiple( objectList );
            request.GetRawResponse = getRawResponse;
            return request.SendSync( receiverAddress );
        } );
    }

    /// <summary>
    /// Always requests a decoded response; error responses are mapped to a specific status by
    /// EvaluateResult through EvalResult.
    /// </summary>
    public OpResult<WritePropertyMultipleResult, TransferStatus> WritePropertyMultiple( string deviceInstance, List<ObjectList> objectList )
    {
        return Execute( () =>
        {
            Address receiverAddress = GetAddressForDriverPredictedPath( deviceInstance );
            WritePropertyMultiple request = new BACnetAPIs.WritePropertyMultiple( objectList );
            request.GetRawResponse = false;
            return request.SendSync( receiverAddress );
        } );
    }

    /// <summary>
    /// Determains whether to treat a IDatatypeObject as collection or not.
    /// </summary>
    /// <param name="data"> an IDataTypeObject </param>
    /// <returns> An empty array if the passed argument is not an ObjectASN1 instance,
    /// otherwise its value as ObjectASN1 array (null if the value is no such array). </returns>
    public IEnumerable<ObjectASN1> EncodeObject( IDataTypeObject data )
    {
        // Starts as an empty array so any input that is not an ObjectASN1 yields an empty
        // sequence.
        var objectArray = new BACnetDataModel.ObjectASN1[0];
        var dataAsObject = data as BACnetDataModel.ObjectASN1;
        if ( dataAsObject != null )
        {
            // The as cast gives null when the value is not an ObjectASN1 array.
            objectArray = dataAsObject.GetValue() as BACnetDataModel.ObjectASN1[];
        }
        return objectArray;
    }

    /// <summary>
    /// Sends a cold-start reinitialisation with an empty password.
    /// </summary>
    public OpResult<BACnetAPIs.ReinitializeDeviceResult, TransferStatus> ReinitializeDevice( string deviceInstance )
    {
        return Execute( () => ReinitializeDevice( deviceInstance, "" ) );
    }

    public OpResult<BACnetAPIs.ReinitializeDeviceResult, TransferStatus> ReinitializeDevice( string deviceInstance, SecureString newPassword )
    {
        // The secure password is turned back into a plain string just before the request is built.
        return Execute( () => ReinitializeDevice( deviceInstance, Siemens.SelvoLor.Basics.ExtensionMethods.SecureStringToString( newPassword ) ) );
    }

    public OpResult<AcknowledgeAlarmResult, TransferStatus> AcknowledgeAlarm( string deviceInstance, string processIdentifier, uint objectType, uint objectInstance, uint ackOperation, DateTime timeStamp )
    {
        // The event timestamp is built from the caller's DateTime; the day of week is the plain
        // .NET value, so Monday is 1 and Sunday is 0.
        BACnetDataModel.BACnet_Date eventDate = new BACnet_Date();
        eventDate.Year.SetValue( timeStamp.Year );
        eventDate.Month.SetValue( timeStamp.Month );
        eventDate.Day.SetValue( timeStamp.Day );
        eventDate.DayOfWeek.SetValue( (int) timeStamp.DayOfWeek );

        BACnetDataModel.BACnet_Time eventTime = new BACnet_Time();
        eventTime.Hours.SetValue( timeStamp.Hour );
        eventTime.Minutes.SetValue( timeStamp.Minute );
        eventTime.Seconds.SetValue( timeStamp.Second );
        // Example: 987 ms becomes 98 hundredths by integer division.
        eventTime.Hundreds.SetValue( timeStamp.Millisecond / 10 );

        BACnetDataModel.BACnet_TimeStamp eventTimeStamp = new BACnetDataModel.BACnet_TimeStamp( new BACnet_DateTime( eventDate, eventTime ) );

        // The acknowledgement time is the local clock at the moment of the call, not UTC.
        DateTime pgTimestamp = DateTime.Now;

        BACnetDataModel.BACnet_Date dateAck = new BACnet_Date();
        dateAck.Year.SetValue( pgTimestamp.Year );
        dateAck.Month.SetValue( pgTimestamp.Month );
        dateAck.Day.SetValue( pgTimestamp.Day );
        dateAck.DayOfWeek.SetValue( (int) pgTimestamp.DayOfWeek );

        BACnetDataModel.BACnet_Time timeAck = new BACnet_Time();
        timeAck.Hours.SetValue( pgTimestamp.Hour );
        timeAck.Minutes.SetValue( pgTimestamp.Minute );
        timeAck.Seconds.SetValue( pgTimestamp.Second );
        // Hundredths of the acknowledgement time are always 0.
        timeAck.Hundreds.SetValue( 0 );

        BACnetDataModel.BACnet_TimeStamp ackTimeStamp = new BACnetDataModel.BACnet_TimeStamp( new BACnet_DateTime( dateAck, timeAck ) );

        BACnetDataModel.BACnetEventState eventState = new BACnetDataModel.BACnetEventState();
        // The caller's ackOperation value is stored as the event state that is acknowledged.
        eventState.SetValue( ackOperation );

        BACnetDataModel.BACnet_CharacterString ackSource = new BACnet_CharacterString( processIdentifier );

        // The request is built outside Execute, so an exception while building it reaches the
        // caller; only the send is wrapped.
        BACnetAPIs.AcknowledgeAlarm request =
            new BACnetAPIs.AcknowledgeAlarm( 123,
                                             new BACnetDataModel.BACnet_ObjectIdentifier( objectType, objectInstance ),
                                             eventState,
                                             eventTimeStamp,
                                             ackSource,
                                             ackTimeStamp
                                         );


        // Determines recipient (necessary for multiple environment support!) and sends ADPU
        return Execute( () =>
        { 
            Address receiverAddress = GetAddressForDriverPredictedPath( deviceInstance );
            return request.SendSync( receiverAddress );
        }
        );
    }

    /// <summary>
    /// Priority and array index are passed unchanged; null leaves them out of the request.
    /// </summary>
    OpResult<BACnetAPIs.WritePropertyResult, TransferStatus> IBacnetClient.WriteObjectProperty( string deviceInstance, uint objectType, uint objectInstance, uint propertyId, IDataTypeObject data, uint? arrayIndex, byte? priority )
    {
        return Execute( () =>
        {
            Address receiverAddress = GetAddressForDriverPredictedPath( deviceInstance );
            WriteProperty request = new BACnetAPIs.WriteProperty( objectType, objectInstance, propertyId, data, arrayIndex, priority );
            return request.SendSync( receiverAddress );
        } );
    }

    OpResult<BACnetAPIs.WritePropertyResult, TransferStatus> IBacnetClient.WriteRawProperty( String deviceInstance, uint objectType, uint objectInstance, uint propertyId, byte[] primitiveValue, uint? arrayIndex, byte? priority )
    {
        return Execute( () =>
        {
            Address receiverAddress = GetAddressForDriverPredictedPath( deviceInstance );

            // The raw bytes are pushed into a buffer-backed octet string so they go into the
            // request as given.
            BACnet_OctetString octetStr = BACnet_Buffer.NewBuffer();
            ((BACnet_Buffer) octetStr).PushByteArray( primitiveValue );

            WriteProperty request = new WriteProperty( objectType, objectInstance, propertyId, octetStr, arrayIndex, priority );
            return request.SendSync( receiverAddress );
        } );
    }

    /// <summary>
    /// Invokes a blocking send operation for <see cref="T:BACnetAPIs.ConfirmedPrivateTransfer"/>
    /// <param name="deviceInstance">the device instance as string</param> 
    /// <param name="vendorId">the vendor id</param>
    /// <param name="serviceParameters">the  service parameters as raw byte array</param>
    /// <param name="isUTF8Encoded">whether the parameters are pushed into a buffer instead of an octet string</param>
    /// <returns>an opertion resultset</returns>
    /// </summary>
  OpResult<BACnetAPIs.ConfirmedPrivateTransferResult, TransferStatus> IBacnetClient.ConfirmedPrivateTransfer( string deviceInstance, ushort vendorId, byte[] serviceParameters, bool isUTF8Encoded )
    {
        // Everything runs inside Execute, so encoding, address parsing and send errors all end up
        // as failed results.
        return Execute( () =>
        {
            BACnetDataModel.BACnet_OctetString objectASN1;
            if (isUTF8Encoded)
            {
                objectASN1 = BACnet_Buffer.NewBuffer();
                ((BACnet_Buffer) objectASN1).PushByteArray( serviceParameters );
            }
            else
            {
                objectASN1 = new BACnet_OctetString( serviceParameters );
            }

            // The receiver is resolved after the payload is encoded; the order does not change the
            // result.
            Address receiverAddress = GetAddressForDriverPredictedPath( deviceInstance );
            ConfirmedPrivateTransfer request = new ConfirmedPrivateTransfer( vendorId, objectASN1 );
            return request.SendSync( receiverAddress );
        } );
    }

    /// <summary>
    /// Sends Command to set time
    /// </summary>
    public void SendCommandSetTime( string deviceInstance )
    {
        // Unlike the other requests this runs outside Execute and uses the one-way Send, so there
        // is no reply to check and any exception goes to the caller.
        BACnetAPIs.TimeSynchronization request;
        BACnetDataModel.BACnet_DateTime timeSync;
        BACnetDataModel.BACnet_DateTime dt;
        BACnetDataModel.Address dest;

        // Fields are taken from UTC; the day of week maps Sunday from .NET's 0 to 7 and keeps
        // Monday to Saturday as 1 to 6.
        dt =
            new BACnet_DateTime
            {
                Date = new BACnet_Date
            {
                Day = new BACnet_Unsigned8( DateTime.UtcNow.Day ),
                DayOfWeek = new BACnet_Unsigned8( DateTime.UtcNow.DayOfWeek == DayOfWeek.Sunday
                ? 7 : (int) DateTime.UtcNow.DayOfWeek ),
                Month = new BACnet_Unsigned8( DateTime.UtcNow.Month ),
                Year = new BACnet_Unsigned16( DateTime.UtcNow.Year ),
            }
            ,
            Time = new BACnet_Time
            {
                Hours = new BACnet_Unsigned8( DateTime.UtcNow.Hour ),
                Hundreds = new BACnet_Unsigned8( (int) Math.Floor( DateTime.UtcNow.Millisecond / 10f ) ),
                Minutes = new BACnet_Unsigned8( DateTime.UtcNow.Minute ),
                Seconds = new BACnet_Unsigned8( DateTime.UtcNow.Second )
            }
               };


        // ### destination for request
        dest = GetAddressForDriverPredictedPath( deviceInstance );
        timeSync = dt;

        // ### send request
        request = new BACnetAPIs.TimeSynchronization( timeSync, true );
        // The request is sent once with no retry and nothing is returned.
        request.Send( dest );
    }

    /// <summary>
    /// Broadcasts a Who-Is to network 65535, the BACnet global broadcast; with a value, low and
    /// high limit are both that instance so only that device should answer.
    /// </summary>
    public TransferStatus SetDefaultTimeout( uint? instanceRange = null )
    {
        // The result is OK when the send did not throw and Unknown otherwise, since failures are
        // logged and mapped to Unknown in Execute.
        return Execute( () =>
        {
            ( instanceRange.HasValue ? new WhoIs( instanceRange.Value, instanceRange.Value ) : new WhoIs() ).Send( new BACnetDataModel.Address( 65535u ) );
            return TransferStatus.OK;
        } ).ResultData;
    }

    public int GetChannelPropertyInt( uint channelNumber )
    {
        // Example: channel 230 gives 6; any channel below 224 gives a negative number.
        return (int) channelNumber - 224;
    }

    ////////////////////////////////////////

    private void BacnetApi_Iam_Event( Iam eventArgs )
    {
        // Forwards every I-Am from the stack to subscribers of IAmEvent.
        OnIamEvent( new AddressedObject( eventArgs.DeviceInstance, eventArgs.Address ) );
    }

    private void BacnetApi_Iam_Event_USB( Iam eventArgs )
    {           
        // Only the first answer is kept: the handler detaches itself straight away, so later I-Am
        // messages do not replace the address.
        originalSenderIAmAddress = eventArgs.Address;
        theBacnetApi.IamEvent -= BacnetApi_Iam_Event_USB;
    }

    /// <summary>
    /// The null-conditional invoke avoids an exception when no handler is attached.
    /// </summary>
    private void OnIamEvent( AddressedObject eventArgs )
    {
         IAmEvent?.Invoke( this, eventArgs );
    }

    private void BacnetApi_UnconfirmedPrivateTransferEvent( BACnetAPIs.UnconfirmedPrivateTransfer eventArgs )
    {
        OnUnconfirmedPrivateTransferEvent( eventArgs );
    }

    private void SendWhoIsOnBroadcast()
    {
        // The handler is attached before the broadcast so an early I-Am cannot be missed.
        theBacnetApi.IamEvent += BacnetApi_Iam_Event_USB;
        // Despite its name, SetDefaultTimeout is what sends the Who-Is broadcast here.
        this.SetDefaultTimeout( null );         
    }

    private List<BACnet_DataLink> GetDataLinks( NetworkInformation connectionMode )
    {
        // USB links use local port 8798; other links use the standard BACnet/IP port 47808.
        uint BACnetIpPort = connectionMode.IsUsbConnection() ? 8798 : (uint) 47808;

        List<BACnet_DataLink> datalinks = new List<BACnet_DataLink>();
        if ( ! connectionMode.IsUsbConnection() )
        {
            // MS/TP takes its port from the stored connection instead of from the parameter, which
            // is why Connect stores it first.
            uint port = connectionMode.IsMSTPConnection() ? connectedNetworkInformation.BACnetPort : BACnetIpPort;
            datalinks.Add( new BACnetDataModel.Bipv4DlConf( new BACnetDataModel.Address( connectionMode.IpAddress, port, 0 ) ) );
        }
        else
                       if ( connectionMode.IsUsbConnection() )
        {
            // The USB link gets a local endpoint on port 8798 and a remote endpoint on port 47808
            // at the same IP address.
            datalinks.Add(
                new BACnetDataModel.BCLDlConf(
                    new BACnetDataModel.Address( connectionMode.IpAddress, BACnetIpPort ),
                    new BACnetDataModel.Address( connectionMode.IpAddress, 47808 ), 0x01, 0x04 )
                { Port = new BACnetDataModel.BACnet_Unsigned8( 4 ) } );
        }

        return datalinks;
    }

    /// <summary>
    /// The parameterless public overload and the password overload both end here with a cold start.
    /// </summary>
    private BACnetAPIs.ReinitializeDeviceResult ReinitializeDevice( string deviceInstance, string password )
    {
        return ReinitializeDevice( deviceInstance, BACnetDataModel.BACnet_ReinitializedStateOfDevice.EnumChoice.Coldstart, password );
    }

    /// <summary>
    /// Sends synchronously to the address resolved for the current connection mode and returns the
    /// raw response for Execute to judge.
    /// </summary>
    private BACnetAPIs.ReinitializeDeviceResult ReinitializeDevice( string deviceInstance, BACnetDataModel.BACnet_ReinitializedStateOfDevice.EnumChoice state, string password )
    {
        ReinitializeDevice request = new ReinitializeDevice( state, password );
        Address receiverAddress = GetAddressForDriverPredictedPath( deviceInstance );
        return request.SendSync( receiverAddress );
    }

    private OpResult<ReadPropertyResult, TransferStatus> ReadProperty( string deviceInstance, uint objectType, uint objectInstance, uint propertyId, uint? arrayIndex, bool getRawResponse )
    {
        return Execute( () =>
        {
            Address receiverAddress = GetAddressForDriverPredictedPath( deviceInstance );
            BACnetAPIs.ReadProperty request = new BACnetAPIs.ReadProperty( objectType, objectInstance, propertyId, arrayIndex );
            // Raw or decoded is chosen by the caller; the typed readers depend on the decoded
            // form.
            request.GetRawResponse = getRawResponse;
            return request.SendSync( receiverAddress );
        } );
    }

    private static OpResult<TResultData, TransferStatus> Execute<TResultData>( Func<TResultData> operation ) where TResultData : class, BACnetAPIs.IResponse
    {
        try
        {
            // EvalResult runs inside the try block, so its ArgumentException for an unknown
            // response type is also caught and reported below.
            return EvalResult( operation() );
        }
        catch ( RequestTimeout rto )
        {
            // A stack timeout is reported as a local TSM timeout, with the inner exception text
            // added after the @STACK~ marker.
            return CheckOpResult<TResultData>( default( TResultData ), TransferStatus.TimeoutTsmLocal, rto.ToString() + "@STACK~" + rto.InnerException?.ToString(), rto );
        }
        catch ( Exception ex )
        {
            // Any other exception gets int.MinValue cast to TransferStatus, a value set apart from
            // the named ones.
            return CheckOpResult<TResultData>( default( TResultData ), unchecked( (TransferStatus) int.MinValue ), "exception: " + ex.ToString() + "@STACK~" + ex.InnerException?.ToString(), ex );
        }
    }
                           
    
    private static OpResult<TransferStatus> Execute( Func<TransferStatus> operation )
    {
        try
        {
            TransferStatus returnValue = operation();
            // Only OK counts as success; every other returned status is collapsed to Unknown.
            return ( returnValue == TransferStatus.OK ) ?
            OpResult.GetSuccess<TransferStatus>( returnValue ) :
            OpResult.GetFailed<TransferStatus>( TransferStatus.Unknown );
        }
        catch ( Exception error )
        {
            // Only the exception message goes into the text here, while the generic overload above
            // uses the full exception string.
            return CheckOpResult( TransferStatus.Unknown, "exception: " + error.Message, error );
        }
    }

    /// <summary>
    /// Evaluates a BACnet response
    /// </summary>
    /// <typeparam name="TResultData"> a BACnet IResponse</typeparam>
    /// <param name="result"></param>
    /// <returns>An OpResult served with an based errorcode</returns>
    private static OpResult<TResultData, TransferStatus> EvalResult<TResultData>( TResultData result ) where TResultData : class, BACnetAPIs.IResponse
    {
        // Every branch assigns this value or throws, so it is always set before the return.
        OpResult<TResultData, TransferStatus> returnResult;
        // A null response has no type to switch on and is reported as Unknown.
        if ( result == null )
        {
            returnResult = OpResult.GetFailed<TResultData, TransferStatus>( default( TResultData ), TransferStatus.Unknown );
        }
        else
        {
            switch (result.ResponseType)
            {
                case BACnetAPIs.ResponseType.Abort:
                    // The abort reason may be missing; a null reason falls through to the final
                    // else with an empty message.
                    BACnetDataModel.BACnet_AbortReason.EnumChoice? abortReason = result.AbortReason?.GetEnumValue();
                    if (abortReason.HasValue && abortReason.Value == BACnetDataModel.BACnet_AbortReason.EnumChoice.ApplicationExceededReplyTime)
                    {
                        returnResult = OpResult.GetFailed<TResultData, TransferStatus>(result, TransferStatus.TimeOut);
                    }
                    else if (abortReason.HasValue && abortReason.Value == BACnetDataModel.BACnet_AbortReason.EnumChoice.TsmTimeout)
                    {
                        returnResult = OpResult.GetFailed<TResultData, TransferStatus>(result, TransferStatus.TimeOut);
                    }
                    else if (abortReason.HasValue && abortReason.Value == BACnetDataModel.BACnet_AbortReason.EnumChoice.InvalidApduInThisState)
                    {
                        returnResult = OpResult.GetFailed<TResultData, TransferStatus>(result, TransferStatus.InvalidApdu);
                    }
                    else if (abortReason.HasValue && abortReason.Value == BACnetDataModel.BACnet_AbortReason.EnumChoice.BufferOverflow)
                    {
                        returnResult = OpResult.GetFailed<TResultData, TransferStatus>(result, TransferStatus.BufferOverflow);
                    }
                    else
                    {
                        // Example: a Segmentation-not-supported abort gives Unknown with that
                        // reason's name as the message.
                        string abortMessage = abortReason.HasValue? abortReason.Value.ToString() : string.Empty;
                        returnResult = OpResult.GetFailed<TResultData, TransferStatus>(result, TransferStatus.Unknown, abortMessage);
                    }

                    break;
                case BACnetAPIs.ResponseType.Error:
                    // Only a WritePropertyMultiple error carries an error code that is mapped
                    // further; every other error response stays UnknownError.
                    var opErrorCode = TransferStatus.UnknownError;
                    var result2 = result as BACnetAPIs.WritePropertyMultipleResult;
                    if ( result2 != null )
                    {
                        opErrorCode = EvaluateResult( result2 );
                    }
                    returnResult = OpResult.GetFailed<TResultData, TransferStatus>(result, opErrorCode, ResponseType.Error.ToString());
                    break;
                case BACnetAPIs.ResponseType.Reject:
                    // A reject uses the same int.MinValue status as an unexpected exception in
                    // Execute.
                    returnResult = OpResult.GetFailed<TResultData, TransferStatus>(result, unchecked( (TransferStatus) int.MinValue ), ResponseType.Reject.ToString());
                    break;
                case BACnetAPIs.ResponseType.Ack:
                    returnResult = OpResult.GetSuccess<TResultData, TransferStatus>(result, TransferStatus.OK);
                    break;
                default:
                    // Response types other than the four above throw; Execute catches this and
                    // returns a failed result.
                    throw new ArgumentException();
            }
        }
        return returnResult;
    }

    private static TransferStatus EvaluateResult( BACnetAPIs.WritePropertyMultipleResult result )
    {
        // Any missing part of the error chain gives null and therefore UnknownError.
        var eclastValue = result.Error?.ErrorType?.ErrorCode?.GetEnumValue();
        if (!eclastValue.HasValue)
        { 
            return TransferStatus.UnknownError; 
        }
        
        if ( eclastValue.HasValue )
        {
            // Error codes not listed below fall out of the switch and also become UnknownError.
            switch (eclastValue.GetValueOrDefault())
            {
                case BACnetDataModel.BACnet_ErrorCode.EnumChoice.InvalidDataType:
                    return TransferStatus.InvalidDataType;
                case BACnetDataModel.BACnet_ErrorCode.EnumChoice.InvalidParameterDataType:
                    return TransferStatus.InvalidDataType;
                case BACnetDataModel.BACnet_ErrorCode.EnumChoice.ReadAccessDenied:
                    return TransferStatus.AccessDenied;
                case BACnetDataModel.BACnet_ErrorCode.EnumChoice.Timeout:
                    return TransferStatus.TimeOut;
                case BACnetDataModel.BACnet_ErrorCode.EnumChoice.UnknownObject:
                    return TransferStatus.UnknownObject;
                case BACnetDataModel.BACnet_ErrorCode.EnumChoice.UnknownProperty:
                    return TransferStatus.UnknownProperty;
                case BACnetDataModel.BACnet_ErrorCode.EnumChoice.ValueOutOfRange:
                    return TransferStatus.ValueOutOfRange;
                case BACnetDataModel.BACnet_ErrorCode.EnumChoice.WriteAccessDenied:
                    return TransferStatus.AccessDenied;
                case BACnetDataModel.BACnet_ErrorCode.EnumChoice.AbortBufferOverflow:
                    return TransferStatus.BufferOverflow;
                case BACnetDataModel.BACnet_ErrorCode.EnumChoice.RejectBufferOverflow:
                    return TransferStatus.BufferOverflow;
                case BACnetDataModel.BACnet_ErrorCode.EnumChoice.AccessDenied:
                    return TransferStatus.AccessDenied;
                case BACnetDataModel.BACnet_ErrorCode.EnumChoice.AbortApplicationExceededReplyTime:
                    return TransferStatus.TimeOut;
                case BACnetDataModel.BACnet_ErrorCode.EnumChoice.AbortTsmTimeout:
                    return TransferStatus.TimeoutTsmLocal;
            }
        }
        
        return TransferStatus.UnknownError;
    }


    private static OpResult<TValue, TransferStatus> CheckOpResult<TValue>( OpResult<BACnetAPIs.ReadPropertyResult, TransferStatus> result, uint objectType, uint objectInstance, uint propertyId )
    {
        // Called only for failed reads; a protocol error in the response takes precedence over an
        // exception, and the flags are the fallback.
        if ( result.ResultData?.Error != null )
        {
            var eclastValue = result.ResultData?.Error?.ErrorClass?.Value;
            // The error class and code are read as raw values and cast to their enums for the
            // message.
            BACnetDataModel.BACnet_ErrorClass.EnumChoice errorClass = (BACnetDataModel.BACnet_ErrorClass.EnumChoice) eclastValue.Value;

            var ecodelastValue = result.ResultData?.Error?.ErrorCode?.Value;
            BACnetDataModel.BACnet_ErrorCode.EnumChoice errorCode = (BACnetDataModel.BACnet_ErrorCode.EnumChoice) ecodelastValue.Value;

            return CheckOpResult<TValue>( default(TValue),
                                       result.ResultFlags,
                                       string.Format( CultureInfo.CurrentCulture,
                                                      "error reading property {0} with arrayindex {1} from object {2} object type {3} ",
                                                      propertyId, objectType, objectInstance, errorClass, errorCode ),
                                       null );
        }
        else if ( result.Exception != null )
        {
            // The stack exception's message goes into the log text; the exception object itself is
            // not passed on.
            return CheckOpResult<TValue>( default(TValue),
                                       result.ResultFlags,
                                       string.Format( CultureInfo.CurrentCulture,
                                                      "stack error reading property {0} from object {2} object type {1}. error = {3} ",
                                                      propertyId, objectType, objectInstance, result.Exception.Message ),
                                       null );
        }
        else
        {
            // No error and no exception: the message carries only the result flags.
            return CheckOpResult<TValue>( default( TValue ),
                                       result.ResultFlags,
                                       string.Format( CultureInfo.CurrentCulture,
                                      "invalid response reading property {0} from object {2} object type {1}. result error info {3} ",
                                       propertyId, objectType, objectInstance, result.ResultFlags ),
                                       null )
                                       ;
        }
    }

    /// <summary>
    /// Logs the message, with the exception when there is one, and always returns a failed result
    /// whose ServiceException holds the same message.
    /// </summary>
    private static OpResult<TValue, TransferStatus> CheckOpResult<TValue>( TValue result, TransferStatus code, string errorMessage, Exception exception )
    {
        if ( exception != null )
        {
            ServiceLocator.GetLogWriter().SetErrorStatus( errorMessage, exception, false );
        }
        else
        {
            ServiceLocator.GetLogWriter().SetErrorStatus( errorMessage, false );
        }

        // The given result value is kept as result data, so callers still get default(TValue) or
        // null on failure.
        return OpResult.GetFailed<TValue, TransferStatus>( result, code, new ServiceException( errorMessage, exception ) );
    }

    /// <summary>
    /// Same logging as the generic overload, for results that carry only a status.
    /// </summary>
    private static OpResult<TransferStatus> CheckOpResult( TransferStatus code, string errorMessage, Exception exception )
    {
        if ( exception != null )
        {
            ServiceLocator.GetLogWriter().SetErrorStatus( errorMessage, exception, false );
        }
        else
        {
            ServiceLocator.GetLogWriter().SetErrorStatus( errorMessage, false );
        }

        return OpResult.GetFailed<TransferStatus>( code, new ServiceException( errorMessage, exception ) );
    }
  
    private Address GetAddressForDriverPredictedPath( string deviceInstance )
    {
        if ( connectedNetworkInformation.IsNetworkConnection() )
        {
            return new BACnetDataModel.Address( StringEndpointExtensions.GetHostPart( deviceInstance ), StringEndpointExtensions.GetPortOrDefault( deviceInstance ) );
        }
        else
        if ( connectedNetworkInformation.IsMSTPConnection() )
        {
            // On MS/TP the string must be a number from 0 to 255 for the one-byte MAC address;
            // anything else makes Byte.Parse throw, which Execute turns into a failed result.
            return new BACnetDataModel.Address(
                new BACnet_OctetString( new byte[] { (byte) ( Byte.Parse( deviceInstance ) ) } ),
                                connectedNetworkInformation.MSTPNetworkNumber );
        }
        else
        {

            // On any other link every request goes to the address from the first I-Am; before one
            // arrives the fixed one-byte MAC 2 on network 4 is used.
            return ( ( originalSenderIAmAddress == null )
                ? new BACnetDataModel.Address( new BACnet_OctetString( new byte[] { (byte) 2 } ), (uint) 4 )
                : originalSenderIAmAddress );
                  }
    }

    private void OnUnconfirmedPrivateTransferEvent( BACnetAPIs.UnconfirmedPrivateTransfer eventArgs )
    {
        // With no subscriber the payload is not decoded at all.
        if ( UnconfirmedPrivateTransferEvent != null )
        {
            byte[] data = OctetStringExtensions.GetOctetStringBytes( eventArgs.ServiceParameters );
            // Messages whose parameters yield no bytes are dropped without raising the event.
            if ( data != null )
            {
                UnconfirmedPrivateTransferEvent?.Invoke( this, new DataReceivedEventArgs( data ) );
            }
        }
    }

    private sealed partial class PrivateTransferClosure
    {
        /// <summary>
        /// Raw service parameters sent by the closure's Send.
        /// </summary>
        public byte[] payload;
        /// <summary>
        /// The client whose stack and address resolution the closure uses.
        /// </summary>
        public BacnetClient owner;
        /// <summary>
        /// Holds the vendor id given to ConfirmedPrivateTransferWithSegmentation.
        /// </summary>
        public ushort transferType;
    }
}
