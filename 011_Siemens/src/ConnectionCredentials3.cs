/*
 * Holds a user name, a device address and two SecureString secrets behind get and set pairs. Being
 * a struct, it is copied on assignment, so a setter called on a copy leaves the original
 * unchanged, while copies still share the same SecureString objects.
 */
using System.Security;

/// <summary>
/// Credentials and address used to connect to a device.
/// </summary>
internal struct ConnectionCredentials3
{
    private string userName;
    private ConnectionConfig deviceAddress;
    private SecureString password;
    private SecureString passphrase;

    public string GetUserName()
    {
        return userName;
    }

    public void SetUserName(string value)
    {
        userName = value;
    }

    public ConnectionConfig GetDeviceAddress()
    {
        return deviceAddress;
    }

    public void SetDeviceAddress(ConnectionConfig value)
    {
        deviceAddress = value;
    }

    public SecureString GetPassword()
    {
        return password;
    }

    public void SetPassword(SecureString value)
    {
        password = value;
    }

    public SecureString GetPassphrase()
    {
        return passphrase;
    }

    public void SetPassphrase(SecureString value)
    {
        passphrase = value;
    }
}
