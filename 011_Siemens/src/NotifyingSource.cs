using Siemens.SelvoLor.Basics.Infrastructure;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

internal sealed partial class NotifyingSource : IBundleProcessor, ILifecycle
{
    private EventHandler<OperationEventArgs> changedHandler;

    public NotifyingSource()
    {
    }

    /// <summary>
    /// Add and remove use a compare-and-swap loop so concurrent subscribers never overwrite each
    /// other's change; the loop retries until the field still holds the delegate it was combined
    /// from.
    /// </summary>
    public event EventHandler<OperationEventArgs> ResultChanged
    {
        add
        {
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
        // Execute runs on a thread-pool task, so callers can await it without blocking;
        // ConfigureAwait(false) avoids resuming on the caller's context.
        return await Task<OpResult<IByteStream, ErrorInfo>>.Factory.StartNew(() => Execute(request)).ConfigureAwait(false);
    }

    public RevisionKey GetRevisionKey()
    {
        return new RevisionKey(1155, 22336);
    }

    public IEnumerable<NameValue> GetItems()
    {
        return EnumerateItems();
    }

    protected void OnChanged(OperationEventArgs e)
    {
        // The handler is read once into a temporary by the null-conditional, so a concurrent
        // unsubscribe cannot cause a null call.
        this.changedHandler?.Invoke(this, e);
    }
}
