/*
 * Enumerable router that routes named services to addresses, attaches transports and looks up
 * entries by service URI.
 */
using System.Collections;
using static Siemens.BT.Messaging.IBLTransport;

internal interface IMessageRouter : IEnumerable
{
    bool RouteMessage(string name, IVersionedService service, string address, bool secure, bool replace);
    bool AttachTransport(IMessageTransport transport);
    IMessageTransport GetWebServiceEntry(string serviceUri);
}
