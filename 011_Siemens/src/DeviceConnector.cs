/*
 * Opens a DICP service client for a chosen connection type. The transport, wait timeouts, host
 * address and port are picked from that type and from an optional settings dictionary. The client,
 * timeouts and port live in fields of the DicpServiceClient base, so an instance holds at most one
 * client, and a second Connect fails while that client exists. Discovery, disconnection and the
 * connection info all work through this shared state.
 */
using Siemens.SelvoLor.DeviceAccessTransports.Interfaces;
using Siemens.SelvoLor.Services.DeviceAccessServices;
using System;
using System.Globalization;

internal sealed class DeviceConnector : DicpServiceClient, IConnectionService, IDicpServiceBase
{
	private bool connected;

	public ConnectionStatus Connect(ConnectionType connectionType, IConnectionSettings settings)
	{
		ActiveConnection(connectionType);
		// Within this class, an existing client is cleared only when a newly created one comes up
		// inactive.
		if (dicpClient != null)
		{
			return ConnectionStatus.Failed;
		}
		TransportType transportType = TransportType.TransportTypeUDP;
		// This key's presence, whatever its value, forces an IP connection and also keeps the host
		// address setting from being read below.
		if (settings != null && settings.Setting != null && settings.Setting.ContainsKey(StringTable.bnp(1032900048)))
		{
			connectionType = ConnectionType.ConnectionTypeIP;
		}
		switch (connectionType)
		{
		// IP types wait 6000 first and 1000 per retry, while BMS666 and PAE use the reverse. NIC
		// and unlisted types keep the inherited timeouts, and unlisted types also stay on UDP.
		case ConnectionType.ConnectionTypeIP:
		case ConnectionType.TCPIP_S:
			transportType = TransportType.TransportTypeUDP;
			firstWaitTimeout = 6000;
			retryWaitTimeout = 1000;
			break;
		case ConnectionType.BMS666:
		case ConnectionType.PAE:
			transportType = TransportType.Ethernet;
			firstWaitTimeout = 1000;
			retryWaitTimeout = 6000;
			break;
		case ConnectionType.NIC:
			transportType = TransportType.CAN;
			break;
		}
		string hostAddress = string.Empty;
		// The host address comes from settings only for types other than TCPIP_S and only without
		// the forcing key; otherwise it stays empty.
		if (connectionType != ConnectionType.TCPIP_S && settings != null && settings.Setting != null && settings.Setting.ContainsKey(StringTable.bnp(1032900038)) && !settings.Setting.ContainsKey(StringTable.bnp(1032900048)))
		{
			hostAddress = settings.Setting[StringTable.bnp(1032900038)];
		}
		defaultStatus = ProtocolSettings.ConfigPort;
		// ActiveConnection() was given the type before the IP override above. A non-numeric port
		// setting makes Convert.ToInt32 throw FormatException.
		if (ActiveConnection() != ConnectionType.BMS666 && settings != null && settings.Setting != null && settings.Setting.ContainsKey(StringTable.bnp(1032900086)))
		{
			defaultStatus = Convert.ToInt32(settings.Setting[StringTable.bnp(1032900086)], CultureInfo.InvariantCulture);
		}
		dicpClient = new DicpServiceClient2(connectionType, transportType, hostAddress, defaultStatus, responseRouter);
		// An inactive client is dropped so that a later Connect can try again.
		if (!dicpClient.IsActive)
		{
			dicpClient = null;
			return ConnectionStatus.Failed;
		}
		SetConnected(false);
		return ConnectionStatus.CONNECTIONOK;
	}

	public int DisconnectDevice()
	{
		SetConnected(true);
		return GetLastError();
	}

	public DeviceSearchResult GetConnection(int timeout)
	{
		SetConnected(true);
		return DiscoverAllWithTimeout(timeout);
	}

	public string GetAuthenticationToken()
	{
		// Returns null before a successful Connect.
		if (dicpClient == null)
		{
			return null;
		}
		return (dicpClient as DicpServiceClient2).GetConnectionInfo();
	}

	public bool IsConnected()
	{
		return false;
	}

	public void SetConnected(bool value)
	{
		connected = value;
	}

	public int InitializeConnection(string host, int port, string deviceId, string user, string token)
	{
		return 0;
	}
}
