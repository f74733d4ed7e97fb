/*
 * Runs a caller function or action with the secure credential stored under a key, or returns that
 * credential as a string.
 */
using System;
using System.Security;
using System.Threading.Tasks;

internal interface ISecureCredentialStore
{
    TReturn UseCredential<TReturn>(string key, Func<SecureString, TReturn> func);
    Task<TReturn> UseCredentialAsync<TReturn>(string key, Func<SecureString, Task<TReturn>> func);
    void UseCredentialAction(string key, Action<SecureString> action);
    string GetCredential(string key);
}
