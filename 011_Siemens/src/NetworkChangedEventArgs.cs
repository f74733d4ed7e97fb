/*
 * Event data holding a NetworkInformation together with the Connected value it had when the event
 * was built.
 */
using System;
using Siemens.SelvoLor.Basics.Basics.Net;

internal sealed class NetworkChangedEventArgs :
    EventArgs
{
    private bool m_connected;
    private NetworkInformation m_networkInformation;

    public NetworkChangedEventArgs(NetworkInformation ni)
    {
        // The flag is copied at construction, so later changes to ni do not change IsConnected; a
        // null ni throws here.
        IsConnected = ni.Connected;
        NetworkInfo = ni;
    }

    public bool IsConnected
    {
        get { return m_connected; }
        private set { m_connected = value; }
    }

    public NetworkInformation NetworkInfo
    {
        get { return m_networkInformation; }
        private set { m_networkInformation = value; }
    }
}
