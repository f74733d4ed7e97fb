/*
 * Wraps another IBundleProcessor and relays its result events to handlers registered here,
 * dropping Broken notifications whenever the wrapped service's system properties match neither
 * entry of m_systemConnectedStates. Start subscribes PublishEvent on the wrapped service and Stop
 * unsubscribes it, with m_subscriberState guarding against repeats; forwarded events reach
 * m_stateChanged through OnPublish. IsRunning also requires that connected match, while
 * IsConnected, ProcessAsync and the two property getters pass straight through to the wrapped
 * service.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

internal sealed class EventfulConnection : IBundleProcessor, ILifecycle
{
    private readonly IBundleProcessor m_smbSystemService;
    private ConnectionState m_subscriberState;
    private EventHandler<OperationEventArgs> m_stateChanged;

    /// <summary>
    /// The system counts as connected when GetSystemProperties returns a key equal, by Equals, to
    /// either entry here.
    /// </summary>
    private readonly RevisionKey[] m_systemConnectedStates = new RevisionKey[]
    {
        new RevisionKey(1155, 22336),
        new RevisionKey(2312, null)
    };

    public EventfulConnection(IBundleProcessor smbSystemService)
    {
        m_smbSystemService = smbSystemService ?? throw new ArgumentNullException(nameof(smbSystemService));
        // State starts as None, which neither Start nor Stop rejects, so either may be the first
        // call.
        SetState(ConnectionState.None);
    }

    protected ConnectionState GetState()
    {
        return m_subscriberState;
    }

    private void SetState(ConnectionState value)
    {
        m_subscriberState = value;
    }

    public void AddResultHandler(EventHandler<OperationEventArgs> handler)
    {
        // Lock-free add: reads the chain, builds a combined copy, and swaps it in only if no other
        // thread replaced the field meanwhile; otherwise it retries with the newer chain. Adding
        // the same handler twice makes it run twice.
        EventHandler<OperationEventArgs> _current = m_stateChanged;
        EventHandler<OperationEventArgs> _previous;
        do
        {
            _previous = _current;
            EventHandler<OperationEventArgs> _combined = (EventHandler<OperationEventArgs>)Delegate.Combine(_previous, handler);
            _current = Interlocked.CompareExchange(ref m_stateChanged, _combined, _previous);
        }
        while (_current != _previous);
    }

    public void RemoveResultHandler(EventHandler<OperationEventArgs> handler)
    {
        EventHandler<OperationEventArgs> _current = m_stateChanged;
        EventHandler<OperationEventArgs> _previous;
        do
        {
            _previous = _current;
            // Delegate.Remove takes out the last occurrence of handler and returns the chain
            // unchanged when handler is absent, so the exchange then simply stores the same value.
            EventHandler<OperationEventArgs> _reduced = (EventHandler<OperationEventArgs>)Delegate.Remove(_previous, handler);
            _current = Interlocked.CompareExchange(ref m_stateChanged, _reduced, _previous);
        }
        while (_current != _previous);
    }

    public bool IsConnected()
    {
        return m_smbSystemService.IsConnected();
    }

    public bool IsRunning()
    {
        bool _returnValue = m_smbSystemService.IsRunning();

        // if the underlying service reports success, check whether system is connected, else return its value
        _returnValue = _returnValue ? Connected : _returnValue;

        return _returnValue;
    }

    public void Start()
    {
        if (GetState() == ConnectionState.Subscribed)
        {
            throw new InvalidOperationException("Subscription failed because you already subscribed");
        }

        // Start adds this object's handler to the service and Stop removes it, so source events
        // are forwarded only in the Subscribed state.
        m_smbSystemService.AddResultHandler(PublishEvent);
        SetState(ConnectionState.Subscribed);
    }

    public void Stop()
    {
        if (GetState() == ConnectionState.Unsubscribed)
        {
            throw new InvalidOperationException("Unsubscription failed because you already unsubscribed");
        }

        m_smbSystemService.RemoveResultHandler(PublishEvent);
        SetState(ConnectionState.Unsubscribed);
    }

    public System.Threading.Tasks.Task<Siemens.SelvoLor.Basics.Infrastructure.OpResult<IByteStream, ErrorInfo>> ProcessAsync(NameValue propRequestObj)
    {
        return m_smbSystemService.ProcessAsync(propRequestObj);
    }

    public RevisionKey GetSystemProperties()
    {
        return m_smbSystemService.GetSystemProperties();
    }

    public IEnumerable<NameValue> GetSystemOfflineTargets()
    {
        return m_smbSystemService.GetSystemOfflineTargets();
    }

    private void PublishEvent(object sender, OperationEventArgs e)
    {
        // True when the current properties match no connected key; Connected is queried anew for
        // every incoming event, whatever its kind.
        bool _isConnected = !Connected;

        if (e.GetState() == ChangeKind.Broken && _isConnected)
        {
            // Workaround: a broken notification is dropped while the system is not in a connected state
            return;
        }

        OnPublish(e);
    }

    private void OnPublish(OperationEventArgs e)
    {
        // The null-conditional reads the field once, so a handler removed by another thread in
        // between cannot cause a null invocation.
        m_stateChanged?.Invoke(this, e);
    }

    private bool Connected
    {
        get
        {
            RevisionKey _systemConnectionState = m_smbSystemService.GetSystemProperties();

            return m_systemConnectedStates.Any(_status => _systemConnectionState.Equals(_status));
        }
    }
}
