/*
 * Lifecycle-managed processor that reports results to subscribed handlers and processes requests
 * asynchronously. Each request yields either a byte stream or error information, and callers can
 * also query system properties and offline targets.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Siemens.SelvoLor.Basics.Infrastructure;

internal interface IBundleProcessor : ILifecycle
{
    void AddResultHandler(EventHandler<OperationEventArgs> handler);
    void RemoveResultHandler(EventHandler<OperationEventArgs> handler);
    bool IsRunning();
    Task<OpResult<IByteStream, ErrorInfo>> ProcessAsync(NameValue request);
    bool IsConnected();
    RevisionKey GetSystemProperties();
    IEnumerable<NameValue> GetSystemOfflineTargets();
}
