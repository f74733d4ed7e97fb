using System;
using System.Collections.Generic;

/// <summary>
/// Device data service that reads and writes properties of one device through the Thrift BACnet client.
/// </summary>
internal sealed class DeviceSession3 : IDeviceDataService, IDisposable
{
    private BacnetThriftClient client;
    private int portIdentifier;
    private int deviceInstance;
    private bool disposed;

    public DeviceSession3(int portIdentifier, int deviceInstance)
    {
        this.portIdentifier = portIdentifier;
        this.deviceInstance = deviceInstance;
    }

    /// <summary>
    /// Creates the client and opens its transport.
    /// </summary>
    public void Connect()
    {
        // A new client is created each time; the previous one is not closed here.
        client = new BacnetThriftClient(portIdentifier, deviceInstance);
        // Open returns false when no connection was made and has already released the client's
        // transport.
        if (!client.Open())
        {
            // The failed client stays referenced, so later reads go to a closed client rather than
            // hitting the null checks.
            throw new ConnectionException(ErrorMessages.aya());
        }
    }

    public void Dispose()
    {
        DisposeCore(true);
        // There is no finalizer to suppress; the call keeps the standard dispose pattern.
        GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Reads several properties of an object as raw data.
    /// </summary>
    public byte[] ReadPropertyMultiple(int objectId, List<int> propertyIds)
    {
        byte[] data = null;
        // Returns null with no request sent when not connected or propertyIds is null.
        if (client != null && propertyIds != null)
        {
            try
            {
                data = client.ReadPropertyMultipleRaw(deviceInstance, objectId, propertyIds);
            }
            catch (ProtocolResultException)
            {
                // Rethrown unchanged so the handler below does not rewrap it.
                throw;
            }
            catch (ConnectionException ex)
            {
                // Connection failures reach callers as protocol failures, so callers only need to
                // catch one exception type.
                throw new ProtocolResultException(ex.Message);
            }
        }
        return data;
    }

    /// <summary>
    /// Reads a single property of an object.
    /// </summary>
    public BundleItem ReadProperty(int objectId, int propertyId)
    {
        BundleItem item;
        if (client != null)
        {
            try
            {
                item = client.ReadPropertyValue(deviceInstance, objectId, propertyId);
            }
            catch (ProtocolResultException)
            {
                throw;
            }
            catch (ConnectionException ex)
            {
                throw new ProtocolResultException(ex.Message);
            }
        }
        else
        {
            // Returns null when not connected, while the client returns an empty item when its own
            // Thrift client is gone.
            return null;
        }
        return item;
    }

    /// <summary>
    /// Acknowledges an alarm on a device.
    /// </summary>
    public bool AcknowledgeAlarm(int targetDeviceInstance, int objectId, int eventState, DateTime timeStamp, string ackSource)
    {
        bool acknowledged = false;
        if (client != null)
        {
            try
            {
                // targetDeviceInstance is used instead of the session's deviceInstance, so alarms
                // on other devices can be acknowledged.
                acknowledged = client.AcknowledgeAlarm(targetDeviceInstance, objectId, eventState, timeStamp, ackSource);
            }
            catch (ProtocolResultException)
            {
                throw;
            }
            catch (ConnectionException ex)
            {
                // As in the read methods, transport failures surface as protocol failures.
                throw new ProtocolResultException(ex.Message);
            }
        }
        // False both when not connected and when the client reports no acknowledgement.
        return acknowledged;
    }

    /// <summary>
    /// Writes the given property values; returns false if any write failed.
    /// </summary>
    public bool WriteProperties(int targetDeviceInstance, IList<PropertyWriteArguments> arguments)
    {
        // An empty or null list counts as fully written.
        bool allWritten = true;
        if (arguments != null)
        {
            // Continues after a failed item so the remaining writes are still attempted; the
            // result only says whether any write failed.
            foreach (PropertyWriteArguments argument in arguments)
            {
                try
                {
                    // Unlike the read methods there is no null check on client, and a null
                    // present-priority index throws InvalidOperationException, which counts as a
                    // failed write.
                    client.WritePropertyBytes(targetDeviceInstance, (int)argument.GetSlot(), argument.GetSequence(), argument.GetPayload(), (int)argument.GetPresentPriorityIndex().Value);
                }
                catch (ConnectionException)
                {
                    allWritten = false;
                }
                catch (ProtocolResultException)
                {
                    allWritten = false;
                }
                catch (InvalidOperationException)
                {
                    allWritten = false;
                }
            }
        }
        return allWritten;
    }

    private void Disconnect()
    {
        // Safe to call repeatedly because client is cleared after closing.
        if (client != null)
        {
            client.Close();
            client = null;
        }
    }

    private void DisposeCore(bool disposing)
    {
        if (disposed)
        {
            return;
        }
        if (disposing)
        {
            Disconnect();
        }
        // Marked disposed even when disposing is false.
        disposed = true;
    }
    /// <summary>
    /// Connects again: a new client for the same device.
    /// </summary>
    void IDeviceDataService.Reset()
    {
        Connect();
    }

    byte[] IDeviceDataService.ReadBytes(int instance, List<int> indices)
    {
        return ReadPropertyMultiple(instance, indices);
    }

    BundleItem IDeviceDataService.ReadLimitEnable(int instance, int limitEnable)
    {
        return ReadProperty(instance, limitEnable);
    }

    bool IDeviceDataService.Acknowledge(int objectType, int instance, int eventState, DateTime timeStamp, string source)
    {
        return AcknowledgeAlarm(objectType, instance, eventState, timeStamp, source);
    }
}
