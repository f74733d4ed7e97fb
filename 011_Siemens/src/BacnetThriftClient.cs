/*
 * Wraps a generated Thrift BACnet client over a serial memory transport and turns each device
 * request into a request-data object, one Thrift call and a check of the result's error part. The
 * constructor builds the transport, the binary protocol and the client in that order, each
 * wrapping the previous one, and Open must succeed before requests go out. Transport failures
 * become a ConnectionException with a formatted message, while errors reported by the device
 * become a ProtocolResultException. Close and Dispose share one teardown that can run more than
 * once and sets the client to null, after which the methods that check the client skip the call
 * and return their empty defaults.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net.Sockets;
using Siemens.SelvoLor.Basics.BAMsg;
using Siemens.SelvoLor.DeviceAccessTransports.Interfaces;
using Siemens.SelvoLor.Services.DeviceAccessServices;
using Siemens.BT.ThriftedBACnet;
using Thrift.Protocol;
using Thrift.Transport;

/// <summary>
/// BACnet client that sends requests through a Thrift binary protocol over a serial transport.
/// </summary>
internal sealed class BacnetThriftClient : IPropertyWriter, IDisposable
{
    /// <summary>
    /// Owned by this instance and disposed last. Open judges its connection only by whether the
    /// transport's Label is set afterwards.
    /// </summary>
    private MemoryTransportBase transport;
    /// <summary>
    /// Set to null on teardown. ReadPropertyValue, AcknowledgeAlarm, both multiple reads, ReadRange
    /// and both property writes check it and return their defaults when it is null.
    /// </summary>
    private Siemens.BT.ThriftedBACnet.ThriftedBACnet.Client thriftClient;
    private TProtocol protocol;
    private bool disposed;
    private TransportType transportType = TransportType.BACnetMstp;

    public BacnetThriftClient(int portIdentifier, int deviceInstance)
    {
        // The platform proxy creates the serial transport for this port and device; nothing is
        // opened until Open is called.
        transport = PlatformProxy.GetInstance().CreateSerialTransport(portIdentifier, deviceInstance);
        protocol = new TBinaryProtocol(transport);
        // The protocol wraps the transport and the client wraps the protocol, so teardown releases
        // them in reverse: client, then protocol, then transport.
        thriftClient = new Siemens.BT.ThriftedBACnet.ThriftedBACnet.Client(protocol);
    }

    /// <summary>
    /// Opens the transport; closes the client again if no connection was made.
    /// </summary>
    public bool Open()
    {
        bool opened = true;
        // Transport and socket failures are swallowed here, so success is judged from the
        // transport's state after the attempt rather than from an exception.
        try
        {
            transport.Open();
        }
        catch (TTransportException)
        {
        }
        catch (SocketException)
        {
        }
        // A null Label after the attempt counts as failure. The client is torn down at once, which
        // leaves the Thrift client null for any later call.
        if (transport.Label == null)
        {
            opened = false;
            Close();
        }
        return opened;
    }

    public void Close()
    {
        DisposeCore(true);
    }

    /// <summary>
    /// Reads a single property of an object.
    /// </summary>
    public BundleItem ReadPropertyValue(int deviceInstance, int objectId, int propertyId)
    {
        ReadPropertyResult result;
        ReadPropertyData data;
        // Returned still empty when the client is null and nothing is sent.
        BundleItem item = new BundleItem();
        if (thriftClient != null)
        {
            try
            {
                data = new ReadPropertyData();
                data.ety(deviceInstance);
                data.etz(objectId);
                data.eua(propertyId);
                result = thriftClient.ReadProperty(data);
                if (result != null)
                {
                    // An access error counts only when it is present and has a nonzero code. The
                    // message joins the result-code name and the device error-class name with a
                    // separator from the string table.
                    if (result.Property().GetPropertyAccessError() != null && result.Property().GetPropertyAccessError().ErrCode() != 0)
                    {
                        DeviceErrorCode deviceError = (DeviceErrorCode)result.Property().GetPropertyAccessError().ErrClass();
                        throw new ProtocolResultException(((ProtocolResultCode)result.Property().GetPropertyAccessError().ErrCode()).ToString() + StringTable.bnp(1032882105) + deviceError.ToString());
                    }
                    // The converter receives only the property, so the requested object id is set
                    // on the item afterwards.
                    item = ValueConverter.FromPropertyInfo(result.Property());
                    item.SetId((uint)objectId);
                }
                else
                {
                    // A null result is reported as a protocol error, not as an empty read.
                    throw new ProtocolResultException(ErrorMessages.bat());
                }
            }
            catch (TTransportException ex)
            {
                // Only transport failures are wrapped, with the inner exception kept. The
                // ProtocolResultException thrown above is not a TTransportException, so it passes
                // through unchanged.
                throw new ConnectionException(string.Format(CultureInfo.CurrentCulture, StringTable.bnp(1032897485), ErrorMessages.axy(), ex.Message), ex);
            }
        }
        return item;
    }

    /// <summary>
    /// Acknowledges an alarm on a device.
    /// </summary>
    public bool AcknowledgeAlarm(int deviceInstance, int objectId, int eventState, System.DateTime timeStamp, string ackSource)
    {
        AcknowledgeAlarmResult result;
        AcknowledgeAlarmData data;
        // Stays true whenever no exception escapes, including when the client is null and no
        // request is sent.
        bool acknowledged = true;
        if (thriftClient != null)
        {
            try
            {
                AcknowledgeAlarmData request = new AcknowledgeAlarmData();
                request.DeviceInstance(deviceInstance);
                request.EventObjectId(objectId);
                request.EventState(eventState);
                // The Thrift timestamp starts empty and is filled further down with the formatted
                // time text.
                request.EventTimeStamp(new Siemens.BT.ThriftedBACnet.DateTime());
                request.AckSource(ackSource);
                data = request;
                // The timestamp is sent as text formatted with a pattern from the string table
                // under the invariant culture, so the text does not depend on the machine's
                // locale.
                data.EventTimeStamp().TheDateTime(timeStamp.ToString(StringTable.bnp(1032882083), CultureInfo.InvariantCulture));
                result = thriftClient.AcknowledgeAlarm(data);
                // __isset.error is the Thrift flag for whether the optional error field was
                // received; here that flag alone decides failure, not the code value.
                if (result.__isset.error)
                {
                    ErrorClass errorClass = (ErrorClass)result.Error().ErrClass();
                    ProtocolResultCode resultCode = (ProtocolResultCode)result.Error().ErrCode();
                    throw new ProtocolResultException(string.Concat(errorClass.ToString(), StringTable.bnp(1032882009), resultCode.ToString()));
                }
            }
            catch (TTransportException ex)
            {
                throw new ConnectionException(string.Format(CultureInfo.CurrentCulture, StringTable.bnp(1032897485), ErrorMessages.axy(), ex.Message), ex);
            }
            catch (Exception ex)
            {
                // Catches everything else thrown inside the try, including the
                // ProtocolResultException raised just above, and rethrows it with only its
                // message. The ConnectionException from the sibling handler is not caught here,
                // because it is thrown from a catch block.
                throw new ProtocolResultException(ex.Message);
            }
        }
        return acknowledged;
    }

    /// <summary>
    /// Reads several properties of an object.
    /// </summary>
    public List<BundleItem> ReadPropertyMultiple(int deviceInstance, int objectId, List<int> propertyIds)
    {
        // Stays empty when the client is null.
        List<BundleItem> items = new List<BundleItem>();
        if (thriftClient != null)
        {
            try
            {
                ReadPropertyMultipleData data = new ReadPropertyMultipleData();
                data.eub(deviceInstance);
                data.euc(objectId);
                data.eub(propertyIds);
                ReadPropertyMultipleResult result = thriftClient.ReadPropertyMultiple(data);
                if (result.__isset.error)
                {
                    // Unlike the other requests, a device error here raises a ConnectionException
                    // with no message.
                    throw new ConnectionException();
                }
                // Each returned property converts one-to-one into a bundle item, in the result's
                // order.
                items = result.Properties().ConvertAll(property => ValueConverter.FromPropertyInfo(property));
            }
            catch (TTransportException ex)
            {
                throw new ConnectionException(string.Format(CultureInfo.CurrentCulture, StringTable.bnp(1032897485), ErrorMessages.axy(), ex.Message), ex);
            }
        }
        return items;
    }

    /// <summary>
    /// Restarts a device with the given start state and password.
    /// </summary>
    public void WritePropertyValue(int deviceInstance, PropertyValue startState, string password)
    {
        try
        {
            RestartDeviceData data = new RestartDeviceData();
            data.SetDeviceInstance(deviceInstance);
            data.SetStartState((int)startState);
            data.SetPassword(password);
            // Whatever the method's name, the request sent is a device restart carrying the start
            // state as an integer and the password.
            RestartDeviceResult result = thriftClient.RestartDevice(data);
            if (result.__isset.error)
            {
                ErrorClass errorClass = (ErrorClass)result.GetError().ErrClass();
                ProtocolResultCode resultCode = (ProtocolResultCode)result.GetError().ErrCode();
                // The message joins the error-class name and the result-code name with a separator
                // from the string table.
                throw new ProtocolResultException(string.Concat(errorClass.ToString(), StringTable.bnp(1032882009), resultCode.ToString()));
            }
        }
        catch (TTransportException ex)
        {
            throw new ConnectionException(string.Format(CultureInfo.CurrentCulture, StringTable.bnp(1032897485), ErrorMessages.axy(), ex.Message), ex);
        }
    }

    /// <summary>
    /// Reads several properties of an object as raw data.
    /// </summary>
    public byte[] ReadPropertyMultipleRaw(int deviceInstance, int objectId, List<int> propertyIds)
    {
        ReadPropertyMultipleData data;
        ReadPropertyMultipleResultEx result;
        // Stays null when the client is null and no request is sent.
        byte[] rawValue = null;
        if (thriftClient != null)
        {
            try
            {
                data = new ReadPropertyMultipleData();
                data.eub(deviceInstance);
                data.euc(objectId);
                data.eub(propertyIds);
                result = thriftClient.ReadPropertyMultipleEx(data);
                if (result.__isset.error)
                {
                    ProtocolResultCode resultCode;
                    ErrorClass errorClass = (ErrorClass)result.Error().ErrClass();
                    resultCode = (ProtocolResultCode)result.Error().ErrCode();
                    // Here the result code is attached to the exception as well as put in its
                    // message, so callers can branch on it without parsing text.
                    throw new ProtocolResultException(string.Concat(errorClass.ToString(), StringTable.bnp(1032882009), resultCode.ToString()), resultCode);
                }
                // Returns the still-encoded property bytes; decoding is left to the caller.
                rawValue = result.PropRawValue();
            }
            catch (TTransportException ex)
            {
                // Attaches a result code: a transport timeout maps to TIMEOUT, and every other
                // transport failure maps to DEVICE_UNREACHABLE.
                throw new ConnectionException(string.Format(CultureInfo.CurrentCulture, StringTable.bnp(1032897485), ErrorMessages.axy(), ex.Message), ex, ex.Type == TTransportException.ExceptionType.TimedOut ? ProtocolResultCode.TIMEOUT : ProtocolResultCode.DEVICE_UNREACHABLE);
            }
        }
        return rawValue;
    }

    /// <summary>
    /// Reads a range of a list property.
    /// </summary>
    BundleItem IPropertyWriter.ReadPropertyRaw(int deviceInstance, int objectId, int propertyId)
    {
        // Forwards to ReadRange, so callers going through IPropertyWriter get a range read, not a
        // plain property read.
        return ReadRange(deviceInstance, objectId, propertyId);
    }

    public BundleItem ReadRange(int deviceInstance, int objectId, int propertyId)
    {
        BundleItem item = new BundleItem();
        if (thriftClient != null)
        {
            try
            {
                ReadRangeData data = new ReadRangeData();
                data.DeviceInstance(deviceInstance);
                data.ObjectId(objectId);
                data.PropertyId(propertyId);
                ReadRangeResult result = thriftClient.ReadRange(data);
                // A device error does not throw here. The item carries the formatted error as its
                // value and the requested property id as invariant text, so callers see the
                // failure in the returned data.
                if (result.__isset.error)
                {
                    item.SetValue(ValueConverter.FormatError(result.GetError()));
                    item.SetPropertyId(propertyId.ToString(CultureInfo.InvariantCulture));
                }
                else
                {
                    // Replaces the pre-built empty item entirely with the converted property.
                    item = ValueConverter.FromPropertyInfo(result.GetProperty());
                }
            }
            catch (TTransportException ex)
            {
                throw new ConnectionException(string.Format(CultureInfo.CurrentCulture, StringTable.bnp(1032897485), ErrorMessages.axy(), ex.Message), ex);
            }
        }
        return item;
    }

    /// <summary>
    /// Writes a property given as property information.
    /// </summary>
    public void WritePropertyInfo(int deviceInstance, int objectId, PropertyInfo property, int priority)
    {
        if (thriftClient != null)
        {
            try
            {
                WritePropertyData data = new WritePropertyData();
                data.SetDeviceInstance(deviceInstance);
                data.SetObjectId(objectId);
                data.SetProperty(property);
                data.SetPriority(priority);
                WritePropertyResult result = thriftClient.WriteProperty(data);
                // A null result, a missing error or error code 0 all count as success, and only
                // the code name goes into the exception message.
                if (result != null && result.GetError() != null && result.GetError().ErrCode() != 0)
                {
                    throw new ProtocolResultException(((ProtocolResultCode)result.GetError().ErrCode()).ToString());
                }
            }
            catch (TTransportException ex)
            {
                throw new ConnectionException(string.Format(CultureInfo.CurrentCulture, StringTable.bnp(1032897485), ErrorMessages.axy(), ex.Message), ex);
            }
        }
    }

    /// <summary>
    /// Writes a property given as raw encoded value.
    /// </summary>
    public void WritePropertyBytes(int deviceInstance, int objectId, int propertyId, byte[] rawValue, int priority)
    {
        if (thriftClient != null)
        {
            try
            {
                WritePropertyDataEx data = new WritePropertyDataEx();
                data.SetDeviceInstance(deviceInstance);
                data.SetObjectId(objectId);
                data.SetPropId(propertyId);
                data.SetPropRawValue(rawValue);
                data.SetPriority(priority);
                WritePropertyResult result = thriftClient.WritePropertyEx(data);
                if (result != null && result.GetError() != null && result.GetError().ErrCode() != 0)
                {
                    // Only the exact pair of error class 2 and code 64 is accepted as success. For
                    // example, class 2 with code 31, or class 1 with code 64, still throws.
                    if (result.GetError().ErrClass() != 2 || result.GetError().ErrCode() != 64)
                    {
                        throw new ProtocolResultException(((ProtocolResultCode)result.GetError().ErrCode()).ToString());
                    }
                }
            }
            catch (TTransportException ex)
            {
                throw new ConnectionException(string.Format(CultureInfo.CurrentCulture, StringTable.bnp(1032897485), ErrorMessages.axy(), ex.Message), ex);
            }
        }
    }

    private void DisposeCore(bool disposing)
    {
        // The disposed flag makes repeated Close or Dispose calls do nothing.
        if (!disposed)
        {
            // Members are released only when disposing is true, and both callers pass true.
            if (disposing)
            {
                if (thriftClient != null)
                {
                    thriftClient.Dispose();
                    thriftClient = null;
                }
                if (protocol != null)
                {
                    protocol.Dispose();
                    protocol = null;
                }
                if (transport != null)
                {
                    transport.Dispose();
                    transport = null;
                }
            }
            disposed = true;
        }
    }

    public void Dispose()
    {
        DisposeCore(true);
        GC.SuppressFinalize(this);
    }
}
