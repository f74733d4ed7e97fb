/*
 * Transport contract holding a name, a version string and a service URI; services are added either
 * as objects or by name.
 */
using static Siemens.BT.Messaging.IBLTransport;

internal interface IMessageTransport
{
    void AddService(IVersionedService service);
    void AddService(string serviceName);
    string GetName();
    void SetName(string name);
    string GetVersionString();
    string GetServiceUri();
}
