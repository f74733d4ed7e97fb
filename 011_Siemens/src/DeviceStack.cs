/*
 * Implements IStack as a plain holder: Transport, Connection and InstanceName read readonly fields
 * that the empty constructor never assigns, so they stay null, and Settings builds a new
 * ConnectionSettings on every read.
 */
using System.Collections.Generic;
using Siemens.SelvoLor.DeviceAccessTransports.Interfaces;

internal sealed class DeviceStack : IStack
{
    private readonly ITransport transport;
    private readonly IConnectionMgmt connection;

    private readonly string instanceName;
    public DeviceStack()
    {

    }

    private IDictionary<string, string> properties;

    public ITransport Transport { get { return transport; } }

    public IConnectionMgmt Connection { get { return connection; } }

    public IConnectionSettings Settings { get { return new ConnectionSettings(); } }

    public string InstanceName { get { return instanceName; } }

    public IDictionary<string, string> GetProperties()
    {
        return properties;
    }

    public void SetProperties(IDictionary<string, string> value)
    {
        // Stores the caller's dictionary reference, and GetProperties returns that same object, or
        // null until this is called.
        properties = value;
    }
}
