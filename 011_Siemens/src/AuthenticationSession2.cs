using System;
using System.Security;
using System.Globalization;

/// <summary>
/// Represents all authentication functions
/// </summary>
internal sealed class AuthenticationSession2 : IPasswordChanger, IDisposable
{
	#region Private Fields

	/// <summary>
	/// IP address of BBMD device
	/// </summary>
	private string ipAddress;

	/// <summary>
	/// AuthMgr Reference
	/// </summary>
	private AuthenticationHandler authMgr;

	/// <summary>
	/// Used to send progress messages
	/// </summary>
	private LogCallback progressMsgCallback;

	/// <summary>
	/// Host of the connection used for authentication
	/// </summary>
	private string connectionHost;

	/// <summary>
	/// Check for disposing object 
	/// </summary>
	private bool disposedValue;

	#endregion

	#region Constructor

	/// <summary>
	/// Initializes a new instance of the<see cref="AuthenticationSession2"/> class.
	/// </summary>
	/// <param name="ipAddress">ipAddress of BBMD</param>
	public AuthenticationSession2(string ipAddress)
	{
		this.ipAddress = ipAddress;
	}

	#endregion

	#region  Public Methods

	/// <summary>
	/// Authenticates access to a certain context
	/// </summary>
	/// <param name="info">Information about the connection</param>
	/// <param name="oldPassword">Old password</param>
	/// <param name="newPassword">New password</param>
	/// <param name="progressMsgCallback">Callback</param>
	/// <param name="errorMessage">Token returned by the server</param>
	/// <returns>True is authenticates access</returns>
	public bool TryChangePassword(ConnectionConfig info, SecureString oldPassword, SecureString newPassword, LogCallback progressMsgCallback, out string errorMessage)
	{
		bool authN = false;
		errorMessage = string.Empty;
		// The callback and host are stored per call, and Close later uses the host to clear the
		// shared auth handle.
		this.progressMsgCallback = progressMsgCallback;
		this.connectionHost = info.GetHost();
		// Each call creates a new handler without disposing the previous one.
		authMgr = new AuthenticationHandler();
		bool bRet = authMgr.Open(info);

		try
		{
			if (bRet)
			{
				Siemens.BT.authenticationBasic.AuthenticationBasicResult result_Auth = authMgr.Authenticate(oldPassword, newPassword);
				authN = result_Auth.GetResult() == 0;
				// The auth token is returned through errorMessage, and it is also set when
				// authentication fails.
				errorMessage = result_Auth.GetAuthToken();
			}
			else
			{
				ProgressMessage(ErrorMessages.ActivatingDeviceFailed(), MessageSeverity.eERROR, null);
			}
		}
		catch (ConnectionException exp)
		{
			ProgressMessage(ErrorMessages.AuthenticationFailed(), MessageSeverity.eERROR, exp.Message);
		}
		return authN;
	}

	/// <summary>
	/// These members assume TryChangePassword created authMgr; before that they throw.
	/// </summary>
	public string getSaltValue()
	{
		return authMgr.getSaltValue();
	}

	/// <summary>
	/// Password policy
	/// </summary>
	/// <returns>Password policy of the server</returns>
	public Siemens.BT.authenticationBasic.PasswordPolicy PasswordPolicy()
	{
		return authMgr.PasswordPolicy();
	}

	/// <summary>
	/// Change user password
	/// </summary>
	/// <param name="data">Data of the password change</param>
	/// <returns>Authentication basic result</returns>
	public Siemens.BT.authenticationBasic.AuthenticationBasicResult ChangePasswordStruct(Siemens.BT.authenticationBasic.ChangePasswordStructData data)
	{
		return authMgr.ChangePassword(data);
	}

	#endregion

	#region Private Methods

	/// <summary>
	/// Display final progress message w/ progress msg type retreived based on its level
	/// </summary>
	/// <param name="text"></param>
	/// <param name="msgType"></param>
	/// <param name="value"></param>
	private void ProgressMessage(string text, MessageSeverity msgType, string value)
	{
		if (progressMsgCallback != null)
		{
			int lvl = (int)msgType;
			if (string.IsNullOrEmpty(value))
			{
				progressMsgCallback.Invoke(string.Format(CultureInfo.CurrentCulture, StringTable.Get(1032897533) + text, ipAddress), lvl);
			}
			else
			{
				progressMsgCallback.Invoke(string.Format(CultureInfo.CurrentCulture, StringTable.Get(1032897533) + text + StringTable.Get(1032897513), ipAddress, value), lvl);
			}
		}
	}

	/// <summary>
	/// The auth handle is cleared for the stored host even when no handler was opened.
	/// </summary>
	private void Close()
	{
		if (authMgr != null)
		{
			authMgr.Dispose();
			authMgr = null;
		}
		// If no password change was attempted, the host is still null here.
		ServiceLocator2.GetInstance().Disconnect(connectionHost);
	}

	#endregion

	#region IDisposable Support

	private void Dispose9(bool disposing)
	{
		if (disposedValue)
		{
			return;
		}
		if (disposing)
		{
			Close();
		}

		disposedValue = true;
	}

	public void Dispose()
	{
		Dispose9(true);
		GC.SuppressFinalize(this);
	}
	#endregion
}
