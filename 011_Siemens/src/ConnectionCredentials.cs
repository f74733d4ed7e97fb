using System.Security;

/// <summary>
/// Collection of parameters for a connection.
/// </summary>
internal struct ConnectionCredentials
{
    /// <summary>
    /// The value stored here is returned by GetHostName.
    /// </summary>
    private readonly string parametersLogBasePath;
    private readonly SecureString loginName;
    private readonly SecureString password;
    /// <summary>
    /// This is the only field that is not readonly, because SetContext replaces it; on a copy of
    /// this struct that change is lost when the copy goes out of scope.
    /// </summary>
    private ShortQuad context;
    private readonly bool emulated_download;

    /// <summary>
    /// Initializes a new instance of the <see cref="ConnectionCredentials"/> struct.
    /// </summary>
    /// <param name="login">
    /// The login user name.
    /// </param>
    /// <param name="pwd">
    /// The login password.
    /// </param>
    /// <param name="emu">
    /// The flag returned by <see cref="UsesSecureChannel"/>.
    /// </param>
    /// <param name="parametersLogBaseFolder">
    /// The value returned by <see cref="GetHostName"/>.
    /// </param>
    /// <param name="context">
    /// The context.
    /// </param>
    public ConnectionCredentials(SecureString login, SecureString pwd, bool emu, string parametersLogBaseFolder, ShortQuad context = null)
    {
        this.loginName = login;
        this.password = pwd;
        this.context = context;
        this.parametersLogBasePath = parametersLogBaseFolder;
        // The emu flag is returned by UsesSecureChannel.
        this.emulated_download = emu;
    }

    /// <summary>
    /// Gets the value passed as base folder.
    /// </summary>
    /// <returns>The value passed as base folder.</returns>
    public string GetHostName()
    {
        return this.parametersLogBasePath;
    }

    /// <summary>
    /// Gets the user login name.
    /// </summary>
    /// <returns>The user login name.</returns>
    public SecureString GetUserPassword()
    {
        // This getter returns the login name, not a password.
        return this.loginName;
    }

    /// <summary>
    /// Gets the password.
    /// </summary>
    /// <returns>The password.</returns>
    public SecureString GetAccessPassword()
    {
        return this.password;
    }

    /// <summary>
    /// Gets the context.
    /// </summary>
    /// <returns>The context.</returns>
    public ShortQuad GetContext()
    {
        return this.context;
    }

    /// <summary>
    /// Sets the context.
    /// </summary>
    /// <param name="value">The context.</param>
    public void SetContext(ShortQuad value)
    {
        // Because this is a struct, the change applies only to the copy it is called on.
        this.context = value;
    }

    /// <summary>
    /// Gets the flag passed to the constructor.
    /// </summary>
    /// <returns>The flag passed to the constructor.</returns>
    public bool UsesSecureChannel()
    {
        return this.emulated_download;
    }
}
