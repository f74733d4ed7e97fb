/*
 * Lets callers subscribe and unsubscribe handlers for device events that carry payload arguments.
 */
using System;

internal interface IDeviceEventSource
{
    void AddDeviceEventHandler(EventHandler<PayloadEventArgs2> handler);
    void RemoveDeviceEventHandler(EventHandler<PayloadEventArgs2> handler);
}
