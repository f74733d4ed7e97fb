/*
 * Checks access for a configured connection, resolves the host to a request processor and an
 * address, then opens sessions on points under that address. Connect must run before ReadPoint,
 * which uses the processor and address that Connect stores. The client mode starts as cpl. Connect
 * can raise it to cpp and later drops it back to cpl when the device version is too old; ReadPoint
 * also drops it for one specific point.
 */
using Siemens.SelvoLor.Services.DeviceAccessServices;
using System.Globalization;

internal sealed class ConnectionRouter
{
	private IRequestProcessor requestProcessor;

	private string address;

	private VersionChecker.ClientMode clientMode = VersionChecker.ClientMode.cpl;

	public ConnectionRouter()
	{
	}

	/// <summary>
	/// Returns null before Connect has run.
	/// </summary>
	public string GetAddress()
	{
		return address;
	}

	/// <summary>
	/// This method only ever raises the mode to cpp and never lowers it, so any return to cpl comes
	/// from Connect or ReadPoint.
	/// </summary>
	private void UpdateClientMode(ConnectionType connectionType, bool isDefault)
	{
		if ((connectionType == ConnectionType.ConnectionTypeIP || connectionType == ConnectionType.NIC) && !isDefault && VersionChecker.IsSupported())
		{
			clientMode = VersionChecker.ClientMode.cpp;
		}
	}

	public void Connect(ConnectionConfig config)
	{
		try
		{
			UpdateClientMode(config.GetConnectionType(), config.GetIsDefault());
			switch (config.GetConnectionType())
			{
			case ConnectionType.ConnectionTypeIP:
			case ConnectionType.TCPIP_S:
				ServiceLocator2.GetInstance().CheckAccessForInstance(config.GetHost(), config.GetPort(), config.GetHostName());
				break;
			case ConnectionType.BMS666:
				ServiceLocator2.GetInstance().CheckLogin(config.GetHost(), config.GetEndpoint());
				break;
			case ConnectionType.PAE:
				// For PAE, a login check is used when the host name equals the invariant text of
				// MaxIdentifier or the configuration is secure or read-only. Every other PAE setup
				// checks access on ConfigPort instead of the configured port.
				if (object.Equals(config.GetHostName(), ProtocolSettings.MaxIdentifier.ToString(CultureInfo.InvariantCulture)) || config.GetUseSecure() || config.GetIsReadOnly())
				{
					ServiceLocator2.GetInstance().CheckLogin(config.GetHost(), config.GetEndpoint());
				}
				else
				{
					ServiceLocator2.GetInstance().CheckAccessForInstance(config.GetHost(), ProtocolSettings.ConfigPort, config.GetHostName());
				}
				break;
			case ConnectionType.NIC:
				ServiceLocator2.GetInstance().CheckAccess(config.GetHost(), config.GetEndpoint(), config.GetHostName());
				break;
			}
		}
		catch (ConnectionException ex)
		{
			// Only ConnectionException is rewrapped here, with its message placed between two
			// fixed texts and the original kept as the inner exception; other exception types pass
			// through unchanged.
			throw new ConnectionException(ErrorMessages.axi() + StringTable.bnp(1032897432) + ex.Message + StringTable.bnp(1032897409), ex);
		}
		ServiceLocator2.GetInstance().TryGetAddress(config.GetHost(), out requestProcessor, out address);
		// A missing processor ends Connect with an exception, so after a successful Connect the
		// processor that ReadPoint uses is set.
		if (requestProcessor == null)
		{
			throw new ConnectionException(ErrorMessages.axi(), null);
		}
		// The version string the processor returns for the address must meet a fixed minimum;
		// otherwise the cpp mode is abandoned.
		if (!VersionChecker.IsVersionAtLeast(requestProcessor.ProcessRequest(GetAddress()), StringTable.bnp(1032882091), true))
		{
			clientMode = VersionChecker.ClientMode.cpl;
		}
	}

	public INotifier ReadPoint(string point)
	{
		string text = string.Empty;
		// Reading this one point forces cpl, and the mode stays cpl for later reads until Connect
		// raises it again.
		if (point == StringTable.bnp(1032908841))
		{
			clientMode = VersionChecker.ClientMode.cpl;
		}
		// The point is appended with no separator, so address "a" and point "b" give "ab".
		text = GetAddress() + point;
		return RequestFactory.CreateSession(requestProcessor.GetTransport(), text, clientMode, string.Empty);
	}
}
