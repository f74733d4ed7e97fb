using Siemens.SelvoLor.Basics;

/// <summary>
/// Class representing the available properties of the Utility service.
/// </summary>
internal sealed class DeviceDescriptor
{
    private int m_readOnlySessionPort;
    private string m_smbServerHostAddress;
    private string m_sduServerHostAddress;
    private int m_sduServerPort;
    private string m_targetName;
    private SystemVersion m_targetVersion;
    private bool m_tlsEnabled;

    /// <summary>
    /// Initializes a new instance of the <see cref="DeviceDescriptor"/> class.
    /// </summary>
    /// <param name="targetName">Name of the target system.</param>
    /// <param name="readOnlySessionPort">Port number to use for the read only session.</param>
    /// <param name="smbServerHostName">Host name or IP-address of the SMB server.</param>
    /// <param name="sduServerPort">Port number that the target HW supports.</param>
    /// <param name="sduServerHostAddress">Host name or IP-address of the SDU server.</param>
    /// <param name="targetVersion">Firmware Revision that the target HW supports.</param>
    /// <param name="tlsEnabled">Flag to see if the PXG is secure.</param>
    public DeviceDescriptor(string targetName, int readOnlySessionPort, string smbServerHostName, int sduServerPort, string sduServerHostAddress, SystemVersion targetVersion, bool tlsEnabled)
    {
        m_targetName = targetName;
        m_readOnlySessionPort = readOnlySessionPort;
        m_smbServerHostAddress = smbServerHostName;
        m_sduServerPort = sduServerPort;
        m_sduServerHostAddress = sduServerHostAddress;
        m_targetVersion = targetVersion;
        m_tlsEnabled = tlsEnabled;
    }

    /// <summary>
    /// Gets the number of the port for the read only session.
    /// </summary>
    /// <returns>The port number.</returns>
    public int GetInstanceNumber()
    {
        return m_readOnlySessionPort;
    }

    /// <summary>
    /// Sets the number of the port for the read only session.
    /// </summary>
    /// <param name="value">The port number.</param>
    public void SetInstanceNumber(int value)
    {
        m_readOnlySessionPort = value;
    }

    /// <summary>
    /// Gets the name of the host on which the SDU Server resides.
    /// </summary>
    /// <returns>The host name of the SDU Server.</returns>
    public string GetModelName()
    {
        return m_sduServerHostAddress;
    }

    /// <summary>
    /// Sets the name of the host on which the SDU Server resides.
    /// </summary>
    /// <param name="value">The host name of the SDU Server.</param>
    public void SetModelName(string value)
    {
        m_sduServerHostAddress = value;
    }

    /// <summary>
    /// Gets the name of the target system.
    /// </summary>
    /// <returns>The name of the target system.</returns>
    public string GetName()
    {
        return m_targetName;
    }

    /// <summary>
    /// Sets the name of the target system.
    /// </summary>
    /// <param name="targetName">The name of the target system.</param>
    public void SetName(string targetName)
    {
        m_targetName = targetName;
    }

    /// <summary>
    /// Gets the port number of the SDU server.
    /// </summary>
    /// <returns>The port number of the SDU server.</returns>
    public int GetPort()
    {
        return m_sduServerPort;
    }

    /// <summary>
    /// Sets the port number of the SDU server.
    /// </summary>
    /// <param name="value">The port number of the SDU server.</param>
    public void SetPort(int value)
    {
        m_sduServerPort = value;
    }

    /// <summary>
    /// Gets the host on which the SMB service runs.
    /// </summary>
    /// <returns>The host on which the SMB service runs.</returns>
    public string GetIpAddress()
    {
        return m_smbServerHostAddress;
    }

    /// <summary>
    /// Sets the host on which the SMB service runs.
    /// </summary>
    /// <param name="smbServerHostName">The host on which the SMB service runs.</param>
    public void SetIpAddress(string smbServerHostName)
    {
        m_smbServerHostAddress = smbServerHostName;
    }

    /// <summary>
    /// Gets the target version that the system uses.
    /// </summary>
    /// <returns>The firmware revision that the target HW supports.</returns>
    public SystemVersion GetVersion()
    {
        return m_targetVersion;
    }

    /// <summary>
    /// Sets the system version that the target uses.
    /// </summary>
    /// <param name="value">The target version of the system.</param>
    public void SetVersion(SystemVersion value)
    {
        m_targetVersion = value;
    }

    /// <summary>
    /// Gets the information whether TLS is enabled.
    /// </summary>
    /// <returns>TRUE if TLS is enabled.</returns>
    public bool GetIsEnabled()
    {
        return this.m_tlsEnabled;
    }

    /// <summary>
    /// Sets the flag if TLS is enabled.
    /// </summary>
    /// <param name="value">TRUE if TLS is enabled.</param>
    public void SetIsEnabled(bool value)
    {
        this.m_tlsEnabled = value;
    }
}
