using System;
using System.Collections.Generic;
using System.Diagnostics;
using Siemens.BT.Messaging;

/// <summary>
/// Answers registry queries from the entries held by the given router.
/// </summary>
internal sealed class ServiceRegistryHandler :
    Siemens.BT.Messaging.IBLServiceRegistry.IRegistryService
{
    protected IMessageRouter registry;

    public ServiceRegistryHandler(IMessageRouter router)
    {
        registry = router;
    }

    /// <summary>
    /// Gets the interface version.
    /// </summary>
    /// <returns> A <see cref="string" />. </returns>
    public string GetInterfaceVersion()
    {
        // Fixed reply that works as a liveness check rather than a version number.
        return "pong";
    }

    /// <summary>
    /// Gets the version.
    /// </summary>
    /// <param name="requestdata"> The request data. </param>
    /// <returns> A get version result object. </returns>
    public GetVersionResult GetVersion(
        GetVersionData requestdata)
    {
        // Null request data looks up a null service uri.
        var serviceUri = requestdata != null ? requestdata.GetServiceUri() : null;
        var getVersionResult = new GetVersionResult();
        try
        {
            IMessageTransport site = registry.GetWebServiceEntry(serviceUri);
            getVersionResult.SetVersion(site.GetVersionString());
        }
        catch (System.Collections.Generic.KeyNotFoundException)
        {
            Trace.WriteLine(string.Format(System.Globalization.CultureInfo.InvariantCulture, "GetVersion() could not find service for Uri={0}, returning empty version string.", serviceUri));
        }
        return getVersionResult;
    }

    /// <summary>
    /// Gets the list of services.
    /// </summary>
    /// <param name="requestdata"> The request data. </param>
    /// <returns> A get service list result object. </returns>
    public GetServiceListResult GetServiceList(
        GetServiceListData requestdata)
    {
        // Always returns a list, empty when the router holds no entries.
        var getServiceListresult = new GetServiceListResult();
        getServiceListresult.SetServiceEntries(new List<ServiceEntry>());
        foreach (IMessageTransport entry in registry)
        {
            ServiceEntry serviceEntry = new ServiceEntry();
            serviceEntry.SetServiceName(entry.GetServiceUri());
            serviceEntry.SetServiceVersion(entry.GetVersionString());
            getServiceListresult.GetServiceEntries().Add(serviceEntry);

        }
        return getServiceListresult;
    }

    public GetCapabilitiesResult GetCapabilities(
        GetCapabilitiesData requestData)
    {
        // Returns an empty result; no capabilities are reported.
        var getCapabilitiesResult = new GetCapabilitiesResult();
        return getCapabilitiesResult;
    }
}
