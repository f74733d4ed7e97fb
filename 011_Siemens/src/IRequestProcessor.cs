/*
 * Request processor contract that registers filters, status callbacks and named Thrift processors.
 * It handles requests as strings, returns string responses, and exposes its name, handler and
 * versioned transport.
 */
using Thrift;

internal interface IRequestProcessor
{
    bool RegisterFilter(ContextFilter filter);
    bool RegisterStatusCallback(StatusCallback callback, bool enabled);
    bool RegisterNamedCallback(string name, StatusCallback callback, bool enabled, bool replace);
    bool RegisterProcessor(string name, string service, TProcessor processor, ContextFilter filter);
    string ProcessRequest(string request);
    string GetProcessorName();
    Siemens.BT.Messaging.IBLTransport.IVersionedService GetTransport();
    string GetHandler();
}
