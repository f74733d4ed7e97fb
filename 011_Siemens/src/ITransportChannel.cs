/*
 * Disposable transport channel that offers subscriptions to connection events, a connection check,
 * and a method that opens a further channel of a given type at an address.
 */
using System;
using Siemens.SelvoLor.Services.DeviceAccessServices;

internal interface ITransportChannel : IDisposable
{
    void AddConnectionEventHandler(EventHandler<TransportEventArgs> handler);
    void RemoveConnectionEventHandler(EventHandler<TransportEventArgs> handler);
    void AddConnectionEventHandler(EventHandler<PayloadEventArgs> handler);
    void RemoveConnectionEventHandler(EventHandler<PayloadEventArgs> handler);
    bool IsConnected();
    ITransportChannel OpenTransport(TransportType transportType, string address);
}
