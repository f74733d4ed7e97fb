/*
 * Extends start and stop with subscriptions to network changes and an attempt to start a named
 * service.
 */
using System;

internal interface ILifecycleEvents : ILifecycle
{
    void AddStatusHandler(EventHandler<NetworkChangedEventArgs> handler);
    void RemoveStatusHandler(EventHandler<NetworkChangedEventArgs> handler);
    bool TryStartService(string name, string address);
}
