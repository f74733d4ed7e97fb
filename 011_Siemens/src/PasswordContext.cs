/*
 * Adds a SecureString password to a NetworkEndpoint built from an identification adapter; the
 * getter returns the stored instance itself.
 */
using System.Security;

internal sealed class PasswordContext : NetworkEndpoint
{
    private SecureString _encPassword;
    internal PasswordContext(IdentificationAdapter adapter)
        : base(adapter)
    {
    }
    public SecureString GetPassword()
    {
        return _encPassword;
    }
    public void SetPassword(SecureString password)
    {
        _encPassword = password;
    }
}
