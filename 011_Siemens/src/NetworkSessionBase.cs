/*
 * Holds the mode, network information and a started/stopped state for session subclasses.
 * Subclasses implement TryStartService and report status changes through RaiseStateChanged. The
 * state begins at Initial, and Start and Stop each refuse to repeat the current state.
 */
using Siemens.SelvoLor.Basics.Basics.Net;
using System;

/// <summary>
/// Base of a network session with start and stop state
/// </summary>
internal abstract class NetworkSessionBase : ILifecycleEvents, ILifecycle
{
	private ConnectionState _state;
	private NetworkInformation _networkInfo;
	private ConnectionMode _mode;

	/// <summary>
	/// Private, so outside code subscribes only through AddStatusHandler and RemoveStatusHandler.
	/// </summary>
	private event EventHandler<NetworkChangedEventArgs> StatusChanged;

	public abstract bool TryStartService(string name, string address);

	protected NetworkSessionBase(ConnectionMode mode)
	{
		SetMode(mode);
		State = ConnectionState.Initial;
	}

	private ConnectionState State
	{
		get { return _state; }
		set { _state = value; }
	}

	public void AddStatusHandler(EventHandler<NetworkChangedEventArgs> handler)
	{
		StatusChanged += handler;
	}

	public void RemoveStatusHandler(EventHandler<NetworkChangedEventArgs> handler)
	{
		StatusChanged -= handler;
	}

	public NetworkInformation NetworkInfo
	{
		get { return _networkInfo; }
	}

	protected void SetNetworkInfo(NetworkInformation networkInfo)
	{
		_networkInfo = networkInfo;
	}

	public ConnectionMode Mode
	{
		get { return _mode; }
	}

	protected void SetMode(ConnectionMode mode)
	{
		_mode = mode;
	}

	/// <summary>
	/// True only when the mode's underlying value is 0 or 1; subclasses may override this.
	/// </summary>
	public virtual bool IsConnected()
	{
		int modeValue = (int)Mode;
		return modeValue == 0 || modeValue == 1;
	}

	public virtual void Start()
	{
		if (State == ConnectionState.Started)
		{
			throw new InvalidOperationException("The session is already started.");
		}
		State = ConnectionState.Started;
	}

	/// <summary>
	/// Stop straight from Initial is allowed, as is Start after Stop; only a second Stop in a row
	/// throws.
	/// </summary>
	public virtual void Stop()
	{
		if (State == ConnectionState.Stopped)
		{
			throw new InvalidOperationException("The session is already stopped.");
		}
		State = ConnectionState.Stopped;
	}

	protected void RaiseStateChanged(NetworkChangedEventArgs e)
	{
		StatusChanged?.Invoke(this, e);
	}
}
