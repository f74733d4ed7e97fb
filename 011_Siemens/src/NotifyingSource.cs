/*
 * Serves a list of named items as UTF-8 byte streams and exposes a result-changed event.
 * ProcessAsync runs Execute on a task, and Execute walks GetItems for the first entry whose name
 * matches the request, ignoring case. The lifecycle methods do nothing, and the availability and
 * running checks always report true. Handlers added through AddResultHandler or the event
 * accessors are kept in one delegate field that is updated without locks and raised by OnChanged.
 */
using Siemens.SelvoLor.Basics.Infrastructure;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

internal sealed partial class NotifyingSource : IBundleProcessor, ILifecycle
{
    /// <summary>
    /// Holds the combined handler list; the accessors replace it atomically rather than changing it
    /// in place.
    /// </summary>
    private EventHandler<OperationEventArgs> changedHandler;

    public NotifyingSource()
    {
    }

    public event EventHandler<OperationEventArgs> ResultChanged
    {
        add
        {
            // Each pass builds a new combined delegate from the last value read and swaps it in
            // only if the field still holds that value. If another thread changed the field
            // meanwhile, CompareExchange returns the newer value and the loop retries with it.
            EventHandler<OperationEventArgs> current = changedHandler;
            EventHandler<OperationEventArgs> previous;
            do
            {
                previous = current;
                EventHandler<OperationEventArgs> combined = (EventHandler<OperationEventArgs>)Delegate.Combine(previous, value);
                current = System.Threading.Interlocked.CompareExchange(ref changedHandler, combined, previous);
            }
            while ((object)current != previous);
        }
        remove
        {
            EventHandler<OperationEventArgs> current = changedHandler;
            EventHandler<OperationEventArgs> previous;
            do
            {
                previous = current;
                // Removing a handler that was never added leaves the list as it is, so the swap
                // still succeeds on the first pass.
                EventHandler<OperationEventArgs> remaining = (EventHandler<OperationEventArgs>)Delegate.Remove(previous, value);
                current = System.Threading.Interlocked.CompareExchange(ref changedHandler, remaining, previous);
            }
            while ((object)current != previous);
        }
    }

    public void Start()
    {
    }

    public void Stop()
    {
    }

    public bool IsAvailable()
    {
        return true;
    }

    public bool IsRunning()
    {
        return true;
    }

    public async Task<OpResult<IByteStream, ErrorInfo>> ProcessAsync(NameValue request)
    {
        // ConfigureAwait(false) lets the continuation run without returning to the caller's
        // context.
        return await Task<OpResult<IByteStream, ErrorInfo>>.Factory.StartNew(() => Execute(request)).ConfigureAwait(false);
    }

    public RevisionKey GetRevisionKey()
    {
        return new RevisionKey(1155, 22336);
    }

    public IEnumerable<NameValue> GetItems()
    {
        return GetSystemDisks();
    }

    public void AddResultHandler(EventHandler<OperationEventArgs> handler)
    {
        ResultChanged += handler;
    }

    public void RemoveResultHandler(EventHandler<OperationEventArgs> handler)
    {
        ResultChanged -= handler;
    }

    public bool IsConnected()
    {
        return IsAvailable();
    }

    public RevisionKey GetSystemProperties()
    {
        return GetRevisionKey();
    }

    public IEnumerable<NameValue> GetSystemOfflineTargets()
    {
        return GetItems();
    }

    /// <summary>
    /// Looks the requested name up among the items: a hit returns a stream holding the item's
    /// value, a miss a failure naming the request.
    /// </summary>
    private OpResult<IByteStream, ErrorInfo> Execute(NameValue request)
    {
        foreach (NameValue item in GetItems())
        {
            // With duplicate names, the first item in enumeration order wins.
            if (string.Equals(item.Name(), request.Name(), StringComparison.OrdinalIgnoreCase))
            {
                var stream = new MemoryByteStream();
                // A null item value yields an empty stream instead of an exception.
                byte[] data = System.Text.Encoding.UTF8.GetBytes(item.Value() ?? string.Empty);
                stream.WriteBytes(data, data.Length);
                return OpResult.GetSuccess<IByteStream, ErrorInfo>(stream, null);
            }
        }

        return OpResult.GetFailed<IByteStream, ErrorInfo>(null, new ErrorInfo(0, 0, "Unknown item: " + request.Name()));
    }

    protected void OnChanged(OperationEventArgs e)
    {
        // The field is read once, so a handler removed concurrently cannot turn it null between
        // the check and the call.
        this.changedHandler?.Invoke(this, e);
    }
}
