using System.Collections;
using System.Collections.Generic;
using static Siemens.BT.Messaging.IBLTransport;
using Siemens.SelvoLor.Services.BLRouting;

/// <summary>
/// The services a host routes messages to, by service name. A name is routed once; a later route
/// under the same name replaces it only when asked to.
/// </summary>
internal sealed class ServiceRegistry : IMessageRouter
{
    private readonly object syncRoot = new object();
    private readonly Dictionary<string, IMessageTransport> entries = new Dictionary<string, IMessageTransport>();

    public bool RouteMessage(string name, IVersionedService service, string address, bool secure, bool replace)
    {
        lock (syncRoot)
        {
            if (entries.ContainsKey(name) && !replace)
            {
                return false;
            }

            var entry = new BLServiceEntry { Service = service, ServiceName = name, Address = address };
            entry.SetIsPrimary(secure);
            entry.SetIsRunning(true);
            entries[name] = entry;
            return true;
        }
    }

    public bool AttachTransport(IMessageTransport transport)
    {
        lock (syncRoot)
        {
            if (transport == null || string.IsNullOrEmpty(transport.GetName()) || entries.ContainsKey(transport.GetName()))
            {
                return false;
            }

            entries[transport.GetName()] = transport;
            return true;
        }
    }

    /// <summary>
    /// The entry routed under the name; throws KeyNotFoundException for an unknown name.
    /// </summary>
    public IMessageTransport GetWebServiceEntry(string serviceUri)
    {
        lock (syncRoot)
        {
            return entries[serviceUri ?? string.Empty];
        }
    }

    /// <summary>
    /// The service routed under the name, or null.
    /// </summary>
    public IVersionedService FindService(string serviceUri)
    {
        lock (syncRoot)
        {
            IMessageTransport entry;
            return entries.TryGetValue(serviceUri ?? string.Empty, out entry) ? (entry as BLServiceEntry)?.Service : null;
        }
    }

    public IEnumerator GetEnumerator()
    {
        lock (syncRoot)
        {
            return new List<IMessageTransport>(entries.Values).GetEnumerator();
        }
    }
}
