/*
 * Logging contract with many overloads for information, warnings, errors, exceptions, traces and
 * mobile messages. Most also take a boolean named notify or condition.
 */
using System;

internal interface ILogWriter
{
    void LogInformation(string message, params object[] args);
    void LogError(string message, params object[] args);
    void LogConditional(string message, bool condition, params object[] args);
    /// <summary>
    /// Unlike the params overloads above, this method and the LogMessage and Trace overloads below
    /// take a plain object array. Callers must build that array explicitly instead of listing the
    /// arguments.
    /// </summary>
    void LogErrorConditional(string message, bool condition, object[] args);
    void LogException(string message, Exception exception, bool condition);
    void LogMessage(string message, object[] args);
    void LogMessage(string message, bool notify, object[] args);
    void Trace(string message, object[] args);
    void Trace(string message, bool notify, object[] args);
    void Log(string message, bool notify);
    void LogInfo(string message);
    void Info(string message);
    void LogWarning(string message, bool notify);
    /// <summary>
    /// notify defaults to false when it is omitted.
    /// </summary>
    void PrintLog(string message, bool notify = false);
    void Error(string message, bool notify);
    void Error(string message, Exception exception, bool notify);
    void SetErrorStatus(string message, bool notify);
    void SetErrorStatus(string message, Exception exception, bool notify);
    void SendMobileInfo(string message, Exception exception, bool notify);
    void SendMobileMessage(string message, bool notify);
}
