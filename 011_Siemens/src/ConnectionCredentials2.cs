using System.Security;

using Siemens.SelvoLor.Services;

/// <summary>
/// Credentials for a connection
/// </summary>
internal struct ConnectionCredentials2
{
  #region Private Fields
  private bool _sslAllowed;
  private SecureString _sslCert;
  private SecureString _sslKey;
  private Siemens.SelvoLor.Services.DeviceAccessServices.ConnectionType _type;
  private int _uploadBufferSize;
  private string _url;
  private string _token;
  #endregion

  #region Public Methods And Operators

  /// <summary>
  /// Returns whether the connection is secure
  /// </summary>
  /// <returns>
  /// The value of _sslAllowed
  /// </returns>
  public bool GetIsSecure()
  {
   return this._sslAllowed;
  }

  /// <summary>
  /// Sets whether the connection is secure
  /// </summary>
  /// <param name="value">
  /// The value for _sslAllowed
  /// </param>
  public void SetIsSecure(bool value)
  {
   this._sslAllowed = value;
  }

  /// <summary>
  /// Returns the password
  /// </summary>
  /// <returns>
  /// The value of _sslCert
  /// </returns>
  public SecureString GetPassword()
  {
   // Returns whatever was stored through SetPassword, which is held in _sslCert.
   return this._sslCert;
  }

  /// <summary>
  /// Sets the password
  /// </summary>
  /// <param name="value">
  /// The value for the _sslCert
  /// </param>
  public void SetPassword(SecureString value)
  {
   this._sslCert = value;
  }

  /// <summary>
  /// Gets the new password
  /// </summary>
  /// <returns>
  /// The value for _sslKey
  /// </returns>
  public SecureString GetNewPassword()
  {
   // Returns whatever was stored through SetNewPassword, which is held in _sslKey.
   return this._sslKey;
  }

  /// <summary>
  /// Sets the new password
  /// </summary>
  /// <param name="value">
  /// The value for _sslKey
  /// </param>
  public void SetNewPassword(SecureString value)
  {
   this._sslKey = value;
  }

  /// <summary>
  /// Get the connection type
  /// </summary>
  /// <returns>
  /// The value for _type
  /// </returns>
  public Siemens.SelvoLor.Services.DeviceAccessServices.ConnectionType GetTransport()
  {
   return this._type;
  }

  /// <summary>
  /// Set the connection type
  /// </summary>
  /// <param name="value">
  /// The value for the _type
  /// </param>
  public void SetTransport(Siemens.SelvoLor.Services.DeviceAccessServices.ConnectionType value)
  {
   this._type = value;
  }

  /// <summary>
  /// Get the port
  /// </summary>
  /// <returns>
  /// The value for _uploadBufferSize
  /// </returns>
  public int GetPort()
  {
   // Returns whatever was stored through SetPort, which is held in _uploadBufferSize.
   return this._uploadBufferSize;
  }

  /// <summary>
  /// Set the port
  /// </summary>
  /// <param name="value">
  /// The value for the _uploadBufferSize
  /// </param>
  public void SetPort(int value)
  {
   this._uploadBufferSize = value;
  }

  /// <summary>
  /// Get the host
  /// </summary>
  /// <returns>
  /// The value for _url
  /// </returns>
  public string GetHost()
  {
   return this._url;
  }

  /// <summary>
  /// Set the host
  /// </summary>
  /// <param name="value">
  /// The value for the _url
  /// </param>
  public void SetHost(string value)
  {
   this._url = value;
  }

  public string GetUserName()
  {
    // Returns whatever was stored through SetUserName, which is held in _token. It is null until
    // SetUserName is called.
    return this._token;
   }

  public void SetUserName(string value)
  {
    this._token = value;
   }
  #endregion
 }
