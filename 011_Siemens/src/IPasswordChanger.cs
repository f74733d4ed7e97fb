/*
 * Changes a password in one of two ways. One uses a config and secure strings and reports error
 * text through an out parameter; the other takes a structured request.
 */
using System;
using System.Security;
using Siemens.BT.authenticationBasic;

internal interface IPasswordChanger : IDisposable
{
    bool TryChangePassword(ConnectionConfig config, SecureString oldPassword, SecureString newPassword, LogCallback logCallback, out string error);
    AuthenticationBasicResult ChangePasswordStruct(ChangePasswordStructData data);
}
