/*
 * Sends every logging call to one private Write method, tagged with the level "Info", "Error",
 * "Warning" or "Trace". Only LogConditional and LogErrorConditional check their condition flag.
 * Every other flag is accepted and then ignored. Overloads that take an exception go through
 * LogException, which adds the exception text after the message.
 */
using System;
using System.Globalization;

/// <summary>
/// Log writer used until another is registered: writes each message, formatted with its
/// arguments, to the trace listeners. The notify flags ask for a user notification, which this
/// writer has no channel for, so it only writes.
/// </summary>
internal sealed class DefaultLogWriter : ILogWriter
{
    public void LogInformation(string message, params object[] args)
    {
        Write("Info", message, args);
    }

    public void LogError(string message, params object[] args)
    {
        Write("Error", message, args);
    }

    public void LogConditional(string message, bool condition, params object[] args)
    {
        if (condition)
        {
            Write("Info", message, args);
        }
    }

    public void LogErrorConditional(string message, bool condition, object[] args)
    {
        if (condition)
        {
            Write("Error", message, args);
        }
    }

    /// <summary>
    /// The condition is ignored, so LogException("x", null, false) still writes "x". A non-null
    /// exception is added through its ToString, which includes type, message and stack trace.
    /// </summary>
    public void LogException(string message, Exception exception, bool condition)
    {
        Write("Error", message + (exception != null ? " " + exception : string.Empty), null);
    }

    public void LogMessage(string message, object[] args)
    {
        Write("Info", message, args);
    }

    public void LogMessage(string message, bool notify, object[] args)
    {
        Write("Info", message, args);
    }

    public void Trace(string message, object[] args)
    {
        Write("Trace", message, args);
    }

    public void Trace(string message, bool notify, object[] args)
    {
        Write("Trace", message, args);
    }

    public void Log(string message, bool notify)
    {
        Write("Info", message, null);
    }

    public void LogInfo(string message)
    {
        Write("Info", message, null);
    }

    public void Info(string message)
    {
        Write("Info", message, null);
    }

    public void LogWarning(string message, bool notify)
    {
        Write("Warning", message, null);
    }

    public void PrintLog(string message, bool notify = false)
    {
        Write("Info", message, null);
    }

    public void Error(string message, bool notify)
    {
        Write("Error", message, null);
    }

    public void Error(string message, Exception exception, bool notify)
    {
        // Sending this through LogException keeps the exception formatting in one place.
        LogException(message, exception, notify);
    }

    public void SetErrorStatus(string message, bool notify)
    {
        Write("Error", message, null);
    }

    public void SetErrorStatus(string message, Exception exception, bool notify)
    {
        LogException(message, exception, notify);
    }

    public void SendMobileInfo(string message, Exception exception, bool notify)
    {
        LogException(message, exception, notify);
    }

    public void SendMobileMessage(string message, bool notify)
    {
        Write("Info", message, null);
    }

    private static void Write(string level, string message, object[] args)
    {
        // Formatting happens only when arguments exist. For example, "Port {0}" with {3} gives
        // "Port 3", while a message containing braces with no arguments is written as is. If a
        // placeholder index has no matching argument, string.Format throws FormatException.
        string text = args != null && args.Length > 0 ? string.Format(CultureInfo.InvariantCulture, message ?? string.Empty, args) : message;
        // The level is passed as the trace category, so listeners receive lines such as "Error:
        // text". Trace calls are compiled in only when TRACE is defined.
        System.Diagnostics.Trace.WriteLine(text, level);
    }
}
