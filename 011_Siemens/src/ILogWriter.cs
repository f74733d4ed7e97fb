using System;

internal interface ILogWriter
{
    void LogInformation(string message, object[] args);
    void LogError(string message, object[] args);
    /// <summary>
    /// Writes the message only when the condition is true.
    /// </summary>
    void LogConditional(string message, bool condition, object[] args);
    void LogErrorConditional(string message, bool condition, object[] args);
    void LogException(string message, Exception exception, bool condition);
}
